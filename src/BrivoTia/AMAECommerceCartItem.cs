/*
 * Binding definition for a native cart line that combines a product, a decimal quantity, a revenue
 * price and a referrer. All four are passed to the single initializer and exposed as read-only
 * properties, so an instance cannot be changed after construction.
 */
using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia
{
    [BaseType(typeof(NSObject), Name = "AMAECommerceCartItem")]
    public unsafe partial interface AMAECommerceCartItem
    {
        [Export("product", ArgumentSemantic.Copy)]
        AMAECommerceProduct Product { get; }

        [Export("quantity", ArgumentSemantic.Copy)]
        Foundation.NSDecimalNumber Quantity { get; }

        /// <summary>
        /// Referrer is the only initializer argument marked NullAllowed, so it is the one part of a
        /// cart item that may be left out when building it.
        /// </summary>
        [Export("referrer", ArgumentSemantic.Copy)]
        AMAECommerceReferrer Referrer { get; }

        [Export("revenue", ArgumentSemantic.Copy)]
        AMAECommercePrice Revenue { get; }

        // Constructors
        // -------------
        [Export("initWithProduct:quantity:revenue:referrer:")]
        IntPtr Constructor(AMAECommerceProduct product, Foundation.NSDecimalNumber quantity, AMAECommercePrice revenue, [NullAllowed] AMAECommerceReferrer referrer);
    }
}
