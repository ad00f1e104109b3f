/*
 * Binding definition for a native order made of an identifier string and an array of cart items,
 * with an optional string-to-string payload. The two initializers differ only in whether a payload
 * is passed, and every property is read-only.
 */
using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia
{
    [BaseType(typeof(NSObject), Name = "AMAECommerceOrder")]
    public unsafe partial interface AMAECommerceOrder
    {
        [Export("cartItems", ArgumentSemantic.Retain)]
        AMAECommerceCartItem[] CartItems { get; }

        [Export("identifier")]
        string Identifier { get; }

        [Export("payload", ArgumentSemantic.Retain)]
        Foundation.NSDictionary<Foundation.NSString, Foundation.NSString> Payload { get; }

        // Constructors
        // -------------
        [Export("initWithIdentifier:cartItems:")]
        IntPtr Constructor(string identifier, AMAECommerceCartItem[] cartItems);

        /// <summary>
        /// Payload is marked NullAllowed here, so the same order can be built with or without extra
        /// data through this overload.
        /// </summary>
        [Export("initWithIdentifier:cartItems:payload:")]
        IntPtr Constructor(string identifier, AMAECommerceCartItem[] cartItems, [NullAllowed] Foundation.NSDictionary<Foundation.NSString, Foundation.NSString> payload);
    }
}
