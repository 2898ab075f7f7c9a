/*
 * Gathers app-wide constants: the log tag, the support contact, date and number formats,
 * account-config keys, ban keys, warning content kinds and the marker subtypes with their names,
 * codes and ids.
 */
namespace BravaLin.Common.Constants
{
    public static class AppConstants
    {
        public const string AppCenterLogTag = "BravaLin";

        public const string EmailSupport = "support@company.example";

        public const string EffectNamespace = "BravaLin";

        /// <summary>
        /// These are .NET custom format strings. MM is the month while mm would be minutes, and HH
        /// is a 24-hour clock. "d MMM yyyy" drops the day's leading zero and takes the month
        /// abbreviation from the culture used for formatting.
        /// </summary>
        public const string DateFormat = "yyyy-MM-dd";
        public const string DateFormatWithTime = "yyyy-MM-dd HH:mm:ss";
        public const string TimeFormat = "HH:mm:ss";
        public const string DateFormat2 = "d MMM yyyy";

        /// <summary>
        /// With "0.00", 3.456 formats as "3.46" and 5 as "5.00": there are always two decimals and
        /// at least one integer digit.
        /// </summary>
        public const string DecimalFormat = "0.00";

        public const string AccountConfig_AutoFollowCreate = "AUTOFOLLOWCREATE";
        public const string AccountConfig_AutoFollowComment = "AUTOFOLLOWCOMMENT";
        public const string AccountConfig_ForumNotify = "FORUMNOTIFY";

        public const string Bans_AllSites = "AllSites";
        public const string Bans_EditAllSites = "EditAllSites";
        public const string Bans_Forums = "Forums";
        public const string Bans_Sites_Site = "Site";
        public const string Bans_Sites_EditSite = "Edit";

        public const string Warning_Content_Site = "site";
        public const string Warning_Content_Comment = "comment";
        public const string Warning_Content_Price = "price";
        public const string Warning_Content_Photo = "photo";

        /// <summary>
        /// This is a display string rather than a number, so it must be parsed before any
        /// arithmetic.
        /// </summary>
        public const string PurchaseView_Price = "7.99";

        #region   MARKER SUBTYPES

        /// <summary>
        /// The _Code strings here equal the matching TypeCode values in MarkerConstants, and the
        /// ids run from 9 to 12. The water entry has only a description and an id.
        /// </summary>
        public const string Public_Facility_Name = "Public Facility";
        public const string Public_Facility_Code = "public_facility";

        public const string Water_Facility_Description = "water filling point";
        public const int Water_Facility_Id = 9;

        public const string Roadside_Rest_Area_Name = "Roadside Rest Area";
        public const string Roadside_Rest_Area_Code = "roadside_rest_area";
        public const string Roadside_Rest_Area_Description = "suitable place for pulling a vehicle over to for the driver to rest where an overnight stay is permitted. Not official campgrounds or sites.";
        public const int Roadside_Rest_Area_Id = 10;

        public const string Long_Vehicle_Parking_Name = "Long Vehicle Parking";
        public const string Long_Vehicle_Parking_Code = "long_vehicle_parking";
        public const string Long_Vehicle_Parking_Description = "place where a long vehicle, such as motorhome or caravan, can be safely & legally parked on a short term basis. Not suitable for overnights. ";
        public const int Long_Vehicle_Parking_Id = 11;

        public const string Experiences_Name = "Experiences";
        public const string Experiences_Code = "experiences";
        public const string Experiences_Description = "place where travellers can enjoy defined experiences and activities such as paid tours, tasting, thrill seeking activities, etc.";
        public const int Experiences_Id = 12;
        #endregion
    }
}
