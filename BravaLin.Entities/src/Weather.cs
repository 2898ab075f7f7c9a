/*
 * Daily weather forecast data: WeatherEntity is the root, holding the city and a list of forecast
 * items; each item nests temperature and feels-like values by part of day and a list of condition
 * entries.
 */
using System.Collections.Generic;

namespace BravaLin.Entities
{
    /// <summary>
    /// https://openweathermap.org/forecast16#name16
    /// </summary>
    public class WeatherCityEntity
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public WeatherCoordinateEntity Coord { get; set; }
        public string Country { get; set; }
        public long Population { get; set; }
        public long Timezone { get; set;}
    }

    public class WeatherCoordinateEntity
    {
        public double Lon { get; set; }
        public double Lat { get; set; }
    }

    /// <summary>
    /// Root object: City describes the place with its coordinates, and List holds the forecast
    /// items, each covering one day.
    /// </summary>
    public class WeatherEntity
    {
        public WeatherCityEntity City { get; set; }
        public int Cod { get; set; }
        public double Message { get; set; }
        public int Cnt { get; set; }
        public List<WeatherItemEntity> List { get; set; }
    }

    /// <summary>
    /// Feels-like values for four parts of the day, without the min and max that the temperature
    /// type adds.
    /// </summary>
    public class WeatherFeelsLikeEntity
    {
        public double Day { get; set; }
        public double Night { get; set; }
        public double Eve { get; set; }
        public double Morn { get; set; }
    }

    public class WeatherInfoEntity
    {
        public long Id { get; set; }
        public string Main { get; set; }
        public string Description { get; set; }
        public string Icon { get; set; }

    }

    /// <summary>
    /// One forecast entry; Dt, Sunrise and Sunset are longs, and Weather is a list, so one entry
    /// can carry several conditions.
    /// </summary>
    public class WeatherItemEntity
    {
        public long Dt { get; set; }
        public long Sunrise { get; set; }
        public long Sunset { get; set; }
        public WeatherTemperatureEntity Temp { get; set; }
        public WeatherFeelsLikeEntity FeelsLike { get; set; }
        public long Pressure { get; set; }
        public long Humidity { get; set; }
        public List<WeatherInfoEntity> Weather { get; set; }
        public double Speed { get; set; }
        public long Deg { get; set; }
        public double Gust { get; set; }
        public long Clouds { get; set; }
        public double Pop { get; set; }
        public double Rain { get; set; }
    }

    /// <summary>
    /// Temperatures for the day with min and max, plus the same four day parts as the feels-like
    /// type.
    /// </summary>
    public class WeatherTemperatureEntity
    {
        public double Day { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
        public double Night { get; set; }
        public double Eve { get; set; }
        public double Morn { get; set; }
    }
}
