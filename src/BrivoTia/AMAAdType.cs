/*
 * Declares ad-type and gender enums that map to native unsigned integer values.
 */
namespace BrivoTia;

using Foundation;
using ObjCRuntime;

[Native]
public enum AMAAdType : ulong
{
    Unknown = 0,
    Native,
    Banner,
    Rewarded,
    Interstitial,
    Mrec,
    Other
}

[Native]
public enum AMAGenderType : ulong {
    Male,
    Female,
    Other
}
