using System;
using System.Runtime.Versioning;
using Foundation;
using ObjCRuntime;

namespace BrivoTia;

// @protocol AMAAppMetricaReporting
[Protocol (Name = "AMAAppMetricaReporting", WrapperType = typeof (AMAAppMetricaReportingWrapper))]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ReportEvent", Selector = "reportEvent:onFailure:", ParameterType = new Type [] { typeof (string), typeof (Action<NSError>) }, ParameterByRef = new bool [] { false, false }, ParameterBlockProxy = new Type [] { null, typeof (ObjCRuntime.Trampolines.NIDActionArity1V0) })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ReportEvent", Selector = "reportEvent:parameters:onFailure:", ParameterType = new Type [] { typeof (string), typeof (NSDictionary), typeof (Action<NSError>) }, ParameterByRef = new bool [] { false, false, false }, ParameterBlockProxy = new Type [] { null, null, typeof (ObjCRuntime.Trampolines.NIDActionArity1V0) })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ReportUserProfile", Selector = "reportUserProfile:onFailure:", ParameterType = new Type [] { typeof (AMAUserProfile), typeof (Action<NSError>) }, ParameterByRef = new bool [] { false, false }, ParameterBlockProxy = new Type [] { null, typeof (ObjCRuntime.Trampolines.NIDActionArity1V0) })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ReportRevenue", Selector = "reportRevenue:onFailure:", ParameterType = new Type [] { typeof (AMARevenueInfo), typeof (Action<NSError>) }, ParameterByRef = new bool [] { false, false }, ParameterBlockProxy = new Type [] { null, typeof (ObjCRuntime.Trampolines.NIDActionArity1V0) })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ReportECommerce", Selector = "reportECommerce:onFailure:", ParameterType = new Type [] { typeof (AMAECommerce), typeof (Action<NSError>) }, ParameterByRef = new bool [] { false, false }, ParameterBlockProxy = new Type [] { null, typeof (ObjCRuntime.Trampolines.NIDActionArity1V0) })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ReportAdRevenue", Selector = "reportAdRevenue:onFailure:", ParameterType = new Type [] { typeof (AMAAdRevenueInfo), typeof (Action<NSError>) }, ParameterByRef = new bool [] { false, false }, ParameterBlockProxy = new Type [] { null, typeof (ObjCRuntime.Trampolines.NIDActionArity1V0) })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "SetupWebViewReporting", Selector = "setupWebViewReporting:onFailure:", ParameterType = new Type [] { typeof (AMAJSControlling), typeof (Action<NSError>) }, ParameterByRef = new bool [] { false, false }, ParameterBlockProxy = new Type [] { null, typeof (ObjCRuntime.Trampolines.NIDActionArity1V0) })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ResumeSession", Selector = "resumeSession")]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "PauseSession", Selector = "pauseSession")]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "SetDataSendingEnabled", Selector = "setDataSendingEnabled:", ParameterType = new Type [] { typeof (bool) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "SendEventsBuffer", Selector = "sendEventsBuffer")]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "SetAppEnvironmentValue", Selector = "setAppEnvironmentValue:forKey:", ParameterType = new Type [] { typeof (string), typeof (string) }, ParameterByRef = new bool [] { false, false })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ClearAppEnvironment", Selector = "clearAppEnvironment")]
[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "UserProfileID", Selector = "userProfileID", PropertyType = typeof (string), GetterSelector = "userProfileID", SetterSelector = "setUserProfileID:", ArgumentSemantic = ArgumentSemantic.Retain)]
public interface IAMAAppMetricaReporting : INativeObject, IDisposable {
    // @required -(void)reportEvent:(NSString * _Nonnull)name onFailure:(AMAReporterFailureCallback _Nullable)onFailure;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("reportEvent:onFailure:")]
    [Preserve (Conditional = true)]
    void ReportEvent (string name, [BlockProxy (typeof (ObjCRuntime.Trampolines.NIDActionArity1V0))] Action<NSError> onFailure);

    // @required -(void)reportEvent:(NSString * _Nonnull)name parameters:(NSDictionary * _Nullable)params onFailure:(AMAReporterFailureCallback _Nullable)onFailure;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("reportEvent:parameters:onFailure:")]
    [Preserve (Conditional = true)]
    void ReportEvent (string name, NSDictionary @params, [BlockProxy (typeof (ObjCRuntime.Trampolines.NIDActionArity1V0))] Action<NSError> onFailure);

    // @required -(void)reportUserProfile:(AMAUserProfile * _Nonnull)userProfile onFailure:(AMAReporterFailureCallback _Nullable)onFailure;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("reportUserProfile:onFailure:")]
    [Preserve (Conditional = true)]
    void ReportUserProfile (AMAUserProfile userProfile, [BlockProxy (typeof (ObjCRuntime.Trampolines.NIDActionArity1V0))] Action<NSError> onFailure);

    // @required -(void)reportRevenue:(AMARevenueInfo * _Nonnull)revenueInfo onFailure:(AMAReporterFailureCallback _Nullable)onFailure;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("reportRevenue:onFailure:")]
    [Preserve (Conditional = true)]
    void ReportRevenue (AMARevenueInfo revenueInfo, [BlockProxy (typeof (ObjCRuntime.Trampolines.NIDActionArity1V0))] Action<NSError> onFailure);

    // @required -(void)reportECommerce:(AMAECommerce * _Nonnull)eCommerce onFailure:(AMAReporterFailureCallback _Nullable)onFailure;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("reportECommerce:onFailure:")]
    [Preserve (Conditional = true)]
    void ReportECommerce (AMAECommerce eCommerce, [BlockProxy (typeof (ObjCRuntime.Trampolines.NIDActionArity1V0))] Action<NSError> onFailure);

    // @required -(void)reportAdRevenue:(AMAAdRevenueInfo * _Nonnull)adRevenue onFailure:(AMAReporterFailureCallback _Nullable)onFailure;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("reportAdRevenue:onFailure:")]
    [Preserve (Conditional = true)]
    void ReportAdRevenue (AMAAdRevenueInfo adRevenue, [BlockProxy (typeof (ObjCRuntime.Trampolines.NIDActionArity1V0))] Action<NSError> onFailure);

    // @required -(void)setupWebViewReporting:(id<AMAJSControlling> _Nonnull)controller onFailure:(AMAReporterFailureCallback _Nullable)onFailure;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("setupWebViewReporting:onFailure:")]
    [Preserve (Conditional = true)]
    void SetupWebViewReporting (AMAJSControlling controller, [BlockProxy (typeof (ObjCRuntime.Trampolines.NIDActionArity1V0))] Action<NSError> onFailure);

    // @required -(void)resumeSession;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("resumeSession")]
    [Preserve (Conditional = true)]
    void ResumeSession ();

    // @required -(void)pauseSession;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("pauseSession")]
    [Preserve (Conditional = true)]
    void PauseSession ();

    // @required -(void)setDataSendingEnabled:(BOOL)enabled;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("setDataSendingEnabled:")]
    [Preserve (Conditional = true)]
    void SetDataSendingEnabled (bool enabled);

    // @required -(void)sendEventsBuffer;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("sendEventsBuffer")]
    [Preserve (Conditional = true)]
    void SendEventsBuffer ();

    // @required -(void)setAppEnvironmentValue:(NSString * _Nonnull)value forKey:(NSString * _Nonnull)key;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("setAppEnvironmentValue:forKey:")]
    [Preserve (Conditional = true)]
    void SetAppEnvironmentValue (string value, string key);

    // @required -(void)clearAppEnvironment;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("clearAppEnvironment")]
    [Preserve (Conditional = true)]
    void ClearAppEnvironment ();

    // @required @property (getter = userProfileID, setter = setUserProfileID:, nonatomic) NSString * _Nonnull userProfileID;
    [Preserve (Conditional = true)]
    string UserProfileID { [Export ("userProfileID", ArgumentSemantic.Retain)] get; [Export ("setUserProfileID:", ArgumentSemantic.Retain)] set; }
}

// @protocol AMABirthDateAttribute
[Protocol (Name = "AMABirthDateAttribute", WrapperType = typeof (AMABirthDateAttributeWrapper))]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithAge", Selector = "withAge:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (nuint) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithYear", Selector = "withYear:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (nuint) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithYear", Selector = "withYear:month:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (nuint), typeof (nuint) }, ParameterByRef = new bool [] { false, false })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithYear", Selector = "withYear:month:day:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (nuint), typeof (nuint), typeof (nuint) }, ParameterByRef = new bool [] { false, false, false })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithDateComponents", Selector = "withDateComponents:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (NSDateComponents) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "WithValueReset", Selector = "withValueReset", PropertyType = typeof (AMAUserProfileUpdate), GetterSelector = "withValueReset", ArgumentSemantic = ArgumentSemantic.None)]
public interface IAMABirthDateAttribute : INativeObject, IDisposable {
    // @required -(AMAUserProfileUpdate * _Nonnull)withAge:(NSUInteger)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withAge:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithAge (nuint value);

    // @required -(AMAUserProfileUpdate * _Nonnull)withYear:(NSUInteger)year;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withYear:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithYear (nuint year);

    // @required -(AMAUserProfileUpdate * _Nonnull)withYear:(NSUInteger)year month:(NSUInteger)month;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withYear:month:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithYear (nuint year, nuint month);

    // @required -(AMAUserProfileUpdate * _Nonnull)withYear:(NSUInteger)year month:(NSUInteger)month day:(NSUInteger)day;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withYear:month:day:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithYear (nuint year, nuint month, nuint day);

    // @required -(AMAUserProfileUpdate * _Nonnull)withDateComponents:(NSDateComponents * _Nonnull)dateComponents;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withDateComponents:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithDateComponents (NSDateComponents dateComponents);

    // @required @property (readonly, nonatomic) AMAUserProfileUpdate * _Nonnull withValueReset;
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValueReset { [Export ("withValueReset")] get; }
}

// @protocol AMACustomBoolAttribute
[Protocol (Name = "AMACustomBoolAttribute", WrapperType = typeof (AMACustomBoolAttributeWrapper))]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithValue", Selector = "withValue:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (bool) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithValueIfUndefined", Selector = "withValueIfUndefined:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (bool) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "WithValueReset", Selector = "withValueReset", PropertyType = typeof (AMAUserProfileUpdate), GetterSelector = "withValueReset", ArgumentSemantic = ArgumentSemantic.None)]
public interface IAMACustomBoolAttribute : INativeObject, IDisposable {
    // @required -(AMAUserProfileUpdate * _Nonnull)withValue:(BOOL)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withValue:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValue (bool value);

    // @required -(AMAUserProfileUpdate * _Nonnull)withValueIfUndefined:(BOOL)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withValueIfUndefined:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValueIfUndefined (bool value);

    // @required @property (readonly, nonatomic) AMAUserProfileUpdate * _Nonnull withValueReset;
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValueReset { [Export ("withValueReset")] get; }
}

// @protocol AMACustomCounterAttribute
[Protocol (Name = "AMACustomCounterAttribute", WrapperType = typeof (AMACustomCounterAttributeWrapper))]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithDelta", Selector = "withDelta:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (double) }, ParameterByRef = new bool [] { false })]
public interface IAMACustomCounterAttribute : INativeObject, IDisposable {
    // @required -(AMAUserProfileUpdate * _Nonnull)withDelta:(double)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withDelta:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithDelta (double value);
}

// @protocol AMACustomNumberAttribute
[Protocol (Name = "AMACustomNumberAttribute", WrapperType = typeof (AMACustomNumberAttributeWrapper))]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithValue", Selector = "withValue:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (double) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithValueIfUndefined", Selector = "withValueIfUndefined:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (double) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "WithValueReset", Selector = "withValueReset", PropertyType = typeof (AMAUserProfileUpdate), GetterSelector = "withValueReset", ArgumentSemantic = ArgumentSemantic.None)]
public interface IAMACustomNumberAttribute : INativeObject, IDisposable {
    // @required -(AMAUserProfileUpdate * _Nonnull)withValue:(double)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withValue:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValue (double value);

    // @required -(AMAUserProfileUpdate * _Nonnull)withValueIfUndefined:(double)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withValueIfUndefined:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValueIfUndefined (double value);

    // @required @property (readonly, nonatomic) AMAUserProfileUpdate * _Nonnull withValueReset;
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValueReset { [Export ("withValueReset")] get; }
}

// @protocol AMACustomStringAttribute
[Protocol (Name = "AMACustomStringAttribute", WrapperType = typeof (AMACustomStringAttributeWrapper))]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithValue", Selector = "withValue:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (string) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithValueIfUndefined", Selector = "withValueIfUndefined:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (string) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "WithValueReset", Selector = "withValueReset", PropertyType = typeof (AMAUserProfileUpdate), GetterSelector = "withValueReset", ArgumentSemantic = ArgumentSemantic.None)]
public interface IAMACustomStringAttribute : INativeObject, IDisposable {
    // @required -(AMAUserProfileUpdate * _Nonnull)withValue:(NSString * _Nullable)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withValue:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValue (string value);

    // @required -(AMAUserProfileUpdate * _Nonnull)withValueIfUndefined:(NSString * _Nullable)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withValueIfUndefined:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValueIfUndefined (string value);

    // @required @property (readonly, nonatomic) AMAUserProfileUpdate * _Nonnull withValueReset;
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValueReset { [Export ("withValueReset")] get; }
}

// @protocol AMAGenderAttribute
[Protocol (Name = "AMAGenderAttribute", WrapperType = typeof (AMAGenderAttributeWrapper))]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithValue", Selector = "withValue:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (AMAGenderType) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "WithValueReset", Selector = "withValueReset", PropertyType = typeof (AMAUserProfileUpdate), GetterSelector = "withValueReset", ArgumentSemantic = ArgumentSemantic.None)]
public interface IAMAGenderAttribute : INativeObject, IDisposable {
    // @required -(AMAUserProfileUpdate * _Nonnull)withValue:(AMAGenderType)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withValue:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValue (AMAGenderType value);

    // @required @property (readonly, nonatomic) AMAUserProfileUpdate * _Nonnull withValueReset;
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValueReset { [Export ("withValueReset")] get; }
}

// @protocol AMAJSReporting
[Protocol (Name = "AMAJSReporting", WrapperType = typeof (AMAJSReportingWrapper))]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ReportJSEvent", Selector = "reportJSEvent:value:", ParameterType = new Type [] { typeof (string), typeof (string) }, ParameterByRef = new bool [] { false, false })]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "ReportJSInitEvent", Selector = "reportJSInitEvent:", ParameterType = new Type [] { typeof (string) }, ParameterByRef = new bool [] { false })]
public interface IAMAJSReporting : INativeObject, IDisposable {

    // @required -(void)reportJSEvent:(NSString * _Nonnull)name value:(NSString * _Nullable)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("reportJSEvent:value:")]
    [Preserve (Conditional = true)]
    void ReportJSEvent (string name, string value);

    // @required -(void)reportJSInitEvent:(NSString * _Nullable)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("reportJSInitEvent:")]
    [Preserve (Conditional = true)]
    void ReportJSInitEvent (string value);
}

// @protocol AMAJSControlling
[Protocol (Name = "AMAJSControlling", WrapperType = typeof (AMAJSControllingWrapper))]
[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "UserContentController", Selector = "userContentController", PropertyType = typeof (WebKit.WKUserContentController), GetterSelector = "userContentController", ArgumentSemantic = ArgumentSemantic.Retain)]
public interface IAMAJSControlling : INativeObject, IDisposable {
    // @required @property (readonly, nonatomic) WKUserContentController * _Nonnull userContentController;
    [Preserve (Conditional = true)]
    WebKit.WKUserContentController UserContentController { [Export ("userContentController", ArgumentSemantic.Retain)] get; }
}

// @protocol AMANameAttribute
[Protocol (Name = "AMANameAttribute", WrapperType = typeof (AMANameAttributeWrapper))]
[ProtocolMember (IsRequired = true, IsProperty = false, IsStatic = false, Name = "WithValue", Selector = "withValue:", ReturnType = typeof (AMAUserProfileUpdate), ParameterType = new Type [] { typeof (string) }, ParameterByRef = new bool [] { false })]
[ProtocolMember (IsRequired = true, IsProperty = true, IsStatic = false, Name = "WithValueReset", Selector = "withValueReset", PropertyType = typeof (AMAUserProfileUpdate), GetterSelector = "withValueReset", ArgumentSemantic = ArgumentSemantic.None)]
public interface IAMANameAttribute : INativeObject, IDisposable {
    // @required -(AMAUserProfileUpdate * _Nonnull)withValue:(NSString * _Nullable)value;
    [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
    [Export("withValue:")]
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValue (string value);

    // @required @property (readonly, nonatomic) AMAUserProfileUpdate * _Nonnull withValueReset;
    [Preserve (Conditional = true)]
    AMAUserProfileUpdate WithValueReset { [Export ("withValueReset")] get; }
}
