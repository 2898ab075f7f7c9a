/*
 * Formats the user's latitude and longitude with a decimal point in any culture, returning "0.00"
 * when Filters has no user location.
 */
using BravaLin.Models.Maps;
using BravaLin.Models.Wiki;

namespace BravaLin.Models.Core
{
	public static class Geolocation
	{
		public static string LatitudeStr
		{
			get
			{
				if (!Filters.HasUserLocation)
					return "0.00";
				var us = System.Globalization.NumberFormatInfo.InvariantInfo.NumberDecimalSeparator;
				// The invariant separator is '.', so 45.5 prints as 45.5 even where the culture
				// uses a comma.
				return Filters.UserLocation.Lat.ToString(new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = us });
			}
		}

		public static string LongitudeStr
		{
			get
			{
				if (!Filters.HasUserLocation)
					return "0.00";
				var us = System.Globalization.NumberFormatInfo.InvariantInfo.NumberDecimalSeparator;
				return Filters.UserLocation.Lng.ToString(new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = us });
			}
		}
	}
}
