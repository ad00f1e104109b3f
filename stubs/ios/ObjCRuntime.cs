// Stand-in for the iOS device's Objective-C runtime and the ObjCRuntime namespace of the platform
// bindings. objc_msgSend is the C in objc.c, loaded for /usr/lib/libobjc.dylib; every message it
// gets lands in Native.Dispatch, which runs the native classes of this stand-in (platform objects in
// Platform.cs, the AMA* SDK in NativeSdk.cs) and the classes the registrar makes for managed
// subclasses. Handles are GCHandle pointers to native objects, which live for the process unless
// the binding frees them (CFString.ReleaseNative, a block literal's Dispose).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Threading;
using Foundation;

namespace ObjCRuntime {
	public readonly struct NativeHandle {
		readonly IntPtr handle;
		public NativeHandle (IntPtr handle) { this.handle = handle; }
		public static NativeHandle Zero => default;
		public IntPtr Handle => handle;
		public static implicit operator IntPtr (NativeHandle value) => value.handle;
		public static implicit operator NativeHandle (IntPtr value) => new NativeHandle (value);
		public override string ToString () => "0x" + handle.ToString ("x");
	}

	public interface INativeObject {
		NativeHandle Handle { get; }
	}

	public static class NativeObjectExtensions {
		public static NativeHandle GetHandle (this INativeObject self) => self is null ? NativeHandle.Zero : self.Handle;

		public static NativeHandle GetNonNullHandle (this INativeObject self, string argumentName)
		{
			if (self is null)
				ThrowHelper.ThrowArgumentNullException (argumentName);
			return self.Handle;
		}
	}

	public static class ThrowHelper {
		[System.Diagnostics.CodeAnalysis.DoesNotReturn]
		public static void ThrowArgumentNullException (string argumentName) => throw new ArgumentNullException (argumentName);
	}

	public abstract class BaseWrapper : INativeObject, IDisposable {
		/// <summary>
		/// The owns argument is ignored and nothing is retained or released. Dispose only clears
		/// the handle. The platform's BaseWrapper retains the native object when it does not own it
		/// and releases it on Dispose.
		/// </summary>
		protected BaseWrapper (NativeHandle handle, bool owns) { Handle = handle; }
		public NativeHandle Handle { get; private set; }
		public void Dispose () => Handle = NativeHandle.Zero;
	}

	public enum ArgumentSemantic { None = -1, Assign = 0, Copy = 1, Retain = 2, Weak = 3, Strong = Retain, UnsafeUnretained = Assign }

	[Flags]
	public enum BindingImplOptions { GeneratedCode = 1, Optimizable = 2 }

	[AttributeUsage (AttributeTargets.All)]
	public sealed class BindingImplAttribute : Attribute {
		public BindingImplAttribute (BindingImplOptions options) { Options = options; }
		public BindingImplOptions Options { get; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class BlockProxyAttribute : Attribute {
		public BlockProxyAttribute (Type type) { Type = type; }
		public Type Type { get; }
	}

	[AttributeUsage (AttributeTargets.Delegate)]
	public sealed class UserDelegateTypeAttribute : Attribute {
		public UserDelegateTypeAttribute (Type userDelegateType) { UserDelegateType = userDelegateType; }
		public Type UserDelegateType { get; }
	}

	[AttributeUsage (AttributeTargets.Enum)]
	public sealed class NativeAttribute : Attribute { }

	public static class Class {
		public static NativeHandle GetHandle (string name) => Native.FindClass (name)?.Handle ?? IntPtr.Zero;
	}

	public static class Selector {
		public static NativeHandle GetHandle (string name) => Native.SelectorHandle (name);
	}

	public static class Libraries {
		public static class __Internal {
			public static readonly IntPtr Handle = new IntPtr (-2);
		}
	}

	public static class Dlfcn {
		/// <summary>
		/// The library handle is ignored, and symbols come only from Native.Symbols, which holds
		/// the object handle itself. The platform's call looks the symbol up with dlsym and reads
		/// the object from the address it finds.
		/// </summary>
		public static NSString GetStringConstant (IntPtr handle, string symbol) =>
			Native.Symbols.TryGetValue (symbol, out var h) ? Runtime.GetNSObject<NSString> (h) : null;
	}

	public static class Runtime {
		public static NSObject GetNSObject (NativeHandle handle) => GetNSObject<NSObject> (handle);

		public static T GetNSObject<T> (NativeHandle handle) where T : NSObject => (T) GetNSObject (handle, typeof (T));

		public static T GetINativeObject<T> (NativeHandle handle, bool owns) where T : class, INativeObject => (T) GetINativeObject (handle, typeof (T));

		internal static object GetINativeObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var obj = Native.Get (handle);
			if (type.IsInstanceOfType (obj.Peer))
				return obj.Peer;
			if (typeof (NSObject).IsAssignableFrom (type))
				return GetNSObject (handle, type);
			var wrapper = type.GetCustomAttribute<ProtocolAttribute> ().WrapperType;
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { (NativeHandle) handle, false }, null);
		}

		// The live peer, else a new peer of the most derived registered type for the native class
		// (the asked type when that one is not of it).
		internal static NSObject GetNSObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var obj = Native.Get (handle);
			if (type.IsInstanceOfType (obj.Peer))
				return (NSObject) obj.Peer;
			var peerType = type;
			for (var c = obj.Class; c is not null; c = c.Super) {
				if (Native.TypeOf (c) is not null) {
					if (type.IsAssignableFrom (c.Type))
						peerType = c.Type;
					break;
				}
			}
			var ctor = peerType.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (NativeHandle) }, null);
			if (ctor is null)
				throw new InvalidCastException ($"Cannot create a {peerType} for a native {obj.Class.Name}.");
			return (NSObject) ctor.Invoke (new object [] { (NativeHandle) handle });
		}
	}

	// The block ABI (isa, flags, reserved, invoke, descriptor), then the managed target.
	[StructLayout (LayoutKind.Sequential)]
	public unsafe struct BlockLiteral : IDisposable {
		IntPtr isa;
		int flags;
		int reserved;
		IntPtr invoke;
		IntPtr block_descriptor;
		IntPtr target;

		public BlockLiteral (void* trampoline, object context, Type trampolineType, string trampolineMethod)
		{
			isa = IntPtr.Zero;
			flags = 0;
			reserved = 0;
			invoke = (IntPtr) trampoline;
			block_descriptor = IntPtr.Zero;
			target = GCHandle.ToIntPtr (GCHandle.Alloc (context));
		}

		public static T GetTarget<T> (IntPtr block) where T : class
		{
			var t = ((BlockLiteral*) block)->target;
			return t == IntPtr.Zero ? null : GCHandle.FromIntPtr (t).Target as T;
		}

		public T GetDelegateForBlock<T> () where T : Delegate => Marshal.GetDelegateForFunctionPointer<T> (invoke);

		internal static IntPtr Invoke (IntPtr block) => ((BlockLiteral*) block)->invoke;

		public void Dispose ()
		{
			if (target != IntPtr.Zero)
				GCHandle.FromIntPtr (target).Free ();
			target = IntPtr.Zero;
		}

		// _Block_copy: native code that keeps a block past the call works on its own copy.
		internal static IntPtr Copy (IntPtr block)
		{
			if (block == IntPtr.Zero)
				return IntPtr.Zero;
			var copy = (BlockLiteral*) Marshal.AllocHGlobal (sizeof (BlockLiteral));
			*copy = *(BlockLiteral*) block;
			if (copy->target != IntPtr.Zero)
				copy->target = GCHandle.ToIntPtr (GCHandle.Alloc (GCHandle.FromIntPtr (copy->target).Target));
			return (IntPtr) copy;
		}

		internal static void Release (IntPtr copy)
		{
			((BlockLiteral*) copy)->Dispose ();
			Marshal.FreeHGlobal (copy);
		}
	}

	public abstract unsafe class TrampolineBlockBase {
		readonly IntPtr blockPtr;

		/// <summary>
		/// The copy is made here but never released: there is no finalizer, unlike the platform's
		/// class, whose finalizer releases the copied block.
		/// </summary>
		protected TrampolineBlockBase (BlockLiteral* block) { blockPtr = BlockLiteral.Copy ((IntPtr) block); }

		protected IntPtr BlockPointer => blockPtr;

		protected static object GetExistingManagedDelegate (IntPtr block) => BlockLiteral.GetTarget<Delegate> (block);
	}

	delegate IntPtr Imp (NObject self, Args args);

	delegate IntPtr Fallback (NObject self, string selector, Args args);

	// The arguments of one message: integers and pointers in order, and the double.
	sealed class Args {
		public IntPtr [] A;
		public double D;
		public IntPtr this [int i] => A [i];
		public string Str (int i) => CoreFoundation.CFString.FromHandle (A [i]);
		public bool Bool (int i) => (A [i] & 0xff) != 0;
		public NObject Obj (int i) => A [i] == IntPtr.Zero ? null : Native.Get (A [i]);
	}

	// A native object: its class, a value of its own (platform objects) and its instance variables.
	class NObject {
		public NClass Class;
		public IntPtr Handle;
		public object Value;
		public Dictionary<string, IntPtr> Ivars = new ();
		public object Peer;
	}

	sealed class NClass : NObject {
		public string Name;
		public NClass Super;
		public Type Type; // the managed type registered for it
		public Fallback Fallback; // answers selectors the class does not name (data classes)
		public readonly Dictionary<string, Imp> Methods = new (); // "+sel" class methods, "-sel" instance methods
	}

	static unsafe class Native {
		static readonly object gate = new ();
		static readonly Dictionary<IntPtr, NObject> objects = new ();
		static readonly Dictionary<string, NClass> classes = new ();
		static readonly Dictionary<string, IntPtr> selectors = new ();
		static readonly Dictionary<Type, NClass> registrar = new ();
		static readonly HashSet<Assembly> scanned = new ();
		internal static readonly Dictionary<string, IntPtr> Symbols = new ();

		[DllImport ("/usr/lib/libobjc.dylib")]
		static extern void objc_stub_set_dispatch (delegate* unmanaged<IntPtr, IntPtr, IntPtr*, double, int, IntPtr> fn);

		[ModuleInitializer]
		internal static void Load ()
		{
			AssemblyLoadContext.Default.ResolvingUnmanagedDll += (assembly, name) =>
				name == "/usr/lib/libobjc.dylib" ? NativeLibrary.Load (Path.Combine (Path.GetDirectoryName (typeof (Native).Assembly.Location), "libobjc-stub.so")) : IntPtr.Zero;
			objc_stub_set_dispatch (&Dispatch);
			Define ("NSObject", null).Methods ["-init"] = (self, a) => self.Handle;
			Platform.Define ();
			AMAStandIn.NativeSdk.Define ();
		}

		internal static NClass Define (string name, string super, Fallback fallback = null)
		{
			var c = new NClass { Name = name, Super = super is null ? null : classes [super], Fallback = fallback };
			lock (gate)
				classes [name] = c;
			Add (c);
			return c;
		}

		internal static NClass FindClass (string name)
		{
			lock (gate)
				return classes.TryGetValue (name, out var c) ? c : null;
		}

		internal static IntPtr Add (NObject obj)
		{
			obj.Handle = GCHandle.ToIntPtr (GCHandle.Alloc (obj));
			lock (gate)
				objects [obj.Handle] = obj;
			return obj.Handle;
		}

		internal static IntPtr New (string className, object value = null) => Add (new NObject { Class = FindClass (className), Value = value });

		internal static NObject Get (IntPtr handle)
		{
			lock (gate)
				return objects.TryGetValue (handle, out var obj) ? obj : throw new InvalidOperationException ($"0x{handle:x} is no live native object.");
		}

		internal static bool TryGet (IntPtr handle, out NObject obj)
		{
			lock (gate)
				return objects.TryGetValue (handle, out obj);
		}

		internal static void Free (IntPtr handle)
		{
			lock (gate)
				if (!objects.Remove (handle))
					return;
			GCHandle.FromIntPtr (handle).Free ();
		}

		internal static IntPtr SelectorHandle (string name)
		{
			lock (gate) {
				if (!selectors.TryGetValue (name, out var h))
					selectors [name] = h = GCHandle.ToIntPtr (GCHandle.Alloc (name));
				return h;
			}
		}

		// alloc: an object of the type's native class, or of the class the registrar makes for a
		// managed type that is not a binding type.
		internal static IntPtr Alloc (NSObject peer)
		{
			var type = peer.GetType ();
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			var cls = register is not null && register.IsWrapper ? (peer.ClassHandle == IntPtr.Zero ? null : Get (peer.ClassHandle) as NClass) : ClassFor (type);
			if (cls is null)
				return IntPtr.Zero; // alloc on Nil
			var obj = new NObject { Class = cls, Peer = peer };
			Add (obj);
			return obj.Handle;
		}

		// Registrar: the native class of a managed type; a user type gets one whose methods are
		// the [Export]ed members it declares or overrides.
		internal static NClass ClassFor (Type type)
		{
			lock (gate)
				if (registrar.TryGetValue (type, out var known))
					return known;
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register is not null && register.IsWrapper)
				return FindClass (register.Name) ?? ClassFor (type.BaseType);
			if (type == typeof (NSObject))
				return FindClass ("NSObject");
			var cls = new NClass { Name = register?.Name ?? type.FullName, Super = ClassFor (type.BaseType), Type = type };
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
				var export = m.GetCustomAttribute<ExportAttribute> () ?? m.GetBaseDefinition ().GetCustomAttribute<ExportAttribute> ();
				if (export is not null)
					cls.Methods ["-" + export.Selector] = (self, a) => CallManaged (self, m, a);
			}
			Add (cls);
			lock (gate) {
				registrar [type] = cls;
				classes [cls.Name] = cls;
			}
			return cls;
		}

		// The managed type registered for a native class: [Register ("name", true)] in any loaded assembly.
		internal static Type TypeOf (NClass cls)
		{
			if (cls.Type is not null)
				return cls.Type;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				lock (gate)
					if (!scanned.Add (assembly))
						continue;
				Type [] types;
				try {
					types = assembly.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t is not null).ToArray ();
				}
				foreach (var t in types)
					if (t.GetCustomAttribute<RegisterAttribute> (false) is { IsWrapper: true } r && FindClass (r.Name) is { Type: null } c)
						c.Type = t;
			}
			return cls.Type;
		}

		static IntPtr CallManaged (NObject self, MethodInfo method, Args a)
		{
			var ps = method.GetParameters ();
			var values = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				values [i] = ToManaged (ps [i].ParameterType, a, i);
			return ToNative (method.Invoke (self.Peer, values));
		}

		static object ToManaged (Type t, Args a, int i)
		{
			if (t == typeof (string))
				return a.Str (i);
			if (t == typeof (bool))
				return a.Bool (i);
			if (t == typeof (double))
				return a.D;
			if (t.IsEnum)
				return Enum.ToObject (t, (ulong) a [i]);
			if (t == typeof (nuint))
				return (nuint) (ulong) a [i];
			return Runtime.GetINativeObject (a [i], t);
		}

		static IntPtr ToNative (object value) => value switch {
			null => IntPtr.Zero,
			string s => New ("NSString", s),
			bool b => b ? 1 : 0,
			nuint n => (IntPtr) n,
			Enum e => (IntPtr) Convert.ToUInt64 (e),
			INativeObject o => o.Handle,
			_ => throw new NotSupportedException (value.GetType ().ToString ()),
		};

		internal static Imp Lookup (NClass cls, string key)
		{
			for (var c = cls; c is not null; c = c.Super)
				if (c.Methods.TryGetValue (key, out var imp))
					return imp;
			return null;
		}

		[UnmanagedCallersOnly]
		static IntPtr Dispatch (IntPtr self, IntPtr sel, IntPtr* args, double d, int super)
		{
			var name = (string) GCHandle.FromIntPtr (sel).Target;
			try {
				// Exactly seven pointer-sized arguments and one double are read for every message.
				// objc_msgSend itself passes any arguments the C calling convention allows, so a
				// selector with more integer or floating-point arguments cannot be imitated here.
				var a = new Args { A = new ReadOnlySpan<IntPtr> (args, 7).ToArray (), D = d };
				return super != 0 ? SendSuper (((IntPtr*) self) [0], Get (((IntPtr*) self) [1]) as NClass, name, a) : Send (self, name, a);
			} catch (Exception e) {
				Environment.FailFast ($"-[{name}] sent to 0x{self:x}: {e}");
				return IntPtr.Zero;
			}
		}

		internal static IntPtr Send (IntPtr receiver, string selector, params IntPtr [] args) =>
			Send (receiver, selector, new Args { A = args.Concat (new IntPtr [7]).ToArray () });

		internal static IntPtr Send (IntPtr receiver, string selector, Args a)
		{
			if (receiver == IntPtr.Zero)
				return IntPtr.Zero; // messages to nil answer nil
			var obj = Get (receiver);
			return obj is NClass cls ? Run (cls, obj, "+", selector, a) : Run (obj.Class, obj, "-", selector, a);
		}

		static IntPtr SendSuper (IntPtr receiver, NClass start, string selector, Args a) => Run (start, Get (receiver), "-", selector, a);

		static IntPtr Run (NClass start, NObject self, string kind, string selector, Args a)
		{
			var imp = Lookup (start, kind + selector);
			for (var c = start; imp is null && kind == "-" && c is not null; c = c.Super)
				if (c.Fallback is not null)
					return c.Fallback (self, selector, a);
			if (imp is null) {
				var what = self is NClass cls ? cls.Name : self.Class.Name;
				// Unlike the Objective-C runtime, which raises an exception from
				// doesNotRecognizeSelector: that native code may catch, an unrecognized selector
				// here terminates the process through Environment.FailFast.
				Environment.FailFast ($"{kind}[{what} {selector}]: unrecognized selector sent to {(kind == "+" ? "class" : "instance")} 0x{self.Handle:x}");
			}
			return imp (self, a);
		}
	}
}
