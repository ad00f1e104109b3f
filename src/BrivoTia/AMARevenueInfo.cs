using Foundation;
using ObjCRuntime;
using CoreFoundation;

namespace BrivoTia
{
	// @interface AMARevenueInfo : NSObject <NSCopying, NSMutableCopying>
	[BaseType (typeof(NSObject))]
	interface AMARevenueInfo : INSCopying, INSMutableCopying
	{
		// @property (readonly, nonatomic) NSDecimalNumber * priceDecimal;
		[Export ("priceDecimal", ArgumentSemantic.Strong)]
		NSDecimalNumber PriceDecimal { get; }

		// @property (readonly, copy, nonatomic) NSString * currency;
		[Export ("currency")]
		string Currency { get; }

		// @property (readonly, nonatomic) NSUInteger quantity;
		[Export ("quantity")]
		nuint Quantity { get; }

		// @property (readonly, copy, nonatomic) NSString * _Nullable productID;
		[NullAllowed, Export ("productID")]
		string ProductID { get; }

		// @property (readonly, copy, nonatomic) NSString * _Nullable transactionID;
		[NullAllowed, Export ("transactionID")]
		string TransactionID { get; }

		// @property (readonly, copy, nonatomic) NSData * _Nullable receiptData;
		[NullAllowed, Export ("receiptData", ArgumentSemantic.Copy)]
		NSData ReceiptData { get; }

		// @property (readonly, copy, nonatomic) NSDictionary<NSString *,id> * _Nullable payload;
		[NullAllowed, Export ("payload", ArgumentSemantic.Copy)]
		NSDictionary Payload { get; }

		// -(instancetype)initWithPriceDecimal:(NSDecimalNumber *)priceDecimal currency:(NSString *)currency;
		[Export ("initWithPriceDecimal:currency:")]
		NativeHandle Constructor (NSDecimalNumber priceDecimal, string currency);

		// -(instancetype)initWithPriceDecimal:(NSDecimalNumber *)priceDecimal currency:(NSString *)currency quantity:(NSUInteger)quantity productID:(NSString *)productID transactionID:(NSString *)transactionID receiptData:(NSData *)receiptData payload:(NSDictionary<NSString *,id> *)payload;
		[Export ("initWithPriceDecimal:currency:quantity:productID:transactionID:receiptData:payload:")]
		NativeHandle Constructor (NSDecimalNumber priceDecimal, string currency, nuint quantity, [NullAllowed] string productID, [NullAllowed] string transactionID, [NullAllowed] NSData receiptData, [NullAllowed] NSDictionary payload);
	}
}
