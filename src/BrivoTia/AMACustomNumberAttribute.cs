using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia {
	[Protocol (Name = "AMACustomNumberAttribute")]
	[BaseType (typeof (NSObject),
	   Name = "AMACustomNumberAttribute")]
	unsafe partial interface AMACustomNumberAttribute {
		// @required -(AMAUserProfileUpdate * _Nonnull)withValue:(double)value;
		[Abstract]
		[Export ("withValue:")]
		AMAUserProfileUpdate WithValue (double value);

		// @required -(AMAUserProfileUpdate * _Nonnull)withValueIfUndefined:(double)value;
		[Abstract]
		[Export ("withValueIfUndefined:")]
		AMAUserProfileUpdate WithValueIfUndefined (double value);

		// @required @property (readonly, copy, nonatomic) AMAUserProfileUpdate * _Nonnull withValueReset;
		[Abstract]
		[Export ("withValueReset")]
		AMAUserProfileUpdate WithValueReset { get; }
	}
}
