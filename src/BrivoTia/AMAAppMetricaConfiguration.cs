using System;
using Foundation;
using ObjCRuntime;
using CoreLocation;
using CoreFoundation;

namespace BrivoTia
{
	// @interface AMAAppMetricaConfiguration : NSObject
	[BaseType (typeof(NSObject))]
	[DisableDefaultCtor]
	interface AMAAppMetricaConfiguration
	{
		// -(instancetype _Nonnull)initWithAPIKey:(NSString * _Nonnull)apiKey __attribute__((objc_designated_initializer));
		[Export ("initWithAPIKey:")]
		IntPtr Constructor (string APIKey);

		// @property (readonly, copy, nonatomic) NSString * _Nonnull APIKey;
		[Export ("APIKey")]
		string APIKey { get; }

		// @property (assign, nonatomic, getter = isAccurateLocationTrackingEnabled) BOOL accurateLocationTracking;
		[Export ("accurateLocationTracking")]
		bool AccurateLocationTracking { [Bind ("isAccurateLocationTrackingEnabled")] get; set; }

		// @property (assign, nonatomic, getter = isAllowsBackgroundLocationUpdatesEnabled) BOOL allowsBackgroundLocationUpdates;
		[Export ("allowsBackgroundLocationUpdates")]
		bool AllowsBackgroundLocationUpdates { [Bind ("isAllowsBackgroundLocationUpdatesEnabled")] get; set; }

		// @property (copy, nonatomic) NSString * _Nullable appBuildNumber;
		[NullAllowed, Export ("appBuildNumber")]
		string AppBuildNumber { get; set; }

		// @property (assign, nonatomic, getter = isAppOpenTrackingEnabled) BOOL appOpenTrackingEnabled;
		[Export ("appOpenTrackingEnabled")]
		bool AppOpenTrackingEnabled { [Bind ("isAppOpenTrackingEnabled")] get; set; }

		// @property (copy, nonatomic) NSString * _Nullable appVersion;
		[NullAllowed, Export ("appVersion")]
		string AppVersion { get; set; }

		// @property (copy, nonatomic) NSArray<NSString *> * _Nullable customHosts;
		[NullAllowed, Export ("customHosts", ArgumentSemantic.Copy)]
		NSObject [] CustomHosts { get; set; }

		// @property (strong, nonatomic) CLLocation * _Nullable customLocation;
		[NullAllowed, Export ("customLocation", ArgumentSemantic.Strong)]
		CLLocation CustomLocation { get; set; }

		// @property (assign, nonatomic, getter = isDataSendingEnabled) BOOL dataSendingEnabled;
		[Export ("dataSendingEnabled")]
		bool DataSendingEnabled { [Bind ("isDataSendingEnabled")] get; set; }

		// @property (assign, nonatomic) NSUInteger dispatchPeriod;
		[Export ("dispatchPeriod")]
		nuint DispatchPeriod { get; set; }

		// @property (assign, nonatomic, getter = shouldHandleActivationAsSessionStart) BOOL handleActivationAsSessionStart;
		[Export ("handleActivationAsSessionStart")]
		bool HandleActivationAsSessionStart { [Bind ("shouldHandleActivationAsSessionStart")] get; set; }

		// @property (assign, nonatomic, getter = shouldHandleFirstActivationAsUpdate) BOOL handleFirstActivationAsUpdate;
		[Export ("handleFirstActivationAsUpdate")]
		bool HandleFirstActivationAsUpdate { [Bind ("shouldHandleFirstActivationAsUpdate")] get; set; }

		// @property (assign, nonatomic, getter = isLocationTrackingEnabled) BOOL locationTracking;
		[Export ("locationTracking")]
		bool LocationTracking { [Bind ("isLocationTrackingEnabled")] get; set; }

		// @property (assign, nonatomic, getter = areLogsEnabled) BOOL logsEnabled;
		[Export ("logsEnabled")]
		bool LogsEnabled { [Bind ("areLogsEnabled")] get; set; }

		// @property (assign, nonatomic) NSUInteger maxReportsCount;
		[Export ("maxReportsCount")]
		nuint MaxReportsCount { get; set; }

		// @property (assign, nonatomic) NSUInteger maxReportsInDatabaseCount;
		[Export ("maxReportsInDatabaseCount")]
		nuint MaxReportsInDatabaseCount { get; set; }

		// @property (copy, nonatomic) AMAAppMetricaPreloadInfo * _Nullable preloadInfo;
		[NullAllowed, Export ("preloadInfo", ArgumentSemantic.Copy)]
		AMAAppMetricaPreloadInfo PreloadInfo { get; set; }

		// @property (assign, nonatomic, getter = isRevenueAutoTrackingEnabled) BOOL revenueAutoTrackingEnabled;
		[Export ("revenueAutoTrackingEnabled")]
		bool RevenueAutoTrackingEnabled { [Bind ("isRevenueAutoTrackingEnabled")] get; set; }

		// @property (assign, nonatomic) NSUInteger sessionTimeout;
		[Export ("sessionTimeout")]
		nuint SessionTimeout { get; set; }

		// @property (assign, nonatomic, getter = isSessionsAutoTracking) BOOL sessionsAutoTracking;
		[Export ("sessionsAutoTracking")]
		bool SessionsAutoTracking { [Bind ("isSessionsAutoTracking")] get; set; }

		// @property (copy, nonatomic) NSString * _Nullable userProfileID;
		[NullAllowed, Export ("userProfileID")]
		string UserProfileID { get; set; }
	}
}
