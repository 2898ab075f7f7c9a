using System.Text.Json;
using BravaLin.DataContracts;
using Xunit;

namespace BravaLin.Tests
{
    // The site weather view reads the forecast reply by these field names.
    public class WeatherDataContractTests
    {
        [Fact]
        public void ForecastReplyIsReadByItsFieldNames()
        {
            // "lat" and "cod" are quoted, and the asserts require the contract to read them as
            // numbers: 38.5 and 200.
            var json = "{\"city\":{\"name\":\"Moab\",\"coord\":{\"lat\":\"38.5\",\"lon\":-109.5}},\"cod\":\"200\",\"cnt\":1,"
                + "\"list\":[{\"temp\":{\"min\":3.5,\"max\":21},\"feels_like\":{\"day\":19},\"weather\":[{\"id\":800,\"icon\":\"01d\"}]}]}";

            var forecast = JsonSerializer.Deserialize<WeatherDataContract>(json);

            Assert.Equal("Moab", forecast.City.Name);
            Assert.Equal(38.5, forecast.City.Coord.Lat);
            Assert.Equal(200, forecast.Cod);
            // A whole number such as 21 must read as a temperature of 21.
            Assert.Equal(21, forecast.List[0].Temp.Max);
            Assert.Equal(19, forecast.List[0].FeelsLike.Day);
            Assert.Equal("01d", forecast.List[0].Weather[0].Icon);
        }
    }
}
