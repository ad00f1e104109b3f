/*
 * Makes the string constants exported by the linked native library, such as attribution-source
 * names and device-ID keys, available to managed code. Each property looks up its symbol by name
 * through Dlfcn.GetStringConstant the first time it is read, then keeps the result in its matching
 * static field so later reads skip the lookup. No call order is required, and any property can be
 * read first.
 */
using Foundation;
using ObjCRuntime;
using CoreFoundation;

namespace BrivoTia
{
    public static class Constants
	{
		/// <summary>
		/// One cache slot for each property below. Each slot stays null until its getter first
		/// runs, and each getter assigns only its own slot.
		/// </summary>
		static NSString _kAMAAttributionSourceAdjust;
		static NSString _kAMAAttributionSourceAirbridge;
		static NSString _kAMAAttributionSourceAppsflyer;
		static NSString _kAMAAttributionSourceKochava;
		static NSString _kAMAAttributionSourceSingular;
		static NSString _kAMAAttributionSourceTenjin;
		static NSString _kAMADeviceIDHashKey;
		static NSString _kAMADeviceIDKey;
		static NSString _kAMAUUIDKey;

		// extern NSString *const _Nonnull kAMAAttributionSourceAdjust;
		[Field ("kAMAAttributionSourceAdjust", "__Internal")]
		public static NSString kAMAAttributionSourceAdjust {
			// The lookup uses Libraries.__Internal.Handle, which searches the app's own executable
			// image. The symbol must therefore be linked into the app itself.
			get {
				// The null check is the only guard. If the lookup yields null, nothing is cached
				// and the next read repeats the lookup.
				if (_kAMAAttributionSourceAdjust == null)
					_kAMAAttributionSourceAdjust = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "kAMAAttributionSourceAdjust");
				return _kAMAAttributionSourceAdjust;
			}
		}

		// extern NSString *const _Nonnull kAMAAttributionSourceAirbridge;
		[Field ("kAMAAttributionSourceAirbridge", "__Internal")]
		public static NSString kAMAAttributionSourceAirbridge {
			get {
				if (_kAMAAttributionSourceAirbridge == null)
					_kAMAAttributionSourceAirbridge = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "kAMAAttributionSourceAirbridge");
				return _kAMAAttributionSourceAirbridge;
			}
		}

		// extern NSString *const _Nonnull kAMAAttributionSourceAppsflyer;
		[Field ("kAMAAttributionSourceAppsflyer", "__Internal")]
		public static NSString kAMAAttributionSourceAppsflyer {
			get {
				if (_kAMAAttributionSourceAppsflyer == null)
					_kAMAAttributionSourceAppsflyer = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "kAMAAttributionSourceAppsflyer");
				return _kAMAAttributionSourceAppsflyer;
			}
		}

		// extern NSString *const _Nonnull kAMAAttributionSourceKochava;
		[Field ("kAMAAttributionSourceKochava", "__Internal")]
		public static NSString kAMAAttributionSourceKochava {
			get {
				if (_kAMAAttributionSourceKochava == null)
					_kAMAAttributionSourceKochava = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "kAMAAttributionSourceKochava");
				return _kAMAAttributionSourceKochava;
			}
		}

		// extern NSString *const _Nonnull kAMAAttributionSourceSingular;
		[Field ("kAMAAttributionSourceSingular", "__Internal")]
		public static NSString kAMAAttributionSourceSingular {
			get {
				if (_kAMAAttributionSourceSingular == null)
					_kAMAAttributionSourceSingular = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "kAMAAttributionSourceSingular");
				return _kAMAAttributionSourceSingular;
			}
		}

		// extern NSString *const _Nonnull kAMAAttributionSourceTenjin;
		[Field ("kAMAAttributionSourceTenjin", "__Internal")]
		public static NSString kAMAAttributionSourceTenjin {
			get {
				if (_kAMAAttributionSourceTenjin == null)
					_kAMAAttributionSourceTenjin = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "kAMAAttributionSourceTenjin");
				return _kAMAAttributionSourceTenjin;
			}
		}

		// extern NSString *const _Nonnull kAMADeviceIDHashKey;
		[Field ("kAMADeviceIDHashKey", "__Internal")]
		public static NSString kAMADeviceIDHashKey {
			// kAMADeviceIDHashKey and kAMADeviceIDKey are separate symbols with separate slots, so
			// reading one does not resolve the other.
			get {
				if (_kAMADeviceIDHashKey == null)
					_kAMADeviceIDHashKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "kAMADeviceIDHashKey");
				return _kAMADeviceIDHashKey;
			}
		}

		// extern NSString *const _Nonnull kAMADeviceIDKey;
		[Field ("kAMADeviceIDKey", "__Internal")]
		public static NSString kAMADeviceIDKey {
			get {
				if (_kAMADeviceIDKey == null)
					_kAMADeviceIDKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "kAMADeviceIDKey");
				return _kAMADeviceIDKey;
			}
		}

		// extern NSString *const _Nonnull kAMAUUIDKey;
		[Field ("kAMAUUIDKey", "__Internal")]
		public static NSString kAMAUUIDKey {
			// This is the last of the nine constants. After a successful first read, every later
			// read returns the same cached NSString object.
			get {
				if (_kAMAUUIDKey == null)
					_kAMAUUIDKey = Dlfcn.GetStringConstant (Libraries.__Internal.Handle, "kAMAUUIDKey");
				return _kAMAUUIDKey;
			}
		}
    }
}
