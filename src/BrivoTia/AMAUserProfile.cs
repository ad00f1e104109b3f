using ObjCRuntime;
using Foundation;
using UIKit;
using CoreFoundation;

namespace BrivoTia
{
	// @interface AMAUserProfile : NSObject <NSCopying, NSMutableCopying>
	[BaseType (typeof(NSObject))]
	interface AMAUserProfile : INSCopying, INSMutableCopying
	{
		// @property (readonly, copy, nonatomic) NSArray<AMAUserProfileUpdate *> *updates;
		[Export ("updates", ArgumentSemantic.Copy)]
		AMAUserProfileUpdate[] Updates { get; }

		// -(instancetype)initWithUpdates:(NSArray<AMAUserProfileUpdate *> *)updates;
		[Export ("initWithUpdates:")]
		NativeHandle Constructor (AMAUserProfileUpdate[] updates);
	}
}
