using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;

namespace BrivoTia {
	// @protocol AMABirthDateAttribute <NSObject>
	[Protocol (Name = "AMABirthDateAttribute")]
	[BaseType (typeof (NSObject),
	   Name = "AMABirthDateAttribute")]
	unsafe partial interface AMABirthDateAttribute {
		// @required -(AMAUserProfileUpdate * _Nonnull)withAge:(NSUInteger)value;
		[Abstract]
		[Export ("withAge:")]
		AMAUserProfileUpdate WithAge (nuint value);

		// @required -(AMAUserProfileUpdate * _Nonnull)withDateComponents:(NSDateComponents * _Nonnull)dateComponents;
		[Abstract]
		[Export ("withDateComponents:")]
		AMAUserProfileUpdate WithDateComponents (NSDateComponents dateComponents);

		// @required -(AMAUserProfileUpdate * _Nonnull)withYear:(NSUInteger)year;
		[Abstract]
		[Export ("withYear:")]
		AMAUserProfileUpdate WithYear (nuint year);

		// @required -(AMAUserProfileUpdate * _Nonnull)withYear:(NSUInteger)year month:(NSUInteger)month;
		[Abstract]
		[Export ("withYear:month:")]
		AMAUserProfileUpdate WithYear (nuint year, nuint month);

		// @required -(AMAUserProfileUpdate * _Nonnull)withYear:(NSUInteger)year month:(NSUInteger)month day:(NSUInteger)day;
		[Abstract]
		[Export ("withYear:month:day:")]
		AMAUserProfileUpdate WithYear (nuint year, nuint month, nuint day);

		// @required @property (readonly, copy, nonatomic) AMAUserProfileUpdate * _Nonnull withValueReset;
		[Abstract]
		[Export ("withValueReset")]
		AMAUserProfileUpdate WithValueReset { get; }
	}
}
