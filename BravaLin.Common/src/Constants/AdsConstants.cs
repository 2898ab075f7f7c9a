/*
 * Holds the mobile ad app and banner identifiers, one per platform and per region suffix AU or NZ,
 * plus the store product IDs for buying ad removal.
 */
namespace BravaLin.Common.Constants
{
    public static class AdsConstants
    {
        public const string Android_AppIdAU = "YOUR_ANDROID_APP_ID_AU";
        public const string iOS_AppIdAU = "YOUR_IOS_APP_ID_AU";
        public const string Android_AdIdBannerAU = "YOUR_ANDROID_BANNER_AD_ID_AU";
        public const string iOS_AdIdBannerAU = "YOUR_IOS_BANNER_AD_ID_AU";

        public const string Android_AppIdNZ = "YOUR_ANDROID_APP_ID_NZ";
        public const string Android_AdIdBannerNZ = "YOUR_ANDROID_BANNER_AD_ID_NZ";
        public const string iOS_AppIdNZ = "YOUR_IOS_APP_ID_NZ";
        public const string iOS_AdIdBannerNZ = "YOUR_IOS_BANNER_AD_ID_NZ";


        /// <summary>
        /// Each region has its own ad-removal product in each store, and the Android and iOS IDs
        /// follow different naming styles.
        /// </summary>
        public const string AndroidProductId_AU = "ad_removal_au";
        public const string iOSProductId_AU = "com.bravalin.au.advertremoval.consumable";

        public const string AndroidProductId_NZ = "ad_removal_nz";
        public const string iOSProductId_NZ = "com.bravalin.nz.adremoval";
    }
}
