/*
 * Bridges Objective-C blocks that take one NSError to System.Action<NSError>, the shape of every
 * onFailure callback. CreateBlock packs a managed action into a BlockLiteral that calls back
 * through the static Invoke. NIDActionArity1V0.Create turns an incoming block pointer into an
 * action that forwards to the native code.
 */
using System;
using Foundation;
using ObjCRuntime;
using System.Runtime.InteropServices;
#nullable enable
using BrivoTia;
#pragma warning disable CS8981
#pragma warning disable CS8618
#pragma warning disable CS8625
#pragma warning disable CS8603
#pragma warning disable CS0618
#pragma warning disable CS1591

namespace ObjCRuntime
{

	internal static partial class Trampolines {

		internal static partial class SDActionArity1V0 {
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			internal static void Invoke (IntPtr block, NativeHandle obj)
			{
				// Returns null when the block carries no managed target, and then the call does
				// nothing.
				var del = BlockLiteral.GetTarget<System.Action<Foundation.NSError>> (block);
				if (del is not null) {
					// The ! is only a nullability hint, so a nil error handle can arrive here as
					// null.
					del (Runtime.GetNSObject<Foundation.NSError> (obj)!);
				}
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			internal static unsafe BlockLiteral CreateBlock (System.Action<Foundation.NSError> callback)
			{
				delegate* unmanaged<IntPtr, NativeHandle, void> trampoline = &Invoke;
				// The type and method name identify Invoke to the block machinery alongside the
				// function pointer itself.
				return new BlockLiteral (trampoline, callback, typeof (SDActionArity1V0), nameof (Invoke));
			}

			/// <summary>
			/// Null callbacks map to the default BlockLiteral rather than to a block around null.
			/// </summary>
			internal static BlockLiteral CreateNullableBlock (System.Action<Foundation.NSError>? callback) => callback is null ? default (BlockLiteral) : CreateBlock (callback);
		}

		sealed internal unsafe partial class NIDActionArity1V0 : TrampolineBlockBase {
			DActionArity1V0 invoker;

			[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity1V0 (BlockLiteral* block) : base (block)
			{
				invoker = block->GetDelegateForBlock<DActionArity1V0> ();
			}

			[Preserve (Conditional = true)]
			[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public static System.Action<Foundation.NSError>? Create (IntPtr block)
			{
				// A zero pointer is a nil block and yields no action.
				if (block == IntPtr.Zero)
					return null;
				var del = (System.Action<Foundation.NSError>?) GetExistingManagedDelegate (block);
				// Otherwise a new wrapper keeps the block pointer and its resolved invoke
				// function, and the wrapper's Invoke becomes the action.
				return del ?? new System.Action<Foundation.NSError> (new NIDActionArity1V0 ((BlockLiteral*) block).Invoke);
			}

			[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			unsafe void Invoke (Foundation.NSError obj)
			{
				var nsobj = obj.GetHandle ();
				// Hands the raw error handle to the native invoke function, together with the
				// block itself.
				invoker (BlockPointer, nsobj);
			}
		}

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<Foundation.NSError>))]
		internal unsafe delegate void DActionArity1V0 (/* block */ IntPtr block, /* NSError * */ NativeHandle obj);
	}
}
