/*
 * Forecast record whose Fahrenheit value is derived from the stored Celsius value.
 */
namespace TalnoZa.Shared
{
    public class WeatherForecast
    {
        public DateTime Date { get; set; }

        public int TemperatureC { get; set; }

        public string Summary { get; set; }

        /// <summary>
        /// The division result is truncated by the int cast: 20 gives 35.997, cast to 35, so 67.
        /// </summary>
        public int TemperatureF => 32 + (int)(TemperatureC / 0.5556);
    }
}
