using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia
{
    [BaseType(typeof(NSObject), Name = "AMAECommerceProduct")]
    [DisableDefaultCtor]
    public unsafe partial interface AMAECommerceProduct
    {
        // Constructors
        // -------------
        [Export("initWithSKU:")]
        IntPtr Constructor(string sku);
    }
}
