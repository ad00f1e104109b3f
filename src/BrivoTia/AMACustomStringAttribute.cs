using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia {
	[Protocol (Name = "AMACustomStringAttribute")]
	[BaseType (typeof (NSObject),
	   Name = "AMACustomStringAttribute")]
	unsafe partial interface AMACustomStringAttribute {
		// @required -(AMAUserProfileUpdate * _Nonnull)withValue:(NSString * _Nonnull)value;
		[Abstract]
		[Export ("withValue:")]
		AMAUserProfileUpdate WithValue (string value);

		// @required -(AMAUserProfileUpdate * _Nonnull)withValueIfUndefined:(NSString * _Nonnull)value;
		[Abstract]
		[Export ("withValueIfUndefined:")]
		AMAUserProfileUpdate WithValueIfUndefined (string value);

		// @required @property (readonly, copy, nonatomic) AMAUserProfileUpdate * _Nonnull withValueReset;
		[Abstract]
		[Export ("withValueReset")]
		AMAUserProfileUpdate WithValueReset { get; }
	}
}
