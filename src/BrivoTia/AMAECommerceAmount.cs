/*
 * Binding definition for a native Objective-C class that pairs a unit string with a decimal value;
 * both are set once by the initializer and read back through get-only properties.
 */
using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia
{
    [BaseType(typeof(NSObject), Name = "AMAECommerceAmount")]
    public unsafe partial interface AMAECommerceAmount
    {
        [Export("unit")]
        string Unit { get; }

        [Export("value", ArgumentSemantic.Copy)]
        Foundation.NSDecimalNumber Value { get; }

        // Constructors
        // -------------
        [Export("initWithUnit:value:")]
        IntPtr Constructor(string unit, Foundation.NSDecimalNumber value);
    }
}
