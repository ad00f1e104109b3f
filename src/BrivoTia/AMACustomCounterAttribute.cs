using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia {
	[Protocol (Name = "AMACustomCounterAttribute")]
	[BaseType (typeof (NSObject),
	   Name = "AMACustomCounterAttribute")]
	unsafe partial interface AMACustomCounterAttribute {
		// @required -(AMAUserProfileUpdate * _Nonnull)withDelta:(double)value;
		[Abstract]
		[Export ("withDelta:")]
		AMAUserProfileUpdate WithDelta (double value);
	}
}
