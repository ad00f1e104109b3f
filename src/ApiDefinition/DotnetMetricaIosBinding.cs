/*
 * Bridges a native ad-revenue record into managed code by sending Objective-C messages through the
 * runtime's objc_msgSend and objc_msgSendSuper entry points. Messaging declares one P/Invoke per
 * return and argument shape, and AMAAdRevenueInfo routes each constructor, copy method and
 * read-only property through the matching one. Every AMAAdRevenueInfo constructor sets
 * IsDirectBinding by comparing the runtime type's assembly with Messaging.this_assembly, and every
 * member then sends either to Handle or to SuperHandle based on that flag. Strings cross as
 * CFStrings, object results are wrapped by Runtime.GetNSObject, and selectors are looked up by
 * name on each call.
 */
using System;
using System.Runtime.InteropServices;
using Foundation;
using ObjCRuntime;

namespace ApiDefinition
{
    /// <summary>
    /// P/Invoke needs a fixed signature per declaration, so the two native symbols are declared
    /// many times; each name gives the return type, then the argument types that follow the
    /// receiver and selector, and the declared types must match the native method's parameters
    /// exactly.
    /// </summary>
    static class Messaging
    {
        /// <summary>
        /// Every extern below loads its symbol from this system library, so changing the path moves
        /// all of them at once.
        /// </summary>
        internal const string LIBOBJC_DYLIB = "/usr/lib/libobjc.dylib";

        /// <summary>
        /// Takes no arguments after the selector and returns a raw pointer with no wrapping or
        /// ownership handling.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern IntPtr IntPtr_objc_msgSend(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// The Super variants take as receiver a pointer to an objc_super record rather than an
        /// object, and method lookup then starts at the recorded class instead of the object's own
        /// class.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern IntPtr IntPtr_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern IntPtr IntPtr_objc_msgSend_IntPtr(IntPtr receiver, IntPtr selector, IntPtr arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern IntPtr IntPtr_objc_msgSendSuper_IntPtr(IntPtr receiver, IntPtr selector, IntPtr arg1);

        /// <summary>
        /// The NativeHandle return shape is the one the property getters use for both string and
        /// object results before converting them.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Returns the native unsigned word unchanged; the AdType getter reads its enum value
        /// through this shape and casts it.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern nuint UIntPtr_objc_msgSend(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern nuint UIntPtr_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// Two object arguments returning an object, which is the shape of the
        /// initWithAdRevenue:currency: send in the AMAAdRevenueInfo constructor.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2);

        /// <summary>
        /// One object argument returning an object, which is the shape of the copyWithZone: and
        /// mutableCopyWithZone: sends.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1);

        /// <summary>
        /// The return is marshaled as a single byte because the P/Invoke default for bool is a
        /// four-byte value, which would read three bytes the native side never set.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern bool bool_objc_msgSend(IntPtr receiver, IntPtr selector);

        [return: MarshalAs(UnmanagedType.I1)]
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern bool bool_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// The bool argument is likewise passed as one byte so it lines up with the native one-byte
        /// parameter.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern void void_objc_msgSend_bool(IntPtr receiver, IntPtr selector, [MarshalAs(UnmanagedType.I1)] bool arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern void void_objc_msgSendSuper_bool(IntPtr receiver, IntPtr selector, [MarshalAs(UnmanagedType.I1)] bool arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern void void_objc_msgSend_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern void void_objc_msgSendSuper_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern void void_objc_msgSend_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern void void_objc_msgSendSuper_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern void void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2, ObjCRuntime.NativeHandle arg3);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern void void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2, ObjCRuntime.NativeHandle arg3);

        /// <summary>
        /// No argument and no result, for messages sent only for their effect.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern void void_objc_msgSend(IntPtr receiver, IntPtr selector);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern void void_objc_msgSendSuper(IntPtr receiver, IntPtr selector);

        /// <summary>
        /// The nuint argument is pointer-sized, so it matches a native unsigned word on both 32-bit
        /// and 64-bit targets.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern void void_objc_msgSend_UIntPtr(IntPtr receiver, IntPtr selector, nuint arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern void void_objc_msgSendSuper_UIntPtr(IntPtr receiver, IntPtr selector, nuint arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_UIntPtr(IntPtr receiver, IntPtr selector, nuint arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_UIntPtr(IntPtr receiver, IntPtr selector, nuint arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_UIntPtr_UIntPtr(IntPtr receiver, IntPtr selector, nuint arg1, nuint arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_UIntPtr_UIntPtr(IntPtr receiver, IntPtr selector, nuint arg1, nuint arg2);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_UIntPtr_UIntPtr_UIntPtr(IntPtr receiver, IntPtr selector, nuint arg1, nuint arg2, nuint arg3);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_UIntPtr_UIntPtr_UIntPtr(IntPtr receiver, IntPtr selector, nuint arg1, nuint arg2, nuint arg3);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_bool(IntPtr receiver, IntPtr selector, [MarshalAs(UnmanagedType.I1)] bool arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_bool(IntPtr receiver, IntPtr selector, [MarshalAs(UnmanagedType.I1)] bool arg1);

        /// <summary>
        /// The double is passed by value, so this declaration suits only a native parameter that is
        /// a double and not a float.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_Double(IntPtr receiver, IntPtr selector, System.Double arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_Double(IntPtr receiver, IntPtr selector, System.Double arg1);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2, ObjCRuntime.NativeHandle arg3, ObjCRuntime.NativeHandle arg4);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2, ObjCRuntime.NativeHandle arg3, ObjCRuntime.NativeHandle arg4);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2, ObjCRuntime.NativeHandle arg3);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2, ObjCRuntime.NativeHandle arg3);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2, ObjCRuntime.NativeHandle arg3, ObjCRuntime.NativeHandle arg4, ObjCRuntime.NativeHandle arg5, ObjCRuntime.NativeHandle arg6, ObjCRuntime.NativeHandle arg7);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2, ObjCRuntime.NativeHandle arg3, ObjCRuntime.NativeHandle arg4, ObjCRuntime.NativeHandle arg5, ObjCRuntime.NativeHandle arg6, ObjCRuntime.NativeHandle arg7);

        /// <summary>
        /// Argument order matters here: the third argument is a nuint between object handles, so
        /// calling this shape for a method whose parameters differ would misplace every later
        /// argument.
        /// </summary>
        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSend")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSend_NativeHandle_NativeHandle_UIntPtr_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2, nuint arg3, ObjCRuntime.NativeHandle arg4, ObjCRuntime.NativeHandle arg5, ObjCRuntime.NativeHandle arg6, ObjCRuntime.NativeHandle arg7);

        [DllImport(LIBOBJC_DYLIB, EntryPoint = "objc_msgSendSuper")]
        public static extern ObjCRuntime.NativeHandle NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle_UIntPtr_NativeHandle_NativeHandle_NativeHandle_NativeHandle(IntPtr receiver, IntPtr selector, ObjCRuntime.NativeHandle arg1, ObjCRuntime.NativeHandle arg2, nuint arg3, ObjCRuntime.NativeHandle arg4, ObjCRuntime.NativeHandle arg5, ObjCRuntime.NativeHandle arg6, ObjCRuntime.NativeHandle arg7);

        /// <summary>
        /// The assembly that holds Messaging; constructors compare the runtime type's assembly with
        /// it, so an instance of a subclass declared in another assembly gets IsDirectBinding false
        /// and its calls go through SuperHandle, reaching this class's native implementation
        /// instead of re-entering a subclass override.
        /// </summary>
        internal static System.Reflection.Assembly this_assembly = typeof(Messaging).Assembly;
    }
}

namespace BrivoTia
{
	/// <summary>
	/// The second argument marks the type as wrapping an existing native class named
	/// AMAAdRevenueInfo, so the name must match the native class exactly.
	/// </summary>
	[Register ("AMAAdRevenueInfo", true)]
	public class AMAAdRevenueInfo : Foundation.NSObject, Foundation.INSCopying, ObjCRuntime.INativeObject, System.IDisposable, Foundation.INSMutableCopying {
		/// <summary>
		/// The native class handle is looked up once by name when the type is initialised and then
		/// reused by ClassHandle.
		/// </summary>
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		static readonly ObjCRuntime.NativeHandle class_ptr = ObjCRuntime.Class.GetHandle ("AMAAdRevenueInfo");


		/// <summary>
		/// Lets a derived class build the managed part through the flag path of the base, without
		/// sending any init message from here.
		/// </summary>
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected AMAAdRevenueInfo (Foundation.NSObjectFlag t) : base (t)
		{
			// The flag has to be set in each constructor, since every member reads it before
			// choosing which send to use.
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps a native instance that already exists, for example one returned by a getter or a
		/// copy and surfaced through Runtime.GetNSObject.
		/// </summary>
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Advanced)]
		protected internal AMAAdRevenueInfo (ObjCRuntime.NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;
		}

		/// <summary>
		/// Reports the handle cached in class_ptr as this object's native class.
		/// </summary>
		public override ObjCRuntime.NativeHandle ClassHandle => class_ptr;

		// -(instancetype _Nonnull)initWithAdRevenue:(NSDecimalNumber * _Nonnull)adRevenue currency:(NSString * _Nonnull)currency __attribute__((objc_designated_initializer));
		[Export ("initWithAdRevenue:currency:")]
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public AMAAdRevenueInfo (Foundation.NSDecimalNumber adRevenue, string currency) : base (Foundation.NSObjectFlag.Empty)
		{
			// Both arguments are checked before any native string is created, so a null adRevenue
			// or currency throws ArgumentNullException with that parameter name and nothing native
			// is left to release.
			var native_adRevenue = adRevenue.GetNonNullHandle (nameof (adRevenue));
			if (currency is null) {
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException ("currency");
			}
			// The CFString made here belongs to this constructor and is released after the init
			// send returns.
			var native_currency = CoreFoundation.CFString.CreateNative (currency);
			// Set before the branch below because the branch reads it; the init call itself then
			// follows the same direct-or-super choice as every other member.
			IsDirectBinding = GetType ().Assembly == ApiDefinition.Messaging.this_assembly;

			if (IsDirectBinding) {
				// The init result is handed to InitializeHandle together with the selector name,
				// and that result, not the object the send was made to, becomes this wrapper's
				// handle.
				InitializeHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle_NativeHandle (this.Handle, ObjCRuntime.Selector.GetHandle ("initWithAdRevenue:currency:"), native_adRevenue, native_currency), "initWithAdRevenue:currency:");
			} else {
				InitializeHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("initWithAdRevenue:currency:"), native_adRevenue, native_currency), "initWithAdRevenue:currency:");
			}
			// Released only after the init send has returned, while the native method can still
			// read the string during the call.
			CoreFoundation.CFString.ReleaseNative (native_currency);
		}

		// -(instancetype _Nonnull)copyWithZone:(struct _NSZone * _Nullable)zone __attribute__((ns_returns_retained));
		[Preserve (Conditional = true)]
		[Export ("copyWithZone:")]
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual Foundation.NSObject Copy (Foundation.NSZone zone)
		{
			// A null zone goes as nil, which the native method accepts.
			var native_zone = zone.GetHandle ();

			if (IsDirectBinding) {
				return ObjCRuntime.Runtime.GetNSObject (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, ObjCRuntime.Selector.GetHandle ("copyWithZone:"), native_zone));
			} else {
				return ObjCRuntime.Runtime.GetNSObject (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper_NativeHandle (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("copyWithZone:"), native_zone));
			}
		}

		// -(instancetype _Nonnull)mutableCopyWithZone:(struct _NSZone * _Nullable)zone __attribute__((ns_returns_retained));
		[Preserve (Conditional = true)]
		[Export ("mutableCopyWithZone:")]
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual Foundation.NSObject MutableCopy (Foundation.NSZone zone)
		{
			// As in Copy, a null zone goes through GetHandle and is passed on without a check.
			var native_zone = zone.GetHandle ();

			// Identical to Copy apart from the selector, so any change to one dispatch path should
			// be made in both.
			if (IsDirectBinding) {
				// The result is typed only as NSObject; Runtime.GetNSObject picks or creates the
				// managed wrapper that stands for the returned handle.
				return ObjCRuntime.Runtime.GetNSObject (ApiDefinition.Messaging.NativeHandle_objc_msgSend_NativeHandle (this.Handle, ObjCRuntime.Selector.GetHandle ("mutableCopyWithZone:"), native_zone));
			} else {
				return ObjCRuntime.Runtime.GetNSObject (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper_NativeHandle (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("mutableCopyWithZone:"), native_zone));
			}
		}

		// @property (readonly, copy) NSString * _Nonnull adNetwork;
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual string AdNetwork {
			[Export ("adNetwork")]
			get {
				// String getters convert the returned handle with CFString.FromHandle, which
				// produces a new managed string each time the property is read, so repeated reads
				// cost a native call and a conversion each.
				if (IsDirectBinding) {
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, ObjCRuntime.Selector.GetHandle ("adNetwork")));
				} else {
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("adNetwork")));
				}
			}
		}

		// @property (readonly, copy) NSString * _Nonnull adPlacementID;
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual string AdPlacementID {
			[Export ("adPlacementID")]
			get {
				if (IsDirectBinding) {
					// Same pattern as AdNetwork; only the selector differs.
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, ObjCRuntime.Selector.GetHandle ("adPlacementID")));
				} else {
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("adPlacementID")));
				}
			}
		}

		// @property (readonly, copy) NSString * _Nonnull adPlacementName;
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual string AdPlacementName {
			[Export ("adPlacementName")]
			get {
				if (IsDirectBinding) {
					// Same pattern as AdNetwork; only the selector differs.
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, ObjCRuntime.Selector.GetHandle ("adPlacementName")));
				} else {
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("adPlacementName")));
				}
			}
		}

		// @property (readonly, copy, nonatomic) NSDecimalNumber * _Nonnull adRevenue;
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual Foundation.NSDecimalNumber AdRevenue {
			[Export ("adRevenue", ArgumentSemantic.Retain)]
			get {
				Foundation.NSDecimalNumber ret;
				if (IsDirectBinding) {
					// Runtime.GetNSObject typed as NSDecimalNumber returns the managed wrapper for
					// this handle, so the managed and native objects stay paired.
					ret = ObjCRuntime.Runtime.GetNSObject<Foundation.NSDecimalNumber> (ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, ObjCRuntime.Selector.GetHandle ("adRevenue")));
				} else {
					ret = ObjCRuntime.Runtime.GetNSObject<Foundation.NSDecimalNumber> (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("adRevenue")));
				}
				return ret;
			}
		}

		// @property (readonly, nonatomic) AMAAdType adType;
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual AMAAdType AdType {
			[Export ("adType", ArgumentSemantic.Assign)]
			get {
				AMAAdType ret;
				if (IsDirectBinding) {
					// The nuint result is widened to ulong before the enum cast, so a native value
					// with no named AMAAdType member still comes through unchanged; for example a
					// native 7 becomes (AMAAdType)7 rather than an error.
					ret = (AMAAdType) (ulong) ApiDefinition.Messaging.UIntPtr_objc_msgSend (this.Handle, ObjCRuntime.Selector.GetHandle ("adType"));
				} else {
					ret = (AMAAdType) (ulong) ApiDefinition.Messaging.UIntPtr_objc_msgSendSuper (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("adType"));
				}
				return ret;
			}
		}

		// @property (readonly, copy) NSString * _Nonnull adUnitID;
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual string AdUnitID {
			[Export ("adUnitID")]
			get {
				if (IsDirectBinding) {
					// Same pattern as AdNetwork; only the selector differs.
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, ObjCRuntime.Selector.GetHandle ("adUnitID")));
				} else {
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("adUnitID")));
				}
			}
		}

		// @property (readonly, copy) NSString * _Nonnull adUnitName;
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual string AdUnitName {
			[Export ("adUnitName")]
			get {
				if (IsDirectBinding) {
					// Same pattern as AdNetwork; only the selector differs.
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, ObjCRuntime.Selector.GetHandle ("adUnitName")));
				} else {
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("adUnitName")));
				}
			}
		}

		// @property (readonly, copy) NSString * _Nonnull currency;
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual string Currency {
			[Export ("currency")]
			get {
				if (IsDirectBinding) {
					// Reads back the currency the native object holds, which may differ from the
					// managed string passed to the constructor if the native side normalises it.
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, ObjCRuntime.Selector.GetHandle ("currency")));
				} else {
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("currency")));
				}
			}
		}

		// @property (readonly, copy, nonatomic) NSDictionary<NSString *,NSString *> * _Nonnull payload;
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual Foundation.NSDictionary<Foundation.NSString, Foundation.NSString> Payload {
			[Export ("payload", ArgumentSemantic.Copy)]
			get {
				Foundation.NSDictionary<Foundation.NSString, Foundation.NSString> ret;
				if (IsDirectBinding) {
					// The generic key and value types are applied to the wrapper only; the entries
					// are not checked against them here, so code reading Payload relies on the
					// native side storing string keys and values.
					ret = ObjCRuntime.Runtime.GetNSObject<Foundation.NSDictionary<Foundation.NSString, Foundation.NSString>> (ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, ObjCRuntime.Selector.GetHandle ("payload")));
				} else {
					ret = ObjCRuntime.Runtime.GetNSObject<Foundation.NSDictionary<Foundation.NSString, Foundation.NSString>> (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("payload")));
				}
				return ret;
			}
		}

		// @property (readonly, copy) NSString * _Nullable precision;
		[ObjCRuntime.BindingImpl (ObjCRuntime.BindingImplOptions.GeneratedCode | ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual string Precision {
			[Export ("precision")]
			get {
				if (IsDirectBinding) {
					// The native property is nullable, and CFString.FromHandle returns null for a
					// zero handle, so callers must allow Precision to be null.
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, ObjCRuntime.Selector.GetHandle ("precision")));
				} else {
					return CoreFoundation.CFString.FromHandle (ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, ObjCRuntime.Selector.GetHandle ("precision")));
				}
			}
		}
	}
}
