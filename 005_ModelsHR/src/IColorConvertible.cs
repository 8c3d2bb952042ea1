/*
 * Color members, where the numeric MYColor is skipped by Json.NET and hidden from property grids,
 * and Color and BackgroundColor are strings.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace Models.HR;

public interface IColorConvertible
{
    [JsonIgnore]
    [Browsable(false)]
    public double? MYColor { get; set; }
    public string? Color { get; set; }
    public string? BackgroundColor { get; set; }
}
