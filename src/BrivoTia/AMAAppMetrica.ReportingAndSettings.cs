/*
 * Exposes the class methods and class properties of the native AMAAppMetrica class to C#, plus its
 * constructors. Each static member sends a selector to class_ptr, the class handle declared in the
 * other partial file, through the Objective-C runtime's messaging functions. Arguments are
 * converted to native form before the send: wrapped objects become handles through
 * GetNonNullHandle or GetHandle, strings become native strings through CFString.CreateNative and
 * are released after the call, and callbacks become block literals that are disposed in a finally.
 * Results come back the other way, with strings read by CFString.FromHandle and objects resolved
 * to managed wrappers by the runtime.
 */
using System;
using System.ComponentModel;
using ObjCRuntime;
using CoreFoundation;
using Foundation;
using CoreLocation;
using ApiDefinition;

namespace BrivoTia
{
    unsafe public partial class AMAAppMetrica
    {

		// -(instancetype _Nonnull)init;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		public AMAAppMetrica () : base (NSObjectFlag.Empty)
		{
			// IsDirectBinding is true only when the runtime type of this object is in the binding
			// assembly itself. A subclass declared in another assembly gets false, and init is
			// then sent to the superclass implementation instead of being dispatched back through
			// the subclass.
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
			if (IsDirectBinding) {
				// InitializeHandle stores the pointer returned by init as this object's native
				// handle. The selector name is passed along so that a failure to get a handle can
				// report which call produced it.
				InitializeHandle (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				// msgSendSuper starts the lookup at the superclass of this object's class, so init
				// runs the native implementation rather than the one a managed subclass may export
				// under the same selector.
				InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// Takes the NSObjectFlag path, which allocates nothing and sets no handle. A subclass
		/// using this constructor has to create and assign the native object itself.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected AMAAppMetrica (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps a native instance that already exists under handle. Nothing is allocated and init
		/// is not sent.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal AMAAppMetrica (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == Messaging.this_assembly;
		}

		// +(void)activateReporterWithConfiguration:(AMAReporterConfiguration * _Nonnull)configuration;
		[Export ("activateReporterWithConfiguration:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void ActivateReporterWithConfiguration (AMAReporterConfiguration configuration)
		{
			// GetNonNullHandle throws ArgumentNullException naming configuration when it is null,
			// so the native method, whose parameter is _Nonnull, never receives nil.
			var handle = configuration.GetNonNullHandle(nameof(configuration));
			// These are class (+) methods, so the receiver is class_ptr and no AMAAppMetrica
			// instance is needed.
			Messaging.void_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("activateReporterWithConfiguration:"), handle);
		}

		// +(void)activateWithConfiguration:(AMAAppMetricaConfiguration * _Nonnull)configuration;
		[Export ("activateWithConfiguration:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void ActivateWithConfiguration (AMAAppMetricaConfiguration configuration)
		{
			// Applies the same null rule as ActivateReporterWithConfiguration before the send.
			var handle = configuration.GetNonNullHandle(nameof(configuration));
			Messaging.void_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("activateWithConfiguration:"), handle);
		}

		// +(void)clearAppEnvironment;
		[Export ("clearAppEnvironment")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void ClearAppEnvironment ()
		{
			// The send carries no arguments besides the receiver and the selector.
			Messaging.void_objc_msgSend (class_ptr, Selector.GetHandle ("clearAppEnvironment"));
		}

		// +(void)pauseSession;
		[Export ("pauseSession")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void PauseSession ()
		{
			Messaging.void_objc_msgSend (class_ptr, Selector.GetHandle ("pauseSession"));
		}

		// +(void)reportAdRevenue:(AMAAdRevenueInfo * _Nonnull)adRevenue onFailure:(void(^ _Nullable)(NSError * _Nonnull))onFailure;
		[Export ("reportAdRevenue:onFailure:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		unsafe public static void ReportAdRevenue (AMAAdRevenueInfo adRevenue, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> onFailure)
		{
			// adRevenue must not be null, but onFailure may be, matching the _Nonnull and
			// _Nullable parts of the native signature.
			var handle = adRevenue.GetNonNullHandle(nameof(adRevenue));
			// CreateNullableBlock wraps onFailure in a block literal on the stack so the native
			// side can call back into the managed delegate with an NSError.
			var __block_handler = Trampolines.SDActionArity1V0.CreateNullableBlock (onFailure);
			try {
				BlockLiteral* basePtr;
				// A null onFailure is sent as a nil block. Otherwise the address of the stack
				// literal is passed, and it stays valid only until the finally below, so a callee
				// that keeps the block has to copy it.
				if (onFailure is null)
					basePtr = null;
				else
					basePtr = &__block_handler;
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportAdRevenue:onFailure:"), handle, (IntPtr) (basePtr));
			} finally {
				// Disposing in the finally releases what the literal holds whether or not the send
				// throws.
				__block_handler.Dispose ();
			}
		}

		// +(void)reportECommerce:(AMAECommerce * _Nonnull)eCommerce onFailure:(void(^ _Nullable)(NSError * _Nonnull))onFailure;
		[Export ("reportECommerce:onFailure:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		unsafe public static void ReportECommerce (AMAECommerce eCommerce, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> onFailure)
		{
			// Uses the same handle-then-block sequence as ReportAdRevenue, with eCommerce required
			// to be non-null.
			var handle = eCommerce.GetNonNullHandle(nameof(eCommerce));
			var __block_handler = Trampolines.SDActionArity1V0.CreateNullableBlock (onFailure);
			try {
				BlockLiteral* basePtr;
				if (onFailure is null)
					basePtr = null;
				else
					basePtr = &__block_handler;
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportECommerce:onFailure:"), handle, (IntPtr) (basePtr));
			} finally {
				__block_handler.Dispose ();
			}
		}

		// +(void)reportEvent:(NSString * _Nonnull)name onFailure:(void(^ _Nullable)(NSError * _Nonnull))onFailure;
		[Export ("reportEvent:onFailure:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		unsafe public static void ReportEvent (string name, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> onFailure)
		{
			// The null check comes before CreateNative, so a null name throws before any native
			// string exists.
			if (name is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (name));
			// nsname is a native string owned by this method. It is released after the send
			// returns.
			var nsname = CoreFoundation.CFString.CreateNative (name);
			var __block_handler = Trampolines.SDActionArity1V0.CreateNullableBlock (onFailure);
			try {
				BlockLiteral* basePtr;
				if (onFailure is null)
					basePtr = null;
				else
					basePtr = &__block_handler;
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportEvent:onFailure:"), nsname, (IntPtr) (basePtr));
				// Released once the send returns. If the native side keeps the name past the call,
				// it must have retained or copied it.
				CoreFoundation.CFString.ReleaseNative (nsname);
			} finally {
				__block_handler.Dispose ();
			}
		}

		// +(void)reportEvent:(NSString * _Nonnull)name parameters:(NSDictionary * _Nullable)params onFailure:(void(^ _Nullable)(NSError * _Nonnull))onFailure;
		[Export ("reportEvent:parameters:onFailure:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		unsafe public static void ReportEvent (string name, NSDictionary @params, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> onFailure)
		{
			if (name is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (name));
			// GetHandle gives a zero handle for a null dictionary, which is sent as nil because
			// parameters is _Nullable. Unlike GetNonNullHandle, it throws nothing.
			var handle = @params.GetHandle ();
			var nsname = CoreFoundation.CFString.CreateNative (name);
			var __block_handler = Trampolines.SDActionArity1V0.CreateNullableBlock (onFailure);
			try {
				BlockLiteral* basePtr;
				if (onFailure is null)
					basePtr = null;
				else
					basePtr = &__block_handler;
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportEvent:parameters:onFailure:"), nsname, handle, (IntPtr) (basePtr));
				CoreFoundation.CFString.ReleaseNative (nsname);
			} finally {
				__block_handler.Dispose ();
			}
		}

		// +(void)reportExternalAttribution:(NSDictionary * _Nonnull)attribution source:(NSString * _Nonnull)source onFailure:(void(^ _Nullable)(NSError * _Nonnull))onFailure;
		[Export ("reportExternalAttribution:source:onFailure:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		unsafe public static void ReportExternalAttribution (NSDictionary attribution, string source, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> onFailure)
		{
			// attribution is checked before source, so when both are null the exception names
			// attribution.
			var attributionHandle = attribution.GetNonNullHandle(nameof(attribution));
			if (source is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (source));
			var nssource = CoreFoundation.CFString.CreateNative (source);
			var __block_handler = Trampolines.SDActionArity1V0.CreateNullableBlock (onFailure);
			try {
				BlockLiteral* basePtr;
				if (onFailure is null)
					basePtr = null;
				else
					basePtr = &__block_handler;
				// Argument order follows the selector: the attribution dictionary, then the source
				// string, then the failure block.
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportExternalAttribution:source:onFailure:"), attributionHandle, nssource, (IntPtr) (basePtr));
				CoreFoundation.CFString.ReleaseNative (nssource);
			} finally {
				__block_handler.Dispose ();
			}
		}

		// +(void)reportRevenue:(AMARevenueInfo * _Nonnull)revenueInfo onFailure:(void(^ _Nullable)(NSError * _Nonnull))onFailure;
		[Export ("reportRevenue:onFailure:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		unsafe public static void ReportRevenue (AMARevenueInfo revenueInfo, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> onFailure)
		{
			// Same pattern as the other reporting calls, with revenueInfo required to be non-null.
			var handle = revenueInfo.GetNonNullHandle(nameof(revenueInfo));
			var __block_handler = Trampolines.SDActionArity1V0.CreateNullableBlock (onFailure);
			try {
				BlockLiteral* basePtr;
				if (onFailure is null)
					basePtr = null;
				else
					basePtr = &__block_handler;
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportRevenue:onFailure:"), handle, (IntPtr) (basePtr));
			} finally {
				__block_handler.Dispose ();
			}
		}

		// +(void)reportUserProfile:(AMAUserProfile * _Nonnull)userProfile onFailure:(void(^ _Nullable)(NSError * _Nonnull))onFailure;
		[Export ("reportUserProfile:onFailure:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		unsafe public static void ReportUserProfile (AMAUserProfile userProfile, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> onFailure)
		{
			// Same pattern as the other reporting calls, with userProfile required to be non-null.
			var handle = userProfile.GetNonNullHandle(nameof(userProfile));
			var __block_handler = Trampolines.SDActionArity1V0.CreateNullableBlock (onFailure);
			try {
				BlockLiteral* basePtr;
				if (onFailure is null)
					basePtr = null;
				else
					basePtr = &__block_handler;
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("reportUserProfile:onFailure:"), handle, (IntPtr) (basePtr));
			} finally {
				__block_handler.Dispose ();
			}
		}

		// +(AMAAppMetricaReporting * _Nonnull)reporterForAPIKey:(NSString * _Nonnull)APIKey;
		[Export ("reporterForAPIKey:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static IAMAAppMetricaReporting ReporterForAPIKey (string APIKey)
		{
			// Unlike the reporting methods, this one takes no callback. The API key is its only
			// argument and must not be null.
			if (APIKey is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (APIKey));
			var nsAPIKey = CoreFoundation.CFString.CreateNative (APIKey);
			// GetINativeObject returns the live peer of this native reporter, or wraps it in the
			// protocol's wrapper, whose members send to the native reporter.
			var ret = Runtime.GetINativeObject<IAMAAppMetricaReporting> (Messaging.NativeHandle_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("reporterForAPIKey:"), nsAPIKey), false);
			// Released after the reply has been wrapped, because the native string is only needed
			// for the duration of the send.
			CoreFoundation.CFString.ReleaseNative (nsAPIKey);
			return ret;
		}

		// +(void)resumeSession;
		[Export ("resumeSession")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void ResumeSession ()
		{
			Messaging.void_objc_msgSend (class_ptr, Selector.GetHandle ("resumeSession"));
		}

		// +(void)sendEventsBuffer;
		[Export ("sendEventsBuffer")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void SendEventsBuffer ()
		{
			// Sends only a selector. Nothing in this method waits for the buffered events to be
			// delivered.
			Messaging.void_objc_msgSend (class_ptr, Selector.GetHandle ("sendEventsBuffer"));
		}

		// +(void)setAppEnvironmentValue:(NSString * _Nonnull)value forKey:(NSString * _Nonnull)key;
		[Export ("setAppEnvironmentValue:forKey:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void SetAppEnvironmentValue (string value, string key)
		{
			if (key is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (key));
			var nsvalue = CoreFoundation.CFString.CreateNative (value);
			var nskey = CoreFoundation.CFString.CreateNative (key);
			// value comes first and key second, matching the parameter order of
			// setAppEnvironmentValue:forKey:.
			Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("setAppEnvironmentValue:forKey:"), nsvalue, nskey);
			// Both native strings are released after the send, in the order they were created.
			CoreFoundation.CFString.ReleaseNative (nsvalue);
			CoreFoundation.CFString.ReleaseNative (nskey);
		}

		// +(void)setDataSendingEnabled:(BOOL)enabled;
		[Export ("setDataSendingEnabled:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void SetDataSendingEnabled (bool enabled)
		{
			// The managed bool is passed as the Objective-C BOOL argument.
			Messaging.void_objc_msgSend_bool (class_ptr, Selector.GetHandle ("setDataSendingEnabled:"), enabled);
		}

		// +(void)setupWebViewReporting:(AMAJSControlling * _Nonnull)controller onFailure:(void(^ _Nullable)(NSError * _Nonnull))onFailure;
		[Export ("setupWebViewReporting:onFailure:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		unsafe public static void SetupWebViewReporting (AMAJSControlling controller, [BlockProxy (typeof (Trampolines.NIDActionArity1V0))] Action<NSError> onFailure)
		{
			// controller must not be null. The failure block follows the same nullable handling as
			// the reporting calls.
			var handle = controller.GetNonNullHandle(nameof(controller));
			var __block_handler = Trampolines.SDActionArity1V0.CreateNullableBlock (onFailure);
			try {
				BlockLiteral* basePtr;
				if (onFailure is null)
					basePtr = null;
				else
					basePtr = &__block_handler;
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("setupWebViewReporting:onFailure:"), handle, (IntPtr) (basePtr));
			} finally {
				__block_handler.Dispose ();
			}
		}

		// +(void)trackOpeningURL:(NSURL * _Nonnull)URL;
		[Export ("trackOpeningURL:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static void TrackOpeningURL (NSUrl URL)
		{
			// URL must not be null, because the native parameter is _Nonnull.
			var handle = URL.GetNonNullHandle(nameof(URL));
			Messaging.void_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("trackOpeningURL:"), handle);
		}

		// @property (readwrite, nonatomic, class) BOOL accurateLocationTrackingEnabled;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static bool AccurateLocationTrackingEnabled {
			// The getter selector carries the is prefix while the setter uses the plain property
			// name, as the native property declares.
			[Export ("isAccurateLocationTrackingEnabled")]
			get {
				return Messaging.bool_objc_msgSend (class_ptr, Selector.GetHandle ("isAccurateLocationTrackingEnabled"));
			}
			[Export ("setAccurateLocationTrackingEnabled:")]
			set {
				Messaging.void_objc_msgSend_bool (class_ptr, Selector.GetHandle ("setAccurateLocationTrackingEnabled:"), value);
			}
		}

		// @property (readwrite, nonatomic, class) BOOL allowsBackgroundLocationUpdates;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static bool AllowsBackgroundLocationUpdates {
			[Export ("allowsBackgroundLocationUpdates")]
			get {
				return Messaging.bool_objc_msgSend (class_ptr, Selector.GetHandle ("allowsBackgroundLocationUpdates"));
			}
			[Export ("setAllowsBackgroundLocationUpdates:")]
			set {
				Messaging.void_objc_msgSend_bool (class_ptr, Selector.GetHandle ("setAllowsBackgroundLocationUpdates:"), value);
			}
		}

		// @property (readwrite, copy, nonatomic, class) CLLocation * _Nullable customLocation __attribute__((NSCopying));
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static CLLocation CustomLocation {
			[Export ("customLocation", ArgumentSemantic.Copy)]
			get {
				// GetNSObject returns the existing managed wrapper for the returned pointer or
				// creates one, and yields null when customLocation is nil.
				return Runtime.GetNSObject<CLLocation> (Messaging.NativeHandle_objc_msgSend (class_ptr, Selector.GetHandle ("customLocation")));
			}
			[Export ("setCustomLocation:", ArgumentSemantic.Copy)]
			set {
				// A null value gives a zero handle, which is sent as nil and allowed by the
				// _Nullable property. The property is declared copy, so the native side stores its
				// own copy.
				var handle = value.GetHandle ();
				Messaging.void_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("setCustomLocation:"), handle);
			}
		}

		// @property (readonly, copy, nonatomic, class) NSString * _Nonnull deviceIDHash;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static string DeviceIDHash {
			[Export ("deviceIDHash")]
			get {
				// Converts the returned native string into a new managed string on each read.
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (class_ptr, Selector.GetHandle ("deviceIDHash")));
			}
		}

		// @property (readonly, copy, nonatomic, class) NSString * _Nonnull libraryVersion;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static string LibraryVersion {
			[Export ("libraryVersion")]
			get {
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (class_ptr, Selector.GetHandle ("libraryVersion")));
			}
		}

		// @property (readwrite, nonatomic, class) BOOL locationTrackingEnabled;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static bool LocationTrackingEnabled {
			[Export ("isLocationTrackingEnabled")]
			get {
				// This is a separate setting from AccurateLocationTrackingEnabled, read and
				// written through its own selectors.
				return Messaging.bool_objc_msgSend (class_ptr, Selector.GetHandle ("isLocationTrackingEnabled"));
			}
			[Export ("setLocationTrackingEnabled:")]
			set {
				Messaging.void_objc_msgSend_bool (class_ptr, Selector.GetHandle ("setLocationTrackingEnabled:"), value);
			}
		}

		// @property (readonly, copy, nonatomic, class) NSString * _Nonnull UUID;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static string UUID {
			[Export ("UUID")]
			get {
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (class_ptr, Selector.GetHandle ("UUID")));
			}
		}

		// @property (readonly, nonatomic, class, getter=isActivated) BOOL activated;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static bool Activated {
			[Export ("isActivated")]
			get {
				// Read-only, with no setter. It reports the native activation state, which the
				// Activate calls above change.
				return Messaging.bool_objc_msgSend (class_ptr, Selector.GetHandle ("isActivated"));
			}
		}
	}
}
