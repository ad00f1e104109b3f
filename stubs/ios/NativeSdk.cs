// Stand-in for the native AMA* analytics SDK linked into the app. The real one reports to a server;
// this one does the same work on the values the binding sends it and keeps what it would send in a
// server log that the example and the tests read (NativeSdk.ServerLog, NativeSdk.Buffer).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using CoreFoundation;
using CoreLocation;
using Foundation;
using ObjCRuntime;

namespace AMAStandIn {
	// One report as the server receives it; Value holds plain .NET values (string, decimal, long,
	// byte [], lists and dictionaries).
	public sealed class Report {
		public string APIKey { get; init; }
		public string Type { get; init; }
		public string Name { get; init; }
		public object Value { get; init; }
		public int Session { get; init; }
		public string UserProfileID { get; init; }
		public IReadOnlyDictionary<string, string> AppEnvironment { get; init; }

		public override string ToString () =>
			$"[{APIKey}] session {Session} {Type} {Name} {Show (Value)} profile={UserProfileID ?? "-"} env={Show (AppEnvironment)}";

		static string Show (object value) => value switch {
			null => "-",
			string s => s,
			System.Collections.IDictionary d => "{" + string.Join (", ", d.Keys.Cast<object> ().Select (k => $"{k}: {Show (d [k])}")) + "}",
			System.Collections.IEnumerable e => "[" + string.Join (", ", e.Cast<object> ().Select (Show)) + "]",
			_ => value.ToString (),
		};
	}

	public static class NativeSdk {
		public const string ErrorDomain = "AMAStandInErrorDomain";
		public const string JSHandlerName = "AMAJSReporter";
		public const string LibraryVersion = "0.1.0-standin";
		const string NotActivated = "The reporter is not activated.";

		sealed class Reporter {
			public string APIKey;
			public bool Activated;
			public readonly List<Report> Buffer = new ();
			public int Session = 1;
			public DateTime? PausedAt;
			public ulong SessionTimeout = 10;
			public bool DataSending = true;
			public ulong MaxReportsCount;
			public string UserProfileID;
			public readonly SortedDictionary<string, string> Environment = new ();
			public IntPtr Handle;
		}

		static readonly object gate = new ();
		static readonly List<Report> serverLog = new ();
		static readonly Dictionary<string, Reporter> reporters = new ();
		static Reporter main = new ();
		static bool locationTracking, accurateLocationTracking, allowsBackgroundLocationUpdates;
		static IntPtr customLocation;
		static string deviceID, deviceIDHash, uuid;
		// AMAAppMetricaConfiguration's flags answer to the getters that the native header names, not
		// to the property names.
		static readonly Dictionary<string, string> configurationGetters = new () {
			["isAccurateLocationTrackingEnabled"] = "accurateLocationTracking", ["isAllowsBackgroundLocationUpdatesEnabled"] = "allowsBackgroundLocationUpdates",
			["isAppOpenTrackingEnabled"] = "appOpenTrackingEnabled", ["isDataSendingEnabled"] = "dataSendingEnabled",
			["shouldHandleActivationAsSessionStart"] = "handleActivationAsSessionStart", ["shouldHandleFirstActivationAsUpdate"] = "handleFirstActivationAsUpdate",
			["isLocationTrackingEnabled"] = "locationTracking", ["areLogsEnabled"] = "logsEnabled",
			["isRevenueAutoTrackingEnabled"] = "revenueAutoTrackingEnabled", ["isSessionsAutoTracking"] = "sessionsAutoTracking",
		};
		static readonly Dictionary<string, string> constants = new () {
			["kAMAAttributionSourceAdjust"] = "adjust", ["kAMAAttributionSourceAirbridge"] = "airbridge",
			["kAMAAttributionSourceAppsflyer"] = "appsflyer", ["kAMAAttributionSourceKochava"] = "kochava",
			["kAMAAttributionSourceSingular"] = "singular", ["kAMAAttributionSourceTenjin"] = "tenjin",
			["kAMADeviceIDKey"] = "deviceID", ["kAMADeviceIDHashKey"] = "deviceIDHash", ["kAMAUUIDKey"] = "UUID",
		};

		public static IReadOnlyList<Report> ServerLog {
			get { lock (gate) return serverLog.ToArray (); }
		}

		public static IReadOnlyList<Report> Buffer (string apiKey)
		{
			lock (gate)
				return (main.APIKey == apiKey ? main : reporters.GetValueOrDefault (apiKey))?.Buffer.ToArray () ?? Array.Empty<Report> ();
		}

		// For tests: the state of a freshly installed app (the device identifiers stay).
		public static void Reset ()
		{
			lock (gate) {
				serverLog.Clear ();
				reporters.Clear ();
				main = new Reporter ();
				locationTracking = accurateLocationTracking = allowsBackgroundLocationUpdates = false;
				customLocation = IntPtr.Zero;
			}
		}

		internal static void Define ()
		{
			foreach (var (symbol, value) in constants)
				Native.Symbols [symbol] = Native.New ("NSString", value);
			foreach (var name in new [] { "AMAAppMetricaConfiguration", "AMAAppMetricaPreloadInfo", "AMAReporterConfiguration", "AMARevenueInfo", "AMAAdRevenueInfo", "AMAUserProfile", "AMAUserProfileUpdate", "AMAECommerce", "AMAECommerceAmount", "AMAECommercePrice", "AMAECommerceProduct", "AMAECommerceScreen", "AMAECommerceReferrer", "AMAECommerceCartItem", "AMAECommerceOrder" })
				Native.Define (name, "NSObject", Data);
			foreach (var name in new [] { "AMAReporterConfiguration", "AMARevenueInfo", "AMAAdRevenueInfo", "AMAUserProfile" })
				Native.Define (name.Insert (3, "Mutable"), name);
			var cls = Native.FindClass ("AMAAppMetricaConfiguration");
			cls.Methods ["-initWithAPIKey:"] = (self, a) => Init (self, a, ("dataSendingEnabled", 1), ("sessionTimeout", 10));
			Native.FindClass ("AMAReporterConfiguration").Methods ["-initWithAPIKey:"] = cls.Methods ["-initWithAPIKey:"];
			foreach (var (getter, property) in configurationGetters)
				cls.Methods ["-" + getter] = (self, a) => self.Ivars.GetValueOrDefault (property);
			Native.FindClass ("AMAAppMetricaPreloadInfo").Methods ["-setAdditionalInfo:forKey:"] = (self, a) => {
				var info = self.Ivars.TryGetValue ("additionalInfo", out var h) ? (List<KeyValuePair<IntPtr, IntPtr>>) Native.Get (h).Value : new ();
				self.Ivars ["additionalInfo"] = Native.New ("NSDictionary", info.Append (KeyValuePair.Create (Keep (a [1]), Keep (a [0]))).ToList ());
				return IntPtr.Zero;
			};
			var profile = Native.FindClass ("AMAMutableUserProfile").Methods;
			profile ["-apply:"] = (self, a) => Apply (self, new [] { a [0] });
			profile ["-applyFromArray:"] = (self, a) => Apply (self, (List<IntPtr>) a.Obj (0).Value);
			foreach (var sel in new [] { "showScreenEventWithScreen:", "showProductCardEventWithProduct:screen:", "showProductDetailsEventWithProduct:referrer:", "addCartItemEventWithItem:", "removeCartItemEventWithItem:", "beginCheckoutEventWithOrder:", "purchaseEventWithOrder:" })
				Native.FindClass ("AMAECommerce").Methods ["+" + sel] = (self, a) => {
					var e = new NObject { Class = Native.FindClass ("AMAECommerce") };
					e.Ivars ["type"] = Native.New ("NSString", sel.Substring (0, sel.IndexOf ("EventWith")));
					Store (e, sel.Substring (sel.IndexOf ("EventWith") + 5), a);
					return Native.Add (e);
				};
			DefineProfileAttributes ();
			DefineReporting ();
		}

		// Data classes: init… stores each argument under its selector part, setters store, getters
		// read back, copies keep the values in the immutable or mutable class.
		static IntPtr Data (NObject self, string sel, Args a)
		{
			var parts = sel.Split (':');
			if (sel == "copyWithZone:" || sel == "mutableCopyWithZone:") {
				var name = self.Class.Name.Replace ("AMAMutable", "AMA");
				if (sel == "mutableCopyWithZone:")
					name = name.Insert (3, "Mutable");
				var copy = new NObject { Class = Native.FindClass (name) ?? self.Class, Ivars = new (self.Ivars) };
				return Native.Add (copy);
			}
			if (sel.StartsWith ("init"))
				return Store (self, sel.Substring (4), a);
			if (sel.StartsWith ("set") && parts.Length == 2) {
				self.Ivars [Key (parts [0].Substring (3))] = Keep (a [0]);
				return IntPtr.Zero;
			}
			if (parts.Length == 1 && !(self.Class.Name == "AMAAppMetricaConfiguration" && configurationGetters.ContainsValue (sel))) {
				foreach (var key in new [] { sel, sel.StartsWith ("is") ? Key (sel.Substring (2)) : null, sel.StartsWith ("are") ? Key (sel.Substring (3)) : null })
					if (key is not null && self.Ivars.TryGetValue (key, out var value))
						return value;
				return IntPtr.Zero;
			}
			// Unlike the Objective-C runtime, which raises an NSInvalidArgumentException that a
			// caller can still catch, an unknown selector here ends the process at once through
			// Environment.FailFast.
			Environment.FailFast ($"-[{self.Class.Name} {sel}]: unrecognized selector sent to instance");
			return IntPtr.Zero;
		}

		static IntPtr Init (NObject self, Args a, params (string key, IntPtr value) [] defaults)
		{
			foreach (var (key, value) in defaults)
				self.Ivars [key] = value;
			return Store (self, "WithAPIKey:", a);
		}

		// "WithProduct:quantity:" stores a [0] under "product" and a [1] under "quantity".
		static IntPtr Store (NObject self, string parts, Args a)
		{
			var keys = parts.Split (':');
			for (int i = 0; i < keys.Length - 1; i++)
				self.Ivars [Key (keys [i])] = Keep (a [i]);
			return self.Handle;
		}

		static string Key (string part)
		{
			if (part.StartsWith ("With"))
				part = part.Substring (4);
			return part.Length > 1 && char.IsUpper (part [1]) ? part : char.ToLowerInvariant (part [0]) + part.Substring (1);
		}

		// The binding frees the strings it sends after the call: keep a copy.
		static IntPtr Keep (IntPtr value) =>
			Native.TryGet (value, out var obj) && obj.Class?.Name == "NSString" ? Native.New ("NSString", obj.Value) : value;

		static IntPtr Apply (NObject profile, IEnumerable<IntPtr> updates)
		{
			var list = profile.Ivars.TryGetValue ("updates", out var h) && h != IntPtr.Zero ? (List<IntPtr>) Native.Get (h).Value : new ();
			profile.Ivars ["updates"] = Native.New ("NSArray", list.Concat (updates).ToList ());
			return IntPtr.Zero;
		}

		// AMAProfileAttribute: attribute objects whose with… methods give updates that say
		// attribute, operation and value.
		static void DefineProfileAttributes ()
		{
			var attribute = Native.Define ("AMAUserProfileAttribute", "NSObject");
			var factory = Native.Define ("AMAProfileAttribute", "NSObject").Methods;
			foreach (var (sel, kind) in new [] { ("name", "string"), ("gender", "gender"), ("birthDate", "date"), ("notificationsEnabled", "bool") })
				factory ["+" + sel] = (self, a) => Native.New ("AMAUserProfileAttribute", (sel, kind));
			foreach (var (sel, kind) in new [] { ("customString:", "string"), ("customNumber:", "number"), ("customBool:", "bool"), ("customCounter:", "counter") })
				factory ["+" + sel] = (self, a) => Native.New ("AMAUserProfileAttribute", (a.Str (0), kind));
			object Value (NObject self, Args a) => ((string, string)) self.Value switch {
				(_, "string") => a.Str (0),
				(_, "bool") => a.Bool (0),
				(_, "gender") => ((ulong) a [0]) switch { 0 => "male", 1 => "female", _ => "other" },
				_ => a.D,
			};
			IntPtr Update (NObject self, string operation, object value) => Native.New ("AMAUserProfileUpdate", new Dictionary<string, object> {
				["attribute"] = (((string, string)) self.Value).Item1, ["operation"] = operation, ["value"] = value,
			});
			var m = attribute.Methods;
			m ["-withValue:"] = (self, a) => Update (self, "set", Value (self, a));
			m ["-withValueIfUndefined:"] = (self, a) => Update (self, "setIfUndefined", Value (self, a));
			m ["-withValueReset"] = (self, a) => Update (self, "reset", null);
			m ["-withDelta:"] = (self, a) => Update (self, "add", a.D);
			m ["-withAge:"] = (self, a) => Update (self, "setAge", (long) a [0]);
			m ["-withYear:"] = (self, a) => Update (self, "set", $"{a [0]:D4}");
			m ["-withYear:month:"] = (self, a) => Update (self, "set", $"{a [0]:D4}-{a [1]:D2}");
			m ["-withYear:month:day:"] = (self, a) => Update (self, "set", $"{a [0]:D4}-{a [1]:D2}-{a [2]:D2}");
			m ["-withDateComponents:"] = (self, a) => {
				var date = (nint []) a.Obj (0).Value;
				return Update (self, "set", $"{date [0]:D4}-{date [1]:D2}-{date [2]:D2}");
			};
		}

		// AMAAppMetrica's class methods report through the main reporter; the reporters of other API
		// keys take the same calls as instance methods.
		static void DefineReporting ()
		{
			var metrica = Native.Define ("AMAAppMetrica", "NSObject").Methods;
			var reporter = Native.Define ("AMAReporter", "NSObject").Methods;
			void Both (string sel, Func<Reporter, Args, IntPtr> imp)
			{
				metrica ["+" + sel] = (self, a) => imp (main, a);
				reporter ["-" + sel] = (self, a) => imp ((Reporter) self.Value, a);
			}
			Both ("reportEvent:onFailure:", (r, a) => Add (r, a [1], "event", a.Str (0), null));
			Both ("reportEvent:parameters:onFailure:", (r, a) => Add (r, a [2], "event", a.Str (0), Plain (a [1])));
			Both ("reportRevenue:onFailure:", (r, a) => Add (r, a [1], "revenue", null, Plain (a [0])));
			Both ("reportAdRevenue:onFailure:", (r, a) => Add (r, a [1], "adRevenue", null, Plain (a [0])));
			Both ("reportECommerce:onFailure:", (r, a) => Add (r, a [1], "ecommerce", (string) Plain (a.Obj (0).Ivars ["type"]), Plain (a [0])));
			Both ("reportUserProfile:onFailure:", (r, a) => {
				var updates = (List<object>) Plain (a.Obj (0).Ivars.GetValueOrDefault ("updates"));
				return Add (r, a [1], "profile", null, updates, updates is null || updates.Count == 0 ? (4, "The user profile has no updates.") : default);
			});
			Both ("setupWebViewReporting:onFailure:", (r, a) => {
				if (!r.Activated)
					return Fail (a [1], 1, NotActivated);
				var content = Native.Send (a [0], "userContentController");
				if (content == IntPtr.Zero)
					return Fail (a [1], 5, "The controller gave no user content controller.");
				Native.Send (content, "addScriptMessageHandler:name:", Native.New ("AMAJSReporter", r), Native.New ("NSString", JSHandlerName));
				return IntPtr.Zero;
			});
			Both ("sendEventsBuffer", (r, a) => Send (r));
			Both ("setDataSendingEnabled:", (r, a) => Set (() => r.DataSending = a.Bool (0)));
			Both ("pauseSession", (r, a) => Set (() => r.PausedAt = DateTime.UtcNow));
			Both ("resumeSession", (r, a) => Set (() => {
				if (r.PausedAt is DateTime paused && (DateTime.UtcNow - paused).TotalSeconds >= r.SessionTimeout)
					r.Session++;
				r.PausedAt = null;
			}));
			Both ("setAppEnvironmentValue:forKey:", (r, a) => Set (() => {
				if (a [0] == IntPtr.Zero)
					r.Environment.Remove (a.Str (1));
				else
					r.Environment [a.Str (1)] = a.Str (0);
			}));
			Both ("clearAppEnvironment", (r, a) => Set (r.Environment.Clear));
			Both ("userProfileID", (r, a) => CFString.CreateNative (r.UserProfileID));
			Both ("setUserProfileID:", (r, a) => Set (() => r.UserProfileID = a.Str (0)));

			metrica ["+activateWithConfiguration:"] = (self, a) => Set (() => {
				if (main.Activated)
					return;
				Configure (main, a.Obj (0).Ivars);
				deviceID ??= Guid.NewGuid ().ToString ("N");
				deviceIDHash ??= BitConverter.ToUInt64 (SHA256.HashData (Encoding.UTF8.GetBytes (deviceID))).ToString ();
				uuid ??= Guid.NewGuid ().ToString ("N");
			});
			metrica ["+activateReporterWithConfiguration:"] = (self, a) => Set (() => {
				var config = a.Obj (0).Ivars;
				if (!reporters.ContainsKey ((string) Plain (config ["APIKey"])))
					Configure (NewReporter ((string) Plain (config ["APIKey"])), config);
			});
			metrica ["+reporterForAPIKey:"] = (self, a) => {
				lock (gate)
					return (reporters.GetValueOrDefault (a.Str (0)) ?? NewReporter (a.Str (0))).Handle;
			};
			metrica ["+isActivated"] = (self, a) => main.Activated ? 1 : 0;
			metrica ["+reportExternalAttribution:source:onFailure:"] = (self, a) => Add (main, a [2], "attribution", a.Str (1), Plain (a [0]),
				constants.Any (c => c.Key.StartsWith ("kAMAAttributionSource") && c.Value == a.Str (1)) ? default : (3, $"Unknown attribution source '{a.Str (1)}'."));
			metrica ["+trackOpeningURL:"] = (self, a) => main.Activated ? Add (main, IntPtr.Zero, "openURL", (string) Plain (a [0]), null) : IntPtr.Zero;
			metrica ["+isLocationTrackingEnabled"] = (self, a) => locationTracking ? 1 : 0;
			metrica ["+setLocationTrackingEnabled:"] = (self, a) => Set (() => locationTracking = a.Bool (0));
			metrica ["+isAccurateLocationTrackingEnabled"] = (self, a) => accurateLocationTracking ? 1 : 0;
			metrica ["+setAccurateLocationTrackingEnabled:"] = (self, a) => Set (() => accurateLocationTracking = a.Bool (0));
			metrica ["+allowsBackgroundLocationUpdates"] = (self, a) => allowsBackgroundLocationUpdates ? 1 : 0;
			metrica ["+setAllowsBackgroundLocationUpdates:"] = (self, a) => Set (() => allowsBackgroundLocationUpdates = a.Bool (0));
			metrica ["+customLocation"] = (self, a) => customLocation;
			metrica ["+setCustomLocation:"] = (self, a) => Set (() => customLocation = a [0] == IntPtr.Zero ? IntPtr.Zero : Native.New ("CLLocation", a.Obj (0).Value));
			metrica ["+deviceID"] = (self, a) => CFString.CreateNative (deviceID);
			metrica ["+deviceIDHash"] = (self, a) => CFString.CreateNative (deviceIDHash);
			metrica ["+UUID"] = (self, a) => CFString.CreateNative (uuid);
			metrica ["+libraryVersion"] = (self, a) => CFString.CreateNative (LibraryVersion);
			metrica ["+requestStartupIdentifiersWithCompletionQueue:completionBlock:"] = (self, a) => Identifiers (null, a [0], a [1]);
			metrica ["+requestStartupIdentifiersWithKeys:completionQueue:completionBlock:"] = (self, a) =>
				Identifiers (((List<IntPtr>) a.Obj (0).Value).Select (h => CFString.FromHandle (h)).ToList (), a [1], a [2]);

			var js = Native.Define ("AMAJSReporter", "NSObject").Methods;
			js ["-reportJSEvent:value:"] = (self, a) => Add ((Reporter) self.Value, IntPtr.Zero, "jsEvent", a.Str (0), a.Str (1));
			js ["-reportJSInitEvent:"] = (self, a) => Add ((Reporter) self.Value, IntPtr.Zero, "jsInit", a.Str (0), null);
		}

		static Reporter NewReporter (string apiKey)
		{
			var r = new Reporter { APIKey = apiKey, Activated = true };
			r.Handle = Native.New ("AMAReporter", r);
			reporters [apiKey] = r;
			return r;
		}

		static void Configure (Reporter r, Dictionary<string, IntPtr> config)
		{
			r.APIKey = (string) Plain (config ["APIKey"]);
			r.Activated = true;
			r.DataSending = (config.GetValueOrDefault ("dataSendingEnabled") & 0xff) != 0;
			r.SessionTimeout = (ulong) config.GetValueOrDefault ("sessionTimeout");
			r.MaxReportsCount = (ulong) config.GetValueOrDefault ("maxReportsCount");
			if (config.GetValueOrDefault ("userProfileID") is var id && id != IntPtr.Zero)
				r.UserProfileID = CFString.FromHandle (id);
		}

		static IntPtr Set (Action change)
		{
			lock (gate)
				change ();
			return IntPtr.Zero;
		}

		// Buffers a report, or hands onFailure an NSError when it cannot be taken.
		static IntPtr Add (Reporter r, IntPtr onFailure, string type, string name, object value, (int code, string description) error = default)
		{
			if (!r.Activated)
				return Fail (onFailure, 1, NotActivated);
			if (type == "event" && string.IsNullOrEmpty (name))
				return Fail (onFailure, 2, "The event name is empty.");
			if (error.description is not null)
				return Fail (onFailure, error.code, error.description);
			lock (gate) {
				r.Buffer.Add (new Report {
					APIKey = r.APIKey, Type = type, Name = name, Value = value, Session = r.Session,
					UserProfileID = r.UserProfileID, AppEnvironment = new SortedDictionary<string, string> (r.Environment),
				});
				if (r.MaxReportsCount > 0 && (ulong) r.Buffer.Count >= r.MaxReportsCount)
					Send (r);
			}
			return IntPtr.Zero;
		}

		// The buffer goes to the server, never while data sending is disabled.
		static IntPtr Send (Reporter r)
		{
			lock (gate) {
				if (r.DataSending) {
					serverLog.AddRange (r.Buffer);
					r.Buffer.Clear ();
				}
			}
			return IntPtr.Zero;
		}

		static unsafe IntPtr Fail (IntPtr onFailure, int code, string description)
		{
			if (onFailure != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) BlockLiteral.Invoke (onFailure)) (onFailure, NSError.Create (ErrorDomain, code, description));
			return IntPtr.Zero;
		}

		static unsafe IntPtr Identifiers (List<string> keys, IntPtr queue, IntPtr completion)
		{
			var block = BlockLiteral.Copy (completion);
			IntPtr error = IntPtr.Zero;
			var ids = new List<KeyValuePair<IntPtr, IntPtr>> ();
			if (!main.Activated)
				error = NSError.Create (ErrorDomain, 1, NotActivated);
			else
				foreach (var (key, value) in new [] { ("kAMADeviceIDKey", deviceID), ("kAMADeviceIDHashKey", deviceIDHash), ("kAMAUUIDKey", uuid) })
					if (keys is null || keys.Contains (constants [key]))
						ids.Add (KeyValuePair.Create (Native.New ("NSString", constants [key]), Native.New ("NSString", value)));
			var dictionary = Native.New ("NSDictionary", ids);
			Action run = () => {
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void>) BlockLiteral.Invoke (block)) (block, dictionary, error);
				BlockLiteral.Release (block);
			};
			if (queue == IntPtr.Zero)
				Task.Run (run);
			else
				DispatchQueue.Async (queue, run);
			return IntPtr.Zero;
		}

		// A native value as plain .NET values; data objects become dictionaries of their values.
		static object Plain (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (!Native.TryGet (handle, out var obj))
				return (long) handle;
			return obj.Value switch {
				string or decimal or byte [] or CLLocationCoordinate2D => obj.Value,
				List<IntPtr> list => list.Select (Plain).ToList (),
				List<KeyValuePair<IntPtr, IntPtr>> pairs => pairs.ToDictionary (p => Plain (p.Key).ToString (), p => Plain (p.Value)),
				Dictionary<string, object> update => update,
				_ => obj.Ivars.ToDictionary (p => p.Key, p => Plain (p.Value)),
			};
		}
	}
}
