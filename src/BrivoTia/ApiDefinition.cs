using CoreFoundation;
using Foundation;
using ObjCRuntime;
using UIKit;
using WebKit;

namespace BrivoTia
{
    /// <summary>
    /// Binding for the gender attribute of a user profile. The generated base members only throw,
    /// so a value comes from the native object behind the binding, never from a managed subclass
    /// calling base. WithValue's native result is marked warn_unused_result: the returned update
    /// has to be used.
    /// </summary>
    [BaseType(typeof(NSObject))]
    [Protocol]
    interface AMAGenderAttribute
    {
        // -(AMAUserProfileUpdate * _Nonnull)withValue:(AMAGenderType _Nonnull)value __attribute__((warn_unused_result));
        [Export("withValue:")]
        AMAUserProfileUpdate WithValue (AMAGenderType value);

        // @property (nonatomic, copy, class, readonly) AMAUserProfileUpdate * _Nonnull withValueReset;
        [Export ("withValueReset")]
        AMAUserProfileUpdate WithValueReset { get; }
    }
    
    
    /// <summary>
    /// Default constructor disabled: an instance only comes from a native handle.
    /// UserContentController may be null, so check it before use.
    /// </summary>
    [Protocol]
    [BaseType (typeof(NSObject))]
    [DisableDefaultCtor]
    interface AMAJSControlling
    {
        // @property (readonly, copy, nonatomic) WKUserContentController * _Nullable userContentController;
        [Abstract]
        [NullAllowed, Export ("userContentController", ArgumentSemantic.Retain)]
        WKUserContentController UserContentController { get; }
    }
    
    /// <summary>
    /// Both members are abstract, and the generated wrapper throws ArgumentNullException when name
    /// or value is null, since the native selectors take nonnull strings.
    /// </summary>
    [BaseType(typeof(NSObject))]
    [Protocol]
    interface AMAJSReporting
    {
        // -(void)reportJSEvent:(NSString * _Nonnull)name value:(NSString * _Nonnull)value;
        [Abstract]
        [Export("reportJSEvent:value:")]
        void ReportJSEvent (string name, string value);

        // -(void)reportJSInitEvent:(NSString * _Nonnull)value;
        [Abstract]
        [Export("reportJSInitEvent:")]
        void ReportJSInitEvent (string value);
    }

    /// <summary>
    /// Every string property and Payload accept null. Payload is copied on set, so later changes to
    /// the caller's dictionary are not seen.
    /// </summary>
    [BaseType(typeof(AMAAdRevenueInfo))]
    interface AMAMutableAdRevenueInfo
    {
        // @property (nonatomic, copy) NSString * _Nullable adNetwork;
        [NullAllowed, Export("adNetwork")]
        string AdNetwork { get; set; }

        // @property (nonatomic, copy) NSString * _Nullable adPlacementID;
        [NullAllowed, Export ("adPlacementID")]
        string AdPlacementID { get; set; }

        // @property (nonatomic, copy) NSString * _Nullable adPlacementName;
        [NullAllowed, Export ("adPlacementName")]
        string AdPlacementName { get; set; }

        // @property (assign, nonatomic) AMAAdType adType;
        [Export ("adType", ArgumentSemantic.Assign)]
        AMAAdType AdType { get; set; }

        // @property (nonatomic, copy) NSString * _Nullable adUnitID;
        [NullAllowed, Export ("adUnitID")]
        string AdUnitID { get; set; }

        // @property (nonatomic, copy) NSString * _Nullable adUnitName;
        [NullAllowed, Export ("adUnitName")]
        string AdUnitName { get; set; }

        // @property (readwrite, copy, nonatomic) NSDictionary<NSString *,NSString *> * _Nullable payload;
        [NullAllowed, Export ("payload", ArgumentSemantic.Copy)]
        NSDictionary<NSString, NSString> Payload { get; set; }

        // @property (copy, nonatomic) NSString * _Nullable precision;
        [NullAllowed, Export ("precision")]
        string Precision { get; set; }
    }
}
