using System;
using AMAStandIn;
using Xunit;

namespace BrivoTia.Tests;

public class EventTests : SdkTest {
	[Fact]
	public void ActivationKeepsTheConfigurationAndStartsASession ()
	{
		Assert.False (AMAAppMetrica.Activated);
		// The lambda sets UserProfileID on the configuration used for activation, and the report
		// carries it along with session 1, which shows that activation itself opened the first
		// session.
		Activate (c => c.UserProfileID = "user-1");

		Assert.True (AMAAppMetrica.Activated);
		AMAAppMetrica.ReportEvent ("started", OnFailure);
		var report = Assert.Single (Buffer ());
		Assert.Equal ((Key, "event", "started", 1, "user-1"), (report.APIKey, report.Type, report.Name, report.Session, report.UserProfileID));
		Assert.Empty (Failures);
	}

	[Fact]
	public void ConfigurationFlagsReadBackThroughTheirNativeGetters ()
	{
		var c = new AMAAppMetricaConfiguration (Key) {
			AccurateLocationTracking = true, AllowsBackgroundLocationUpdates = true, AppOpenTrackingEnabled = true, DataSendingEnabled = false,
			HandleActivationAsSessionStart = true, HandleFirstActivationAsUpdate = true, LocationTracking = true, LogsEnabled = true,
			RevenueAutoTrackingEnabled = true, SessionsAutoTracking = true,
		};
		// DataSendingEnabled was set to false, so it is negated here and every entry is then
		// expected to be true; each entry shows that a setter and its native getter agree.
		Assert.All (new [] { c.AccurateLocationTracking, c.AllowsBackgroundLocationUpdates, c.AppOpenTrackingEnabled, !c.DataSendingEnabled, c.HandleActivationAsSessionStart,
			c.HandleFirstActivationAsUpdate, c.LocationTracking, c.LogsEnabled, c.RevenueAutoTrackingEnabled, c.SessionsAutoTracking }, Assert.True);
	}

	[Fact]
	public void EventWithParametersReachesTheServerLog ()
	{
		Activate ();
		AMAAppMetrica.ReportEvent ("purchase", Strings ("item", "book", "color", "red"), OnFailure);
		// A reported event stays in the buffer, and the server log stays empty until
		// SendEventsBuffer flushes it, after which the buffer is empty too.
		Assert.Empty (NativeSdk.ServerLog);

		AMAAppMetrica.SendEventsBuffer ();
		var report = Assert.Single (NativeSdk.ServerLog);
		Assert.Equal ("purchase", report.Name);
		Assert.Equal ("book", Values (report) ["item"]);
		Assert.Equal ("red", Values (report) ["color"]);
		Assert.Empty (Buffer ());
	}

	[Fact]
	public void EventThatCannotBeTakenCallsOnFailureAndIsNotBuffered ()
	{
		// Two rejections with different causes are checked here: an event before activation, and
		// after activation an empty name that still carries parameters; each goes through
		// OnFailure, and AssertFailed is given a different argument for each.
		AMAAppMetrica.ReportEvent ("too-early", OnFailure);
		AssertFailed (1);

		Activate ();
		AMAAppMetrica.ReportEvent ("", Strings ("k", "v"), OnFailure);
		AssertFailed (2);
		Assert.Empty (Buffer ());
	}

	[Fact]
	public void NullEventNameThrowsBeforeAnythingIsSent ()
	{
		Activate ();
		// A null name throws ArgumentNullException for the parameter "name" in both overloads,
		// straight away, so neither the buffer nor the failure callback sees it, unlike the empty
		// name in the previous test.
		Assert.Throws<ArgumentNullException> ("name", () => AMAAppMetrica.ReportEvent (null, OnFailure));
		Assert.Throws<ArgumentNullException> ("name", () => AMAAppMetrica.ReportEvent (null, Strings ("k", "v"), OnFailure));
		Assert.Empty (Buffer ());
		Assert.Empty (Failures);
	}
}
