/*
 * Declares the managed class registered with the Objective-C runtime as AMAAppMetrica and looks up
 * its native class handle once into class_ptr. That handle is the receiver for every class method
 * sent here and in the partial file with the reporting members. This file adds the userProfileID
 * and deviceID class properties and two requests for startup identifiers, which hand their results
 * to a completion block together with a dispatch queue.
 */
using ObjCRuntime;
using CoreFoundation;
using Foundation;
using CoreLocation;
using System;
using ApiDefinition;

namespace BrivoTia {

	// @interface AMAAppMetrica : NSObject
	[Register ("AMAAppMetrica", true)]
	public partial class AMAAppMetrica : NSObject {

		/// <summary>
		/// Resolved by name when the type is initialized and shared by all static and instance
		/// members.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly NativeHandle class_ptr = Class.GetHandle ("AMAAppMetrica");

        /// <summary>
        /// Returns the registered native class so that the NSObject base works with AMAAppMetrica
        /// rather than NSObject.
        /// </summary>
        public override NativeHandle ClassHandle {
			get {
				return class_ptr;
            }
        }

		// @property (readwrite, copy, nonatomic, class) NSString * __nullable userProfileID;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static string UserProfileID {
			[Export ("userProfileID")]
			get {
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (class_ptr, Selector.GetHandle ("userProfileID")));
			}
			[Export ("setUserProfileID:")]
			set {
				// The native string lives only for the send and is released right after it.
				var nsvalue = CFString.CreateNative (value);
				Messaging.void_objc_msgSend_NativeHandle (class_ptr, Selector.GetHandle ("setUserProfileID:"), nsvalue);
				CFString.ReleaseNative (nsvalue);
			}
		}

		// +(void)requestStartupIdentifiersWithCompletionQueue:(dispatch_queue_t _Nonnull)queue completionBlock:(void(^ _Nonnull)(NSDictionary * _Nonnull, NSError * _Nullable))block;
		[Export ("requestStartupIdentifiersWithCompletionQueue:completionBlock:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		unsafe public static void RequestStartupIdentifiersWithCompletionQueue (DispatchQueue queue, [BlockProxy (typeof (Trampolines.NIDAMAIdentifiersCompletionBlock))] AMAIdentifiersCompletionBlock block)
		{
			var handle = queue.GetHandle ();
			// The block parameter is _Nonnull, so null throws here and CreateBlock is used instead
			// of the nullable form, which means a literal's address is always passed.
			if (block is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (block));
			var __block_handler = Trampolines.SDAMAIdentifiersCompletionBlock.CreateBlock (block);
			try {
				// The stack literal is disposed in the finally once the send returns. A completion
				// that runs later on queue therefore depends on the callee having copied the
				// block.
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("requestStartupIdentifiersWithCompletionQueue:completionBlock:"), handle, (IntPtr) (&__block_handler));
			} finally {
				__block_handler.Dispose ();
			}
		}

		// +(void)requestStartupIdentifiersWithKeys:(NSArray<NSString *> * _Nonnull)keys completionQueue:(dispatch_queue_t _Nonnull)queue completionBlock:(void(^ _Nonnull)(NSDictionary * _Nonnull, NSError * _Nullable))block;
		[Export ("requestStartupIdentifiersWithKeys:completionQueue:completionBlock:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		unsafe public static void RequestStartupIdentifiersWithKeys (string[] keys, DispatchQueue queue, [BlockProxy (typeof (Trampolines.NIDAMAIdentifiersCompletionBlock))] AMAIdentifiersCompletionBlock block)
		{
			// keys is checked before block, so a null keys is the one reported when both are null.
			if (keys is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (keys));
			var handle = queue.GetHandle ();
			if (block is null)
				ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (block));
			// FromStrings builds a native NSArray of strings from keys. The array is disposed
			// after the send.
			var nskeys = NSArray.FromStrings (keys);
			var __block_handler = Trampolines.SDAMAIdentifiersCompletionBlock.CreateBlock (block);
			try {
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (class_ptr, Selector.GetHandle ("requestStartupIdentifiersWithKeys:completionQueue:completionBlock:"), nskeys.Handle, handle, (IntPtr) (&__block_handler));
				nskeys.Dispose ();
			} finally {
				__block_handler.Dispose ();
			}
		}

		// @property (readonly, copy, nonatomic, class) NSString * _Nonnull deviceID;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static string DeviceID {
			[Export ("deviceID")]
			get {
				return CFString.FromHandle (Messaging.NativeHandle_objc_msgSend (class_ptr, Selector.GetHandle ("deviceID")));
            }
		}
	}
}
