// Stand-in for the iOS platform types the binding uses (Foundation, CoreFoundation, CoreLocation,
// WebKit): managed peers backed by native objects of this stand-in's runtime (ObjCRuntime.cs),
// with only the members that the binding, the generated code, the example and the tests call.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using ObjCRuntime;

namespace Foundation {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name, bool isWrapper) { Name = name; IsWrapper = isWrapper; }
		public string Name { get; }
		public bool IsWrapper { get; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public sealed class ExportAttribute : Attribute {
		public ExportAttribute (string selector) : this (selector, ArgumentSemantic.None) { }
		public ExportAttribute (string selector, ArgumentSemantic semantic) { Selector = selector; ArgumentSemantic = semantic; }
		public string Selector { get; }
		public ArgumentSemantic ArgumentSemantic { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class ProtocolAttribute : Attribute {
		public string Name { get; set; }
		public Type WrapperType { get; set; }
	}

	[AttributeUsage (AttributeTargets.Interface, AllowMultiple = true)]
	public sealed class ProtocolMemberAttribute : Attribute {
		public bool IsRequired { get; set; }
		public bool IsProperty { get; set; }
		public bool IsStatic { get; set; }
		public string Name { get; set; }
		public string Selector { get; set; }
		public Type ReturnType { get; set; }
		public Type [] ParameterType { get; set; }
		public bool [] ParameterByRef { get; set; }
		public Type [] ParameterBlockProxy { get; set; }
		public Type PropertyType { get; set; }
		public string GetterSelector { get; set; }
		public string SetterSelector { get; set; }
		public ArgumentSemantic ArgumentSemantic { get; set; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute {
		public bool Conditional { get; set; }
	}

	[AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class FieldAttribute : Attribute {
		public FieldAttribute (string symbolName, string libraryName) { SymbolName = symbolName; LibraryName = libraryName; }
		public string SymbolName { get; }
		public string LibraryName { get; }
	}

	public class You_Should_Not_Call_base_In_This_Method : Exception {
		public You_Should_Not_Call_base_In_This_Method () : base ("A protocol member of the binding was called on its base class.") { }
	}

	public sealed class NSObjectFlag {
		public static readonly NSObjectFlag Empty = null;
	}

	public sealed class NSZone : INativeObject {
		NSZone () { }
		public NativeHandle Handle => NativeHandle.Zero;
	}

	public interface INSCopying : INativeObject {
		NSObject Copy (NSZone zone);
	}

	public interface INSMutableCopying : INativeObject {
		NSObject MutableCopy (NSZone zone);
	}

	[Register ("NSObject", true)]
	public class NSObject : INativeObject, IDisposable {
		static readonly NativeHandle class_ptr = Class.GetHandle ("NSObject");
		NativeHandle handle;
		IntPtr super;

		public NSObject () : this (NSObjectFlag.Empty) { }

		// alloc
		protected NSObject (NSObjectFlag x) { handle = Native.Alloc (this); }

		protected internal NSObject (NativeHandle handle)
		{
			this.handle = handle;
			var obj = Native.Get (handle);
			obj.Peer ??= this;
		}

		public NativeHandle Handle => handle;

		public virtual NativeHandle ClassHandle => class_ptr;

		protected internal bool IsDirectBinding { get; set; } = true;

		// { receiver, superclass } for objc_msgSendSuper.
		public unsafe NativeHandle SuperHandle {
			get {
				if (super == IntPtr.Zero) {
					super = Marshal.AllocHGlobal (2 * IntPtr.Size);
					((IntPtr*) super) [1] = ClassHandle;
				}
				((IntPtr*) super) [0] = handle;
				return super;
			}
		}

		protected void InitializeHandle (NativeHandle handle, string initSelector)
		{
			if (handle == IntPtr.Zero)
				throw new InvalidOperationException ($"Could not initialize an instance of the type '{GetType ()}': the native '{initSelector}' method returned nil.");
			if (handle != this.handle) {
				this.handle = handle;
				Native.Get (handle).Peer = this;
			}
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Dispose does nothing in this stub, unlike NSObject in .NET for iOS, whose Dispose
		/// releases the managed reference to the native object and clears Handle.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }

		internal NObject Native_ => Native.Get (handle);

		public override string ToString () => Native_.Value?.ToString () ?? base.ToString ();
	}

	[Register ("NSString", true)]
	public class NSString : NSObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("NSString");
		public override NativeHandle ClassHandle => class_ptr;
		public NSString (string str) : base (Native.New ("NSString", str ?? throw new ArgumentNullException (nameof (str)))) { }
		protected internal NSString (NativeHandle handle) : base (handle) { }
		public static implicit operator string (NSString str) => str?.ToString ();
		public static explicit operator NSString (string str) => str is null ? null : new NSString (str);
	}

	[Register ("NSArray", true)]
	public class NSArray : NSObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("NSArray");
		public override NativeHandle ClassHandle => class_ptr;
		protected internal NSArray (NativeHandle handle) : base (handle) { }

		internal static NSArray Create (IEnumerable<IntPtr> items) => Runtime.GetNSObject<NSArray> (Native.New ("NSArray", items.ToList ()));

		public nuint Count => (nuint) ((List<IntPtr>) Native_.Value).Count;

		public static NSArray FromStrings (params string [] items) => Create (items.Select (s => (IntPtr) new NSString (s).Handle));

		public static NSArray FromNSObjects<T> (params T [] items) where T : class, INativeObject => Create (items.Select (i => (IntPtr) i.GetHandle ()));

		public static T [] ArrayFromHandle<T> (NativeHandle handle) where T : class, INativeObject
		{
			if (handle == IntPtr.Zero)
				return null;
			return ((List<IntPtr>) Native.Get (handle).Value).Select (h => (T) Runtime.GetINativeObject (h, typeof (T))).ToArray ();
		}
	}

	[Register ("NSDictionary", true)]
	public class NSDictionary : NSObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("NSDictionary");
		public override NativeHandle ClassHandle => class_ptr;
		protected internal NSDictionary (NativeHandle handle) : base (handle) { }

		internal static IntPtr Create (IEnumerable<NSObject> keys, IEnumerable<NSObject> objects) =>
			Native.New ("NSDictionary", keys.Zip (objects, (k, o) => KeyValuePair.Create ((IntPtr) k.Handle, (IntPtr) o.Handle)).ToList ());

		public static NSDictionary FromObjectsAndKeys (NSObject [] objects, NSObject [] keys) => Runtime.GetNSObject<NSDictionary> (Create (keys, objects));

		internal List<KeyValuePair<IntPtr, IntPtr>> Pairs => (List<KeyValuePair<IntPtr, IntPtr>>) Native_.Value;

		public nuint Count => (nuint) Pairs.Count;

		public NSObject ObjectForKey (NSObject key)
		{
			var pair = Pairs.FirstOrDefault (p => Equals (Native.Get (p.Key).Value, Native.Get (key.Handle).Value));
			return Runtime.GetNSObject (pair.Value);
		}
	}

	public class NSDictionary<TKey, TValue> : NSDictionary where TKey : NSObject where TValue : NSObject {
		protected internal NSDictionary (NativeHandle handle) : base (handle) { }

		public static NSDictionary<TKey, TValue> FromObjectsAndKeys (TValue [] objects, TKey [] keys) => Runtime.GetNSObject<NSDictionary<TKey, TValue>> (Create (keys, objects));

		public TValue ObjectForKey (TKey key) => (TValue) Runtime.GetNSObject (base.ObjectForKey (key)?.Handle ?? NativeHandle.Zero, typeof (TValue));
	}

	[Register ("NSDecimalNumber", true)]
	public class NSDecimalNumber : NSObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("NSDecimalNumber");
		public override NativeHandle ClassHandle => class_ptr;
		public NSDecimalNumber (string value) : base (Native.New ("NSDecimalNumber", decimal.Parse (value, System.Globalization.CultureInfo.InvariantCulture))) { }
		protected internal NSDecimalNumber (NativeHandle handle) : base (handle) { }
		public override string ToString () => ((decimal) Native_.Value).ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("NSError", true)]
	public class NSError : NSObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("NSError");
		public override NativeHandle ClassHandle => class_ptr;
		protected internal NSError (NativeHandle handle) : base (handle) { }
		internal static IntPtr Create (string domain, nint code, string description) => Native.New ("NSError", (domain, code, description));
		(string domain, nint code, string description) Value => ((string, nint, string)) Native_.Value;
		public string Domain => Value.domain;
		public nint Code => Value.code;
		public string LocalizedDescription => Value.description;
	}

	[Register ("NSURL", true)]
	public class NSUrl : NSObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("NSURL");
		public override NativeHandle ClassHandle => class_ptr;
		public NSUrl (string urlString) : base (Native.New ("NSURL", new Uri (urlString).AbsoluteUri)) { }
		protected internal NSUrl (NativeHandle handle) : base (handle) { }
		public string AbsoluteString => (string) Native_.Value;
	}

	[Register ("NSData", true)]
	public class NSData : NSObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("NSData");
		public override NativeHandle ClassHandle => class_ptr;
		protected internal NSData (NativeHandle handle) : base (handle) { }
		public static NSData FromArray (byte [] buffer) => Runtime.GetNSObject<NSData> (Native.New ("NSData", buffer.ToArray ()));
		public byte [] ToArray () => ((byte []) Native_.Value).ToArray ();
	}

	[Register ("NSDateComponents", true)]
	public class NSDateComponents : NSObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("NSDateComponents");
		public override NativeHandle ClassHandle => class_ptr;
		/// <summary>
		/// Year, Month and Day start at 0 in this stub, while a new Foundation NSDateComponents
		/// reports any field that was never set as NSDateComponentUndefined.
		/// </summary>
		public NSDateComponents () : base (NSObjectFlag.Empty) { Native_.Value = new nint [3]; }
		protected internal NSDateComponents (NativeHandle handle) : base (handle) { }
		nint [] Parts => (nint []) Native_.Value;
		public nint Year { get => Parts [0]; set => Parts [0] = value; }
		public nint Month { get => Parts [1]; set => Parts [1] = value; }
		public nint Day { get => Parts [2]; set => Parts [2] = value; }
	}

	// Native classes of the platform objects; their values live in NObject.Value.
	static class Platform {
		internal static void Define ()
		{
			foreach (var name in new [] { "NSString", "NSArray", "NSDictionary", "NSDecimalNumber", "NSError", "NSURL", "NSData", "NSDateComponents", "CLLocation", "OS_dispatch_queue" })
				Native.Define (name, "NSObject");
			Native.Define ("WKUserContentController", "NSObject").Methods ["-addScriptMessageHandler:name:"] = (self, a) => {
				((Dictionary<string, IntPtr>) self.Value) [a.Str (1)] = a [0];
				return IntPtr.Zero;
			};
		}
	}
}

namespace CoreFoundation {
	public static class CFString {
		public static NativeHandle CreateNative (string value) => value is null ? NativeHandle.Zero : Native.New ("NSString", value);

		public static void ReleaseNative (NativeHandle handle) => Native.Free (handle);

		public static string FromHandle (NativeHandle handle) => handle == IntPtr.Zero ? null : (string) Native.Get (handle).Value;
	}

	// A serial queue: work runs in order on the queue's own thread.
	public sealed class DispatchQueue : INativeObject {
		/// <summary>
		/// This stub gives every queue its own background thread, started in the constructor and
		/// never stopped, and runs each queued action there in order; Grand Central Dispatch
		/// instead runs a queue's work on threads from a shared system pool.
		/// </summary>
		public DispatchQueue (string label)
		{
			var work = new BlockingCollection<Action> ();
			Handle = Native.New ("OS_dispatch_queue", work);
			new Thread (() => { foreach (var item in work.GetConsumingEnumerable ()) item (); }) { IsBackground = true, Name = label }.Start ();
		}

		public NativeHandle Handle { get; }

		internal static void Async (IntPtr queue, Action work) => ((BlockingCollection<Action>) Native.Get (queue).Value).Add (work);
	}
}

namespace CoreLocation {
	public struct CLLocationCoordinate2D {
		public double Latitude;
		public double Longitude;
	}

	[Foundation.Register ("CLLocation", true)]
	public class CLLocation : Foundation.NSObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("CLLocation");
		public override NativeHandle ClassHandle => class_ptr;
		public CLLocation (double latitude, double longitude) : base (Native.New ("CLLocation", new CLLocationCoordinate2D { Latitude = latitude, Longitude = longitude })) { }
		protected internal CLLocation (NativeHandle handle) : base (handle) { }
		public CLLocationCoordinate2D Coordinate => (CLLocationCoordinate2D) Native_.Value;
	}
}

namespace WebKit {
	[Foundation.Register ("WKUserContentController", true)]
	public class WKUserContentController : Foundation.NSObject {
		static readonly NativeHandle class_ptr = Class.GetHandle ("WKUserContentController");
		public override NativeHandle ClassHandle => class_ptr;
		public WKUserContentController () : base (Foundation.NSObjectFlag.Empty) { Native_.Value = new Dictionary<string, IntPtr> (); }
		protected internal WKUserContentController (NativeHandle handle) : base (handle) { }

		// Stand-in only: the script-message handler added under a name, as a page's script reaches it.
		public NativeHandle GetScriptMessageHandler (string name) => ((Dictionary<string, IntPtr>) Native_.Value).TryGetValue (name, out var h) ? h : IntPtr.Zero;
	}
}
