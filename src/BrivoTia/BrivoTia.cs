using ObjCRuntime;
using Foundation;
using UIKit;
using System;
using CoreFoundation;
using WebKit;
using Security;
namespace BrivoTia {
	// @interface AMAAppMetricaPreloadInfo : NSObject <NSCopying>
	[BaseType (typeof(NSObject))]
	[DisableDefaultCtor]
	interface AMAAppMetricaPreloadInfo : INSCopying
	{
		// -(instancetype _Nonnull)initWithTrackingIdentifier:(NSString * _Nonnull)trackingID;
		[Export ("initWithTrackingIdentifier:")]
		IntPtr Constructor (string trackingID);

		// -(id _Nonnull)copyWithZone:(NSZone * _Nullable)zone;
		[Export ("copyWithZone:")]
		[Preserve (Conditional = true)]
		NSObject Copy ([NullAllowed] NSZone zone);

		// -(void)setAdditionalInfo:(NSString * _Nonnull)info forKey:(NSString * _Nonnull)key;
		[Export ("setAdditionalInfo:forKey:")]
		void SetAdditionalInfo (string info, string key);
	}

	// @protocol AMAAppMetricaReporting <NSObject>
	[Protocol]
	[BaseType (typeof(NSObject))]
	interface AMAAppMetricaReporting
	{
		// -(void)setUserProfileID:(NSString * _Nullable)userProfileID;
		// -(NSString * _Nullable)userProfileID;
		[Abstract]
		[NullAllowed, Export ("userProfileID", ArgumentSemantic.Strong)]
		string UserProfileID { get; set; }

		// -(void)clearAppEnvironment;
		[Abstract]
		[Export ("clearAppEnvironment")]
		void ClearAppEnvironment ();

		// -(void)pauseSession;
		[Abstract]
		[Export ("pauseSession")]
		void PauseSession ();

		// -(void)reportAdRevenue:(AMAAdRevenueInfo * _Nonnull)adRevenue onFailure:(void (^ _Nullable)(NSError * _Nonnull))onFailure;
		[Abstract]
		[Export ("reportAdRevenue:onFailure:")]
		void ReportAdRevenue (AMAAdRevenueInfo adRevenue, [NullAllowed] Action<NSError> onFailure);

		// -(void)reportECommerce:(AMAECommerce * _Nonnull)eCommerce onFailure:(void (^ _Nullable)(NSError * _Nonnull))onFailure;
		[Abstract]
		[Export ("reportECommerce:onFailure:")]
		void ReportECommerce (AMAECommerce eCommerce, [NullAllowed] Action<NSError> onFailure);

		// -(void)reportEvent:(NSString * _Nonnull)name onFailure:(void (^ _Nullable)(NSError * _Nonnull))onFailure;
		[Abstract]
		[Export ("reportEvent:onFailure:")]
		void ReportEvent (string name, [NullAllowed] Action<NSError> onFailure);

		// -(void)reportEvent:(NSString * _Nonnull)name parameters:(NSDictionary * _Nullable)params onFailure:(void (^ _Nullable)(NSError * _Nonnull))onFailure;
		[Abstract]
		[Export ("reportEvent:parameters:onFailure:")]
		void ReportEvent (string name, [NullAllowed] NSDictionary @params, [NullAllowed] Action<NSError> onFailure);

		// -(void)reportRevenue:(AMARevenueInfo * _Nonnull)revenueInfo onFailure:(void (^ _Nullable)(NSError * _Nonnull))onFailure;
		[Abstract]
		[Export ("reportRevenue:onFailure:")]
		void ReportRevenue (AMARevenueInfo revenueInfo, [NullAllowed] Action<NSError> onFailure);

		// -(void)reportUserProfile:(AMAUserProfile * _Nonnull)userProfile onFailure:(void (^ _Nullable)(NSError * _Nonnull))onFailure;
		[Abstract]
		[Export ("reportUserProfile:onFailure:")]
		void ReportUserProfile (AMAUserProfile userProfile, [NullAllowed] Action<NSError> onFailure);

		// -(void)resumeSession;
		[Abstract]
		[Export ("resumeSession")]
		void ResumeSession ();

		// -(void)sendEventsBuffer;
		[Abstract]
		[Export ("sendEventsBuffer")]
		void SendEventsBuffer ();

		// -(void)setAppEnvironmentValue:(NSString * _Nullable)value forKey:(NSString * _Nonnull)key;
		[Abstract]
		[Export ("setAppEnvironmentValue:forKey:")]
		void SetAppEnvironmentValue ([NullAllowed] string value, string key);

		// -(void)setDataSendingEnabled:(BOOL)enabled;
		[Abstract]
		[Export ("setDataSendingEnabled:")]
		void SetDataSendingEnabled (bool enabled);

		// -(void)setupWebViewReporting:(AMAJSControlling * _Nonnull)controller onFailure:(void (^ _Nullable)(NSError * _Nonnull))onFailure;
		[Abstract]
		[Export ("setupWebViewReporting:onFailure:")]
		void SetupWebViewReporting (AMAJSControlling controller, [NullAllowed] Action<NSError> onFailure);
	}
}
