/*
 * Holds the PHP script names for the site and filter calls. WikiApiEndpoints.Sites and
 * WikiApiEndpoints.Filters copy these values, so renaming one here also changes what those names
 * send.
 */
namespace BravaLin.Common.Constants
{
    public static class WikiApiEndpointsV1
    {
        public static class Sites
        {
            public static readonly string GetSiteInfo = "siteInfo.php";
            public static readonly string GetSitesList = "listSites.php";

            public static readonly string ReportContent = "reportContent.php";
            public static readonly string ReportSite = "reportSite.php";
            public static readonly string GetContentList = "listContent.php";
        }

        public static class Filters
        {
            public static readonly string LogUserFilter = "logUserFilter.php";
        }
    }
}
