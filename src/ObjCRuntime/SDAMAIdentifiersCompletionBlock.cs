/*
 * Bridges Objective-C blocks that take an identifier dictionary and an error to the managed
 * AMAIdentifiersCompletionBlock delegate, in both directions. Managed callbacks go out as
 * BlockLiteral values whose function pointer is the static Invoke. Native blocks come in through
 * NIDAMAIdentifiersCompletionBlock.Create, which wraps the block pointer so that calling the
 * delegate runs the native code.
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

	[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	internal static partial class Trampolines {

		internal static partial class SDAMAIdentifiersCompletionBlock {
			[Preserve (Conditional = true)]
			[UnmanagedCallersOnly]
			internal static void Invoke (IntPtr block, NativeHandle arg0, NativeHandle arg1)
			{
				// Recovers the managed delegate that CreateBlock stored in the block. If this is
				// null there is nothing to call, and the invocation is dropped without error.
				var del = BlockLiteral.GetTarget<BrivoTia.AMAIdentifiersCompletionBlock> (block);
				if (del is not null) {
					// The handles become wrapper objects here. The ! only silences nullability
					// warnings, so a zero handle can still reach the delegate as null.
					del (Runtime.GetNSObject<Foundation.NSDictionary<Foundation.NSString, Foundation.NSObject>> (arg0)!, Runtime.GetNSObject<Foundation.NSError> (arg1)!);
				}
			}
			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			internal static unsafe BlockLiteral CreateBlock (BrivoTia.AMAIdentifiersCompletionBlock callback)
			{
				// Invoke must keep UnmanagedCallersOnly and exactly this parameter shape, or its
				// address cannot be taken as this unmanaged pointer.
				delegate* unmanaged<IntPtr, NativeHandle, NativeHandle, void> trampoline = &Invoke;
				return new BlockLiteral (trampoline, callback, typeof (SDAMAIdentifiersCompletionBlock), nameof (Invoke));
			}
			/// <summary>
			/// A null callback yields the default, empty BlockLiteral instead of a block that wraps
			/// null.
			/// </summary>
			internal static BlockLiteral CreateNullableBlock (BrivoTia.AMAIdentifiersCompletionBlock callback) => callback is null ? default (BlockLiteral) : CreateBlock (callback);
		}

		sealed internal unsafe partial class NIDAMAIdentifiersCompletionBlock : TrampolineBlockBase {
			DAMAIdentifiersCompletionBlock invoker;

			[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDAMAIdentifiersCompletionBlock (BlockLiteral* block) : base (block)
			{
				// Resolves the block's native invoke function once, as a cdecl delegate of the
				// matching shape.
				invoker = block->GetDelegateForBlock<DAMAIdentifiersCompletionBlock> ();
			}

			[Preserve (Conditional = true)]
			[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public static BrivoTia.AMAIdentifiersCompletionBlock? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				// Reuses a managed delegate already tied to this block. A callback that went out
				// through CreateBlock therefore comes back as itself rather than inside a second
				// wrapper.
				var del = (BrivoTia.AMAIdentifiersCompletionBlock?) GetExistingManagedDelegate (block);
				return del ?? new BrivoTia.AMAIdentifiersCompletionBlock (new NIDAMAIdentifiersCompletionBlock ((BlockLiteral*) block).Invoke);
			}

			[BindingImplAttribute (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			unsafe void Invoke (Foundation.NSDictionary<Foundation.NSString, Foundation.NSObject> arg0, Foundation.NSError arg1)
			{
				var nsobj1 = arg0.GetHandle ();
				var nsobj2 = arg1.GetHandle ();
				// Passes the block pointer first, because a block's invoke function receives its
				// own block as the first argument.
				invoker (BlockPointer, nsobj1, nsobj2);
			}
		}

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (BrivoTia.AMAIdentifiersCompletionBlock))]
		internal unsafe delegate void DAMAIdentifiersCompletionBlock (/* block */ IntPtr block, /* NSDictionary<NSString, NSObject> * */ NativeHandle arg0, /* NSError * */ NativeHandle arg1);
	}
}
namespace BrivoTia
{
	/// <summary>
	/// Managed shape of the completion callback: a dictionary keyed by strings, plus an error.
	/// </summary>
	public delegate void AMAIdentifiersCompletionBlock (Foundation.NSDictionary<Foundation.NSString, Foundation.NSObject> arg0, Foundation.NSError arg1);
}
