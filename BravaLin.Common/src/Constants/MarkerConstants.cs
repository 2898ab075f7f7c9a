/*
 * Marker type codes in lower snake case. public_facility, roadside_rest_area, long_vehicle_parking
 * and experiences are the same strings as the subtype codes in AppConstants, and the two would
 * drift apart if only one side changed.
 */
namespace BravaLin.Common.Constants
{
    public static class MarkerConstants
    {
        public const string TypeCodeCampground = "campground";
        public const string TypeCodeCaravanPark = "caravan_park";
        public const string TypeCodeBackpackerHostel = "backpacker_hostel";
        public const string TypeCodeDayUseArea = "day_use_area";
        public const string TypeCodePointOfInterest = "point_of_interest";
        public const string TypeCodeInformationCentre = "information_centre";
        public const string TypeCodePublicDumpPoint = "public_dump_point";
        public const string TypeCodePublicFacility = "public_facility";
        /// <summary>
        /// There is no code constant for water_facility in AppConstants, which names that subtype
        /// only by its description and id 9.
        /// </summary>
        public const string TypeCodeWaterFacility = "water_facility";
        public const string TypeCodeRestArea = "roadside_rest_area";
        public const string TypeCodeLongVehicle = "long_vehicle_parking";
        public const string TypeCodeExperiences = "experiences";
        
    }
}
