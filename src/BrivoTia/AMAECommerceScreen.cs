using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia
{
    [BaseType(typeof(NSObject), Name = "AMAECommerceScreen")]
    [DisableDefaultCtor]
    public unsafe partial interface AMAECommerceScreen
    {
        // Constructors
        // -------------
        [Export("initWithName:")]
        IntPtr Constructor(string name);
    }
}
