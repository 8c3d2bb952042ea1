/*
 * Serves five randomly generated weather forecasts from one GET action on the "WeatherForecast"
 * route, holding no state beyond a fixed array of summary words.
 */
using Microsoft.AspNetCore.Mvc;

namespace API.HR.Controllers;

[ApiController]
[Route("[controller]")]
public class WeatherForecastController : ControllerBase
{
    private static readonly string[] Summaries = new[]
    {
        "Freezing", "Bracing", "Chilly", "Cool", "Mild", "Warm", "Balmy", "Hot", "Sweltering", "Scorching"
    };

    private readonly ILogger<WeatherForecastController> _logger;

    public WeatherForecastController(ILogger<WeatherForecastController> logger)
    {
        _logger = logger;
    }

    [HttpGet(Name = "GetWeatherForecast")]
    public IEnumerable<WeatherForecast> Get()
    {
        // Range(1, 5) yields 1 to 5, so the dates run from tomorrow to five days ahead. Next(-20,
        // 55) excludes 55, giving temperatures from -20 to 54. Next(Summaries.Length) picks an
        // index from 0 to 9. ToArray fixes the values, so they are not drawn again on each
        // enumeration.
        return Enumerable.Range(1, 5).Select(index => new WeatherForecast
        {
            Date = DateOnly.FromDateTime(DateTime.Now.AddDays(index)),
            TemperatureC = Random.Shared.Next(-20, 55),
            Summary = Summaries[Random.Shared.Next(Summaries.Length)]
        })
        .ToArray();
    }
}
