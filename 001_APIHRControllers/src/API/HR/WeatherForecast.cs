/*
 * Holds a dated Celsius reading, its summary, and a derived Fahrenheit value.
 */
namespace API.HR;

public class WeatherForecast
{
    public DateOnly Date { get; set; }

    public int TemperatureC { get; set; }

    public int TemperatureF => 32 + (int)(TemperatureC / 0.5556);

    public string? Summary { get; set; }
}
