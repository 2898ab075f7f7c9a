namespace BravaLin.Common.Constants
{
    /// <summary>
    /// Names of the trip planner's server calls, relative to the planner's address. Weather is a
    /// GET query taking the app version, latitude and longitude as {0}, {1} and {2}.
    /// </summary>
    public static class TripPlannerApiEndpoints
    {
        public static readonly string GetTripsAppData = "getTripsAppData";
        public static readonly string TripList = "tripList";
        public static readonly string GetTripDetails = "getTripDetails";
        public static readonly string CreateTrip = "createTrip";
        public static readonly string UpdateTrip = "updateTrip";
        public static readonly string UpdateTripCurrentProgress = "updateTripCurrentProgress";
        public static readonly string ArchiveTrip = "archiveTrip";
        public static readonly string RestoreTrip = "restoreTrip";
        public static readonly string TripRestore = "tripRestore";
        public static readonly string DeleteTrip = "deleteTrip";
        public static readonly string SetTripSegments = "setTripSegments";
        public static readonly string SetTripSegmentSubset = "setTripSegmentSubset";
        public static readonly string DeleteTripSegments = "deleteTripSegments";
        public static readonly string Weather = "weather?" + PostDataKeys.Version + "={0}&" + PostDataKeys.Lat + "={1}&" + PostDataKeys.Lng + "={2}";
    }
}
