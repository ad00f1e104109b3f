/*
 * Base for the SDK tests. Its constructor resets the global SDK state, and xUnit builds a new
 * instance per test, so each test starts fresh. It collects failure callbacks in Failures and
 * offers shortcuts for activation, buffer reads and string dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AMAStandIn;
using Foundation;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace BrivoTia.Tests;

// The SDK stand-in's state is global: each test starts from a fresh install.
public abstract class SdkTest {
	protected const string Key = "test-api-key";
	protected readonly List<NSError> Failures = new ();

	protected SdkTest () => NativeSdk.Reset ();

	protected Action<NSError> OnFailure => Failures.Add;

	protected static void Activate (Action<AMAAppMetricaConfiguration> configure = null)
	{
		var configuration = new AMAAppMetricaConfiguration (Key);
		configure?.Invoke (configuration);
		AMAAppMetrica.ActivateWithConfiguration (configuration);
	}

	protected static IReadOnlyList<Report> Buffer (string key = Key) => NativeSdk.Buffer (key);

	protected static Report Last (string key = Key) => Buffer (key).Last ();

	protected static IDictionary<string, object> Values (Report report) => (IDictionary<string, object>) report.Value;

	/// <summary>
	/// Takes alternating keys and values: Strings("page", "home") gives {page: home}.
	/// </summary>
	protected static NSDictionary<NSString, NSString> Strings (params string [] keysAndValues) => NSDictionary<NSString, NSString>.FromObjectsAndKeys (
		keysAndValues.Where ((_, i) => i % 2 == 1).Select (v => new NSString (v)).ToArray (),
		keysAndValues.Where ((_, i) => i % 2 == 0).Select (k => new NSString (k)).ToArray ());

	protected void AssertFailed (int code)
	{
		var error = Assert.Single (Failures);
		Assert.Equal ((NativeSdk.ErrorDomain, (nint) code), (error.Domain, error.Code));
		Assert.False (string.IsNullOrEmpty (error.LocalizedDescription));
		// Clearing lets a later Assert.Empty(Failures) see only new failures.
		Failures.Clear ();
	}
}
