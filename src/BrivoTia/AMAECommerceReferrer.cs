using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia
{
    [BaseType(typeof(NSObject), Name = "AMAECommerceReferrer")]
    [DisableDefaultCtor]
    public unsafe partial interface AMAECommerceReferrer
    {
        // Constructors
        // -------------
        [Export("initWithScreen:")]
        IntPtr Constructor(AMAECommerceScreen screen);
    }
}
