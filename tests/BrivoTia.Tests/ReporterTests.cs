/*
 * Runs a second reporter, keyed apart from the main API key, through many kinds of reports while
 * data sending is off. It then checks that nothing reached the server until sending was enabled.
 * It also checks that each report carried the session, profile ID and environment in force when it
 * was made. A second test checks web-view setup's failure codes and that page messages become
 * buffered reports.
 */
using System;
using System.Linq;
using AMAStandIn;
using Foundation;
using ObjCRuntime;
using WebKit;
using Xunit;

namespace BrivoTia.Tests;

public class ReporterTests : SdkTest {
	const string Second = "second-api-key";

	// The host app's controller of a web view, handed to the SDK.
	sealed class Controller : AMAJSControlling {
		readonly WKUserContentController content;
		public Controller (WKUserContentController content) : base (NSObjectFlag.Empty) { this.content = content; }
		/// <summary>
		/// The SDK reads this property to find where to register its script message handler; null
		/// content is what makes setup fail with code 5 below.
		/// </summary>
		public override WKUserContentController UserContentController => content;
	}

	/// <summary>
	/// Looks up the handler the SDK registered under its handler name and views it as
	/// IAMAJSReporting, so a test can play the page script; it only resolves after a successful
	/// SetupWebViewReporting on that content controller.
	/// </summary>
	static IAMAJSReporting Handler (WKUserContentController content) =>
		Runtime.GetINativeObject<IAMAJSReporting> (content.GetScriptMessageHandler (NativeSdk.JSHandlerName), false);

	[Fact]
	public void SecondaryReporterKeepsItsOwnBufferAndLog ()
	{
		Activate ();
		// MutableCopy of a fresh configuration must yield the mutable subclass, or IsType fails
		// the test.
		var configuration = Assert.IsType<AMAMutableReporterConfiguration> (new AMAReporterConfiguration (Second).MutableCopy (null));
		// With sending off every report stays buffered, so the first SendEventsBuffer must leave
		// the server log empty.
		configuration.DataSendingEnabled = false;
		configuration.DispatchPeriod = 60;
		configuration.LogsEnabled = true;
		configuration.MaxReportsCount = 100;
		configuration.MaxReportsInDatabaseCount = 1000;
		// A zero timeout makes the pause and resume below open session 2, which the expected log
		// shows for each report made after them.
		configuration.SessionTimeout = 0;
		configuration.UserProfileID = "second-user";
		AMAAppMetrica.ActivateReporterWithConfiguration (configuration);
		var reporter = AMAAppMetrica.ReporterForAPIKey (Second);
		Assert.Equal ("second-user", reporter.UserProfileID);

		reporter.SetAppEnvironmentValue ("beta", "channel");
		reporter.ReportEvent ("opened", OnFailure);
		reporter.ReportEvent ("viewed", Strings ("page", "home"), OnFailure);
		// Clearing here is why only the two events carry channel=beta.
		reporter.ClearAppEnvironment ();
		reporter.PauseSession ();
		reporter.ResumeSession ();
		// Renamed after the events and before the revenue, so the first two log entries show
		// second-user and the rest show renamed.
		reporter.UserProfileID = "renamed";
		reporter.ReportRevenue (new AMARevenueInfo (new NSDecimalNumber ("5"), "USD"), OnFailure);
		reporter.ReportAdRevenue (new AMAAdRevenueInfo (new NSDecimalNumber ("0.1"), "USD"), OnFailure);
		reporter.ReportECommerce (AMAECommerce.ShowScreenEventWithScreen (new AMAECommerceScreen ("home")), OnFailure);
		reporter.ReportUserProfile (new AMAUserProfile (new [] { AMAProfileAttribute.Name.WithValue ("Bo") }), OnFailure);
		var content = new WKUserContentController ();
		reporter.SetupWebViewReporting (new Controller (content), OnFailure);
		Handler (content).ReportJSInitEvent ("page-1");
		reporter.SendEventsBuffer ();
		Assert.Empty (NativeSdk.ServerLog);

		// The second SendEventsBuffer then moves this reporter's buffer to the server log; the
		// main key's buffer was never used and stays empty.
		reporter.SetDataSendingEnabled (true);
		reporter.SendEventsBuffer ();
		Assert.Empty (Failures);
		Assert.Empty (Buffer ());
		Assert.Empty (Buffer (Second));
		Assert.All (NativeSdk.ServerLog, r => Assert.Equal (Second, r.APIKey));
		// Each entry is type, name, session, profile ID and environment pairs; revenue, ad revenue
		// and profile reports have an empty name, hence the double space.
		Assert.Equal ("event opened 1 second-user channel=beta|event viewed 1 second-user channel=beta|revenue  2 renamed |adRevenue  2 renamed |"
			+ "ecommerce showScreen 2 renamed |profile  2 renamed |jsInit page-1 2 renamed ",
			string.Join ("|", NativeSdk.ServerLog.Select (r => $"{r.Type} {r.Name} {r.Session} {r.UserProfileID} {string.Join (",", r.AppEnvironment.Select (p => $"{p.Key}={p.Value}"))}")));
		// Asking again for the same key returns the same native reporter object.
		Assert.Equal ((IntPtr) reporter.Handle, (IntPtr) AMAAppMetrica.ReporterForAPIKey (Second).Handle);
	}

	[Fact]
	public void WebViewEventsBecomeReports ()
	{
		var content = new WKUserContentController ();
		var controller = new Controller (content);
		AMAAppMetrica.SetupWebViewReporting (controller, OnFailure);
		// Before activation, setup reports error 1 through the callback.
		AssertFailed (1);

		Activate ();
		AMAAppMetrica.SetupWebViewReporting (new Controller (null), OnFailure);
		// A controller with null content fails with code 5, and no handler is left on the earlier
		// content controller.
		AssertFailed (5);
		Assert.Equal (IntPtr.Zero, (IntPtr) content.GetScriptMessageHandler (NativeSdk.JSHandlerName));

		AMAAppMetrica.SetupWebViewReporting (controller, OnFailure);
		Handler (content).ReportJSEvent ("clicked", "buy");
		Handler (content).ReportJSInitEvent ("page-1");
		Assert.Empty (Failures);
		// JS messages land in the main key's buffer in the order sent; an init event carries no
		// value.
		Assert.Equal (new [] { ("jsEvent", "clicked", "buy"), ("jsInit", "page-1", null) }, Buffer ().Select (r => (r.Type, r.Name, (string) r.Value)));
	}
}
