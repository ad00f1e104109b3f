using System.Collections.Generic;
using System.Linq;
using AMAStandIn;
using Foundation;
using Xunit;

namespace BrivoTia.Tests;

public class ReportTests : SdkTest {
	/// <summary>
	/// Casts the value to a dictionary, reads the key and casts that entry to a dictionary as well,
	/// so At (v, "payload") ["source"] reads one nested field; a missing key or an entry that is
	/// not a dictionary throws and fails the test.
	/// </summary>
	static IDictionary<string, object> At (object value, string key) => (IDictionary<string, object>) ((IDictionary<string, object>) value) [key];

	[Fact]
	public void RevenueFromInfoAndMutableCopy ()
	{
		Activate ();
		var info = new AMARevenueInfo (new NSDecimalNumber ("9.99"), "EUR", 2, "sku-1", "tx-1", NSData.FromArray (new byte [] { 1, 2, 3 }), Strings ("source", "store"));
		AMAAppMetrica.ReportRevenue (info, OnFailure);
		var v = Values (Last ());
		// The tuples compare element by element with object equality, so the suffix in 2L matters:
		// the stored quantity must be a boxed long, and the decimal text "9.99" has to come back
		// as the decimal 9.99m.
		Assert.Equal ((9.99m, "EUR", 2L, "sku-1", "tx-1"), ((decimal) v ["priceDecimal"], v ["currency"], v ["quantity"], v ["productID"], v ["transactionID"]));
		Assert.Equal (new byte [] { 1, 2, 3 }, v ["receiptData"]);
		Assert.Equal ("store", At (v, "payload") ["source"]);

		// MutableCopy on the immutable info gives an AMAMutableRevenueInfo, and Quantity and
		// ProductID set after copying appear in the next report next to the copied price and
		// currency.
		var mutable = Assert.IsType<AMAMutableRevenueInfo> (new AMARevenueInfo (new NSDecimalNumber ("1.5"), "USD").MutableCopy (null));
		mutable.Quantity = 3;
		mutable.ProductID = "sku-2";
		AMAAppMetrica.ReportRevenue (mutable, OnFailure);
		v = Values (Last ());
		Assert.Equal ((1.5m, "USD", 3L, "sku-2"), ((decimal) v ["priceDecimal"], v ["currency"], v ["quantity"], v ["productID"]));
		Assert.Empty (Failures);
	}

	[Fact]
	public void AdRevenueFromInfoAndMutableCopy ()
	{
		Activate ();
		var info = new AMAAdRevenueInfo (new NSDecimalNumber ("0.02"), "USD");
		var mutable = Assert.IsType<AMAMutableAdRevenueInfo> (info.MutableCopy (null));
		mutable.AdType = AMAAdType.Rewarded;
		mutable.AdNetwork = "network";
		mutable.AdUnitID = "unit-1";
		mutable.AdUnitName = "unit";
		mutable.AdPlacementID = "place-1";
		mutable.AdPlacementName = "place";
		mutable.Payload = Strings ("layout", "grid");
		mutable.Precision = "estimated";
		AMAAppMetrica.ReportAdRevenue (info, OnFailure);
		AMAAppMetrica.ReportAdRevenue (mutable, OnFailure);

		// Both reports were made after the copy was changed, so the absence of adNetwork in the
		// first report shows that setting fields on the mutable copy leaves the original info
		// untouched.
		var (plain, full) = (Values (Buffer () [0]), Values (Buffer () [1]));
		Assert.Equal ((0.02m, "USD"), ((decimal) plain ["adRevenue"], plain ["currency"]));
		Assert.False (plain.ContainsKey ("adNetwork"));
		Assert.Equal ((0.02m, 3L, "network", "unit-1", "unit", "place-1", "place", "estimated"),
			((decimal) full ["adRevenue"], full ["adType"], full ["adNetwork"], full ["adUnitID"], full ["adUnitName"], full ["adPlacementID"], full ["adPlacementName"], full ["precision"]));
		Assert.Equal ("grid", At (full, "payload") ["layout"]);
		// Reading AdNetwork through the base type checks that the immutable getter sees the value
		// set through the mutable setter.
		Assert.Equal ((AMAAdType.Rewarded, "network"), (mutable.AdType, ((AMAAdRevenueInfo) mutable).AdNetwork));
		Assert.Empty (Failures);
	}

	[Fact]
	public void EveryECommerceEvent ()
	{
		Activate ();
		var screen = new AMAECommerceScreen ("catalog");
		var product = new AMAECommerceProduct ("sku-1");
		var price = new AMAECommercePrice (new AMAECommerceAmount ("USD", new NSDecimalNumber ("10")), new [] { new AMAECommerceAmount ("points", new NSDecimalNumber ("100")) });
		var item = new AMAECommerceCartItem (product, new NSDecimalNumber ("2"), price, new AMAECommerceReferrer (screen));
		var order = new AMAECommerceOrder ("order-1", new [] { item }, Strings ("coupon", "SPRING"));
		// The product-details event is built with a null screen and is still expected to be
		// accepted without failure.
		foreach (var e in new [] {
			AMAECommerce.ShowScreenEventWithScreen (screen), AMAECommerce.ShowProductCardEventWithProduct (product, screen),
			AMAECommerce.ShowProductDetailsEventWithProduct (product, null), AMAECommerce.AddCartItemEventWithItem (item),
			AMAECommerce.RemoveCartItemEventWithItem (item), AMAECommerce.BeginCheckoutEventWithOrder (order), AMAECommerce.PurchaseEventWithOrder (order) })
			AMAAppMetrica.ReportECommerce (e, OnFailure);

		// The buffer keeps the events in the order they were reported, one report per event.
		Assert.Equal (new [] { "showScreen", "showProductCard", "showProductDetails", "addCartItem", "removeCartItem", "beginCheckout", "purchase" }, Buffer ().Select (r => r.Name));
		// Last is the purchase event; its order is a nested dictionary, and its cart items are a
		// List of dictionaries.
		var sent = At (Last ().Value, "order");
		var cartItem = (IDictionary<string, object>) Assert.Single ((List<object>) sent ["cartItems"]);
		// The cart-item quantity, built from the decimal text "2", comes back as the decimal 2m,
		// and the coupon comes from the order's payload.
		Assert.Equal (("order-1", "SPRING", "sku-1", 2m), (sent ["identifier"], At (sent, "payload") ["coupon"], At (cartItem, "product") ["SKU"], cartItem ["quantity"]));
		Assert.Equal (("USD", 10m, "catalog"), (At (At (cartItem, "revenue"), "fiat") ["unit"], At (At (cartItem, "revenue"), "fiat") ["value"], At (At (cartItem, "referrer"), "screen") ["name"]));
		// The order gives back the same managed cart-item object that was passed in, not a new
		// wrapper around it.
		Assert.Same (item, order.CartItems.Single ());
		Assert.Equal ("points", item.Revenue.InternalComponents.Single ().Unit);
		Assert.Empty (Failures);
	}

	[Fact]
	public void UserProfileFromEveryAttribute ()
	{
		Activate ();
		var profile = new AMAMutableUserProfile ();
		profile.Apply (AMAProfileAttribute.Name.WithValue ("Ann"));
		profile.ApplyFromArray (new [] {
			AMAProfileAttribute.Name.WithValueReset, AMAProfileAttribute.Gender.WithValue (AMAGenderType.Female),
			AMAProfileAttribute.BirthDate.WithAge (30), AMAProfileAttribute.BirthDate.WithYear (1990), AMAProfileAttribute.BirthDate.WithYear (1990, 5),
			AMAProfileAttribute.BirthDate.WithYear (1990, 5, 17), AMAProfileAttribute.BirthDate.WithDateComponents (new NSDateComponents { Year = 1991, Month = 2, Day = 3 }),
			AMAProfileAttribute.NotificationsEnabled.WithValue (true), AMAProfileAttribute.CustomString ("city").WithValue ("Oslo"),
			AMAProfileAttribute.CustomString ("city").WithValueIfUndefined ("Bergen"), AMAProfileAttribute.CustomNumber ("score").WithValue (4.5),
			AMAProfileAttribute.CustomBool ("vip").WithValueIfUndefined (false), AMAProfileAttribute.CustomCounter ("visits").WithDelta (-2),
			AMAProfileAttribute.CustomBool ("vip").WithValueReset,
		});
		// The count of 15 is 1 update from Apply plus the 14 items of ApplyFromArray; repeated
		// attributes such as city and vip keep every update in order rather than replacing earlier
		// ones.
		Assert.Equal (15, profile.Updates.Length);
		AMAAppMetrica.ReportUserProfile (profile, OnFailure);
		AMAAppMetrica.ReportUserProfile (new AMAUserProfile (new [] { AMAProfileAttribute.Gender.WithValueReset }), OnFailure);

		// Formats each update as attribute, operation and value; Trim drops the trailing space
		// when there is no value, so a reset reads as "name reset".
		string Show (Report r) => string.Join ("; ", ((List<object>) r.Value).Cast<IDictionary<string, object>> ().Select (u => $"{u ["attribute"]} {u ["operation"]} {u ["value"]}".Trim ()));
		// Birth dates given as a year, a year and month, or a full date read back as 1990, 1990-05
		// and 1990-05-17, and the date components Year 1991, Month 2, Day 3 read back as
		// 1991-02-03.
		Assert.Equal ("name set Ann; name reset; gender set female; birthDate setAge 30; birthDate set 1990; birthDate set 1990-05; birthDate set 1990-05-17; "
			+ "birthDate set 1991-02-03; notificationsEnabled set True; city set Oslo; city setIfUndefined Bergen; score set 4.5; vip setIfUndefined False; "
			+ "visits add -2; vip reset", Show (Buffer () [0]));
		Assert.Equal ("gender reset", Show (Buffer () [1]));
		Assert.Empty (Failures);

		// A profile with no updates is refused through OnFailure, and the buffer still holds only
		// the two earlier profiles.
		AMAAppMetrica.ReportUserProfile (new AMAMutableUserProfile (), OnFailure);
		AssertFailed (4);
		Assert.Equal (2, Buffer ().Count);
	}

	[Fact]
	public void ExternalAttributionFromAKnownSourceOnly ()
	{
		Activate ();
		// With a known source constant, the report's name is that constant and the attribution
		// data become its values.
		AMAAppMetrica.ReportExternalAttribution (Strings ("campaign", "spring"), Constants.kAMAAttributionSourceAdjust, OnFailure);
		var report = Assert.Single (Buffer ());
		Assert.Equal (("attribution", (string) Constants.kAMAAttributionSourceAdjust, "spring"), (report.Type, report.Name, Values (report) ["campaign"]));

		// An unknown source string is refused through OnFailure, so the buffer keeps its single
		// earlier report.
		AMAAppMetrica.ReportExternalAttribution (Strings ("campaign", "spring"), "elsewhere", OnFailure);
		AssertFailed (3);
		Assert.Single (Buffer ());
	}

	[Fact]
	public void OpenedURL ()
	{
		Activate ();
		AMAAppMetrica.TrackOpeningURL (new NSUrl ("https://example.com/promo?id=7"));
		// The opened URL is buffered as an openURL report whose name is the absolute URL text,
		// query string included.
		Assert.Equal (("openURL", "https://example.com/promo?id=7"), (Last ().Type, Last ().Name));
	}
}
