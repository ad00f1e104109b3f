/*
 * Binding definition for a native price built from a fiat amount, with an optional array of
 * further amounts as internal components.
 */
using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia
{
    [BaseType(typeof(NSObject), Name = "AMAECommercePrice")]
    public unsafe partial interface AMAECommercePrice
    {
        [Export("fiat", ArgumentSemantic.Copy)]
        AMAECommerceAmount Fiat { get; }

        [Export("internalComponents", ArgumentSemantic.Retain)]
        AMAECommerceAmount[] InternalComponents { get; }

        // Constructors
        // -------------
        [Export("initWithFiat:")]
        IntPtr Constructor(AMAECommerceAmount fiat);

        /// <summary>
        /// InternalComponents may be passed as null; the one-argument initializer above takes only
        /// the fiat amount.
        /// </summary>
        [Export("initWithFiat:internalComponents:")]
        IntPtr Constructor(AMAECommerceAmount fiat, [NullAllowed] AMAECommerceAmount[] internalComponents);
    }
}
