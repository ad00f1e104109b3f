using Foundation;
using ObjCRuntime;

namespace BrivoTia
{
	// @interface AMAUserProfileUpdate : NSObject
	[BaseType (typeof(NSObject))]
	interface AMAUserProfileUpdate
	{
	}
}
