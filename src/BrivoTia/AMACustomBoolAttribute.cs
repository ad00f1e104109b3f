using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia {
	// @protocol AMACustomBoolAttribute <NSObject>
	[Protocol (Name = "AMACustomBoolAttribute")]
	[BaseType (typeof (NSObject),
	   Name = "AMACustomBoolAttribute")]
	unsafe partial interface AMACustomBoolAttribute {
		// @required -(AMAUserProfileUpdate * _Nonnull)withValue:(BOOL)value;
		[Abstract]
		[Export ("withValue:")]
		AMAUserProfileUpdate WithValue (bool value);

		// @required -(AMAUserProfileUpdate * _Nonnull)withValueIfUndefined:(BOOL)value;
		[Abstract]
		[Export ("withValueIfUndefined:")]
		AMAUserProfileUpdate WithValueIfUndefined (bool value);

		// @required @property (readonly, copy, nonatomic) AMAUserProfileUpdate * _Nonnull withValueReset;
		[Abstract]
		[Export ("withValueReset")]
		AMAUserProfileUpdate WithValueReset { get; }
	}
}
