using Foundation;
using ObjCRuntime;
using System;
using UIKit;
using CoreGraphics;

namespace BrivoTia {
	// @interface AMAReporterConfiguration : NSObject <NSCopying, NSMutableCopying>
	[BaseType (typeof(NSObject))]
	[DisableDefaultCtor]
	interface AMAReporterConfiguration : INSCopying, INSMutableCopying {
		// @property (nonatomic, readonly, copy) NSUInteger maxReportsInDatabaseCount;
		[Export ("maxReportsInDatabaseCount")]
		nuint MaxReportsInDatabaseCount { get; }

		// @property (copy, nonatomic, readonly) NSUInteger sessionTimeout;
		[Export ("sessionTimeout")]
		nuint SessionTimeout { get; }

		// @property (readonly, copy, nonatomic) NSString * _Nullable userProfileID;
		[NullAllowed, Export ("userProfileID")]
		string UserProfileID { get; }

		// @property (copy, nonatomic, readonly) NSUInteger maxReportsCount __attribute__((deprecated));
		[Export ("maxReportsCount")]
		nuint MaxReportsCount { get; }

		// @property (nonatomic, readonly, copy) NSString * _Nonnull APIKey;
		[Export ("APIKey")]
		string APIKey { get; }

		// @property (copy, nonatomic, readonly) NSTimeInterval dispatchPeriod __attribute__((deprecated));
		[Export ("dispatchPeriod")]
		nuint DispatchPeriod { get; }

		// @property (nonatomic, readonly) BOOL dataSendingEnabled;
		[Export ("dataSendingEnabled")]
		bool DataSendingEnabled { get; }

		// @property (assign, readonly, nonatomic, getter = areLogsEnabled) BOOL logsEnabled;
		[Export ("areLogsEnabled")]
		bool LogsEnabled { get; }

		// -(instancetype _Nonnull)initWithAPIKey:(NSString * _Nonnull)APIKey;
		[Export ("initWithAPIKey:")]
		NativeHandle Constructor (string APIKey);
	}

	// @interface AMAProfileAttribute : NSObject
	[BaseType (typeof(NSObject))]
	interface AMAProfileAttribute {
		// +(AMACustomNumberAttribute * _Nonnull)customNumber:(NSString * _Nonnull)name;
		[Static]
		[Export ("customNumber:")]
		IAMACustomNumberAttribute CustomNumber (string name);

		// +(AMACustomBoolAttribute * _Nonnull)customBool:(NSString * _Nonnull)name;
		[Static]
		[Export ("customBool:")]
		IAMACustomBoolAttribute CustomBool (string name);

		// +(AMANameAttribute * _Nonnull)name;
		[Static]
		[Export ("name")]
		IAMANameAttribute Name { get; }

		// +(AMABirthDateAttribute * _Nonnull)birthDate;
		[Static]
		[Export ("birthDate")]
		IAMABirthDateAttribute BirthDate { get; }

		// +(AMACustomCounterAttribute * _Nonnull)customCounter:(NSString * _Nonnull)name;
		[Static]
		[Export ("customCounter:")]
		IAMACustomCounterAttribute CustomCounter (string name);

		// +(AMAGenderAttribute * _Nonnull)gender;
		[Static]
		[Export ("gender")]
		IAMAGenderAttribute Gender { get; }

		// +(AMANotificationsEnabledAttribute * _Nonnull)notificationsEnabled;
		[Static]
		[Export ("notificationsEnabled")]
		IAMANotificationsEnabledAttribute NotificationsEnabled { get; }

		// +(AMACustomStringAttribute * _Nonnull)customString:(NSString * _Nonnull)name;
		[Static]
		[Export ("customString:")]
		IAMACustomStringAttribute CustomString (string name);
	}
}
