/*
 * Checks SDK-wide settings by their effect on reports and by reading them back. The settings
 * covered are app environment and user profile ID on later reports, session numbering around pause
 * and resume, and buffering while sending is off. Location properties, startup identifiers
 * delivered on a given queue, and the classes returned by copy and mutable copy are checked too.
 * Request turns the callback-based identifier API into a blocking call through a
 * TaskCompletionSource.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AMAStandIn;
using CoreFoundation;
using CoreLocation;
using Foundation;
using Xunit;

namespace BrivoTia.Tests;

public class SettingTests : SdkTest {
	[Fact]
	public void AppEnvironmentIsStampedOnTheReportsThatFollow ()
	{
		Activate ();
		// Value comes first and key second; each report takes the environment as it stands when
		// the report is made.
		AMAAppMetrica.SetAppEnvironmentValue ("1", "a");
		AMAAppMetrica.SetAppEnvironmentValue ("2", "b");
		AMAAppMetrica.ReportEvent ("both", OnFailure);
		// A null value removes only that key, leaving b.
		AMAAppMetrica.SetAppEnvironmentValue (null, "a");
		AMAAppMetrica.ReportEvent ("b only", OnFailure);
		AMAAppMetrica.ClearAppEnvironment ();
		AMAAppMetrica.ReportEvent ("none", OnFailure);

		Assert.Equal (new [] { "a=1,b=2", "b=2", "" }, Buffer ().Select (r => string.Join (",", r.AppEnvironment.Select (p => $"{p.Key}={p.Value}"))));
	}

	[Fact]
	public void ResumingAfterTheSessionTimeoutStartsANewSession ()
	{
		// With a one-hour timeout, the immediate pause and resume stay in session 1.
		Activate (c => c.SessionTimeout = 3600);
		AMAAppMetrica.PauseSession ();
		AMAAppMetrica.ResumeSession ();
		AMAAppMetrica.ReportEvent ("same session", OnFailure);

		var configuration = (AMAMutableReporterConfiguration) new AMAReporterConfiguration ("other-key").MutableCopy (null);
		// A zero timeout on this second reporter makes any resume start a new session, so its
		// events are numbered 1 and 2.
		configuration.SessionTimeout = 0;
		AMAAppMetrica.ActivateReporterWithConfiguration (configuration);
		var reporter = AMAAppMetrica.ReporterForAPIKey ("other-key");
		reporter.ReportEvent ("first", OnFailure);
		reporter.PauseSession ();
		reporter.ResumeSession ();
		reporter.ReportEvent ("second", OnFailure);

		Assert.Equal (1, Last ().Session);
		Assert.Equal (new [] { 1, 2 }, Buffer ("other-key").Select (r => r.Session));
	}

	[Fact]
	public void NothingIsSentWhileDataSendingIsDisabled ()
	{
		Activate (c => {
			c.DataSendingEnabled = false;
			// A limit of two means the third report below takes the buffer past its maximum.
			c.MaxReportsCount = 2;
		});
		AMAAppMetrica.ReportEvent ("one", OnFailure);
		AMAAppMetrica.ReportEvent ("two", OnFailure);
		// With sending disabled the explicit flush sends nothing and both events stay buffered.
		AMAAppMetrica.SendEventsBuffer ();
		Assert.Empty (NativeSdk.ServerLog);
		Assert.Equal (2, Buffer ().Count);

		AMAAppMetrica.SetDataSendingEnabled (true);
		AMAAppMetrica.ReportEvent ("three", OnFailure); // the buffer is past its maximum: sent at once
		// The earlier buffered events go out first, in report order, followed by the new one.
		Assert.Equal (new [] { "one", "two", "three" }, NativeSdk.ServerLog.Select (r => r.Name));
		Assert.Empty (Buffer ());
	}

	[Fact]
	public void LocationSettingsReadBack ()
	{
		// No Activate call: these properties can be written and read back without one.
		AMAAppMetrica.LocationTrackingEnabled = true;
		AMAAppMetrica.AccurateLocationTrackingEnabled = true;
		AMAAppMetrica.AllowsBackgroundLocationUpdates = true;
		AMAAppMetrica.CustomLocation = new CLLocation (59.91, 10.75);
		Assert.True (AMAAppMetrica.LocationTrackingEnabled && AMAAppMetrica.AccurateLocationTrackingEnabled && AMAAppMetrica.AllowsBackgroundLocationUpdates);
		Assert.Equal ((59.91, 10.75), (AMAAppMetrica.CustomLocation.Coordinate.Latitude, AMAAppMetrica.CustomLocation.Coordinate.Longitude));

		// Turning accurate tracking off leaves general tracking on, and assigning null clears the
		// custom location.
		AMAAppMetrica.AccurateLocationTrackingEnabled = false;
		AMAAppMetrica.CustomLocation = null;
		Assert.False (AMAAppMetrica.AccurateLocationTrackingEnabled);
		Assert.True (AMAAppMetrica.LocationTrackingEnabled);
		Assert.Null (AMAAppMetrica.CustomLocation);
	}

	[Fact]
	public void UserProfileIDIsStampedOnReports ()
	{
		Activate ();
		AMAAppMetrica.UserProfileID = "user-7";
		Assert.Equal ("user-7", AMAAppMetrica.UserProfileID);
		AMAAppMetrica.ReportEvent ("signed in", OnFailure);
		// Clearing the ID makes later reports carry null.
		AMAAppMetrica.UserProfileID = null;
		AMAAppMetrica.ReportEvent ("signed out", OnFailure);
		Assert.Equal (new [] { "user-7", null }, Buffer ().Select (r => r.UserProfileID));
	}

	static (NSDictionary<NSString, NSObject> ids, NSError error, string thread) Request (string [] keys)
	{
		// The completion runs on the SDK's queue; the TaskCompletionSource carries its result and
		// the name of the thread it ran on back to the test thread.
		var done = new TaskCompletionSource<(NSDictionary<NSString, NSObject>, NSError, string)> ();
		AMAIdentifiersCompletionBlock completion = (ids, error) => done.SetResult ((ids, error, Thread.CurrentThread.Name));
		var queue = new DispatchQueue ("identifiers");
		// Null keys request every startup identifier; otherwise only the listed keys are returned.
		if (keys is null)
			AMAAppMetrica.RequestStartupIdentifiersWithCompletionQueue (queue, completion);
		else
			AMAAppMetrica.RequestStartupIdentifiersWithKeys (keys, queue, completion);
		// Waits up to five seconds, so a completion that never fires fails the test instead of
		// hanging it.
		Assert.True (done.Task.Wait (5000));
		return done.Task.Result;
	}

	[Fact]
	public void StartupIdentifiersArriveOnTheGivenQueue ()
	{
		var (none, error, _) = Request (null);
		// Before activation the request fails with code 1 and still hands back an empty, non-null
		// dictionary.
		Assert.Equal ((NativeSdk.ErrorDomain, (nint) 1, (nuint) 0), (error.Domain, error.Code, none.Count));

		Activate ();
		Assert.False (string.IsNullOrEmpty (AMAAppMetrica.DeviceID + AMAAppMetrica.DeviceIDHash + AMAAppMetrica.UUID + AMAAppMetrica.LibraryVersion));
		var (all, noError, thread) = Request (null);
		Assert.Null (noError);
		// The completion ran on a thread named after the queue's label.
		Assert.Equal ("identifiers", thread);
		Assert.Equal ((AMAAppMetrica.DeviceID, AMAAppMetrica.DeviceIDHash, AMAAppMetrica.UUID), (all.ObjectForKey (Constants.kAMADeviceIDKey).ToString (),
			all.ObjectForKey (Constants.kAMADeviceIDHashKey).ToString (), all.ObjectForKey (Constants.kAMAUUIDKey).ToString ()));
		// Asking for only the hash key returns a one-entry dictionary.
		var (one, _, _) = Request (new [] { (string) Constants.kAMADeviceIDHashKey });
		Assert.Equal ((nuint) 1, one.Count);
		Assert.Equal (AMAAppMetrica.DeviceIDHash, one.ObjectForKey (Constants.kAMADeviceIDHashKey).ToString ());
	}

	[Fact]
	public void CopiesGiveTheImmutableOrMutableClassWithTheSameValues ()
	{
		var profile = new AMAUserProfile (new [] { AMAProfileAttribute.Name.WithValue ("Ann") });
		// Applying an update to the mutable copy leaves the original profile with its single
		// update.
		var mutableProfile = Assert.IsType<AMAMutableUserProfile> (profile.MutableCopy (null));
		mutableProfile.Apply (AMAProfileAttribute.Name.WithValueReset);
		Assert.Equal ((1, 2), (profile.Updates.Length, mutableProfile.Updates.Length));
		// Copy of a mutable profile gives back the immutable class with both updates.
		Assert.Equal (2, Assert.IsType<AMAUserProfile> (mutableProfile.Copy (null)).Updates.Length);

		var adRevenue = Assert.IsType<AMAAdRevenueInfo> (new AMAAdRevenueInfo (new NSDecimalNumber ("0.5"), "EUR").Copy (null));
		Assert.Equal (("0.5", "EUR"), (adRevenue.AdRevenue.ToString (), adRevenue.Currency));

		var configuration = (AMAMutableReporterConfiguration) new AMAReporterConfiguration ("key").MutableCopy (null);
		configuration.LogsEnabled = true;
		configuration.MaxReportsInDatabaseCount = 500;
		// Copy freezes the mutable configuration; DataSendingEnabled was never set and reads true.
		var frozen = Assert.IsType<AMAReporterConfiguration> (configuration.Copy (null));
		Assert.Equal (("key", true, (nuint) 500, true), (frozen.APIKey, frozen.LogsEnabled, frozen.MaxReportsInDatabaseCount, frozen.DataSendingEnabled));

		Assert.IsType<AMAAppMetricaPreloadInfo> (new AMAAppMetricaPreloadInfo ("tracking").Copy (null));
	}
}
