// The host app's part: configure the native analytics SDK through the binding, activate it,
// report events and send them; then show what reached the SDK stand-in's server log.
using System;
using AMAStandIn;
using BrivoTia;
using Foundation;

var preload = new AMAAppMetricaPreloadInfo ("example-tracking-id");
preload.SetAdditionalInfo ("spring-campaign", "source");

var configuration = new AMAAppMetricaConfiguration ("00000000-example-api-key") {
	AppVersion = "1.2.0",
	SessionTimeout = 30,
	PreloadInfo = preload,
};
AMAAppMetrica.ActivateWithConfiguration (configuration);
Console.WriteLine ($"Activated: {AMAAppMetrica.Activated}");

Action<NSError> onFailure = error => Console.WriteLine ($"Report failed: {error.LocalizedDescription}");
AMAAppMetrica.ReportEvent ("app_started", onFailure);
var parameters = NSDictionary.FromObjectsAndKeys (
	new NSObject [] { new NSString ("blue"), new NSDecimalNumber ("3") },
	new NSObject [] { new NSString ("theme"), new NSString ("level") });
AMAAppMetrica.ReportEvent ("level_finished", parameters, onFailure);
AMAAppMetrica.SendEventsBuffer ();

foreach (var report in NativeSdk.ServerLog)
	Console.WriteLine (report);
