using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia {
	// @interface AMAECommerce : NSObject
	[BaseType (typeof (NSObject),
	   Name = "AMAECommerce")]
	[DisableDefaultCtor]
	interface AMAECommerce {

		// +(AMAECommerce * _Nullable)addCartItemEventWithItem:(AMAECommerceCartItem * _Nonnull)item;
		[Static]
		[Export ("addCartItemEventWithItem:")]
		[return: NullAllowed]
		AMAECommerce AddCartItemEventWithItem (AMAECommerceCartItem item);

		// +(AMAECommerce * _Nullable)beginCheckoutEventWithOrder:(AMAECommerceOrder * _Nonnull)order;
		[Static]
		[Export ("beginCheckoutEventWithOrder:")]
		[return: NullAllowed]
		AMAECommerce BeginCheckoutEventWithOrder (AMAECommerceOrder order);

		// +(AMAECommerce * _Nullable)purchaseEventWithOrder:(AMAECommerceOrder * _Nonnull)order;
		[Static]
		[Export ("purchaseEventWithOrder:")]
		[return: NullAllowed]
		AMAECommerce PurchaseEventWithOrder (AMAECommerceOrder order);

		// +(AMAECommerce * _Nullable)removeCartItemEventWithItem:(AMAECommerceCartItem * _Nonnull)item;
		[Static]
		[Export ("removeCartItemEventWithItem:")]
		[return: NullAllowed]
		AMAECommerce RemoveCartItemEventWithItem (AMAECommerceCartItem item);

		// +(AMAECommerce * _Nullable)showProductCardEventWithProduct:(AMAECommerceProduct * _Nonnull)product screen:(AMAECommerceScreen * _Nonnull)screen;
		[Static]
		[Export ("showProductCardEventWithProduct:screen:")]
		[return: NullAllowed]
		AMAECommerce ShowProductCardEventWithProduct (AMAECommerceProduct product, AMAECommerceScreen screen);

		// +(AMAECommerce * _Nullable)showProductDetailsEventWithProduct:(AMAECommerceProduct * _Nonnull)product referrer:(AMAECommerceReferrer * _Nullable)referrer;
		[Static]
		[Export ("showProductDetailsEventWithProduct:referrer:")]
		[return: NullAllowed]
		AMAECommerce ShowProductDetailsEventWithProduct (AMAECommerceProduct product, [NullAllowed] AMAECommerceReferrer referrer);

		// +(AMAECommerce * _Nullable)showScreenEventWithScreen:(AMAECommerceScreen * _Nonnull)screen;
		[Static]
		[Export ("showScreenEventWithScreen:")]
		[return: NullAllowed]
		AMAECommerce ShowScreenEventWithScreen (AMAECommerceScreen screen);
	}
}
