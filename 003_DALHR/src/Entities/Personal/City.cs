/*
 * Lists a city by code with required English and Arabic names and the code of its country.
 */
namespace DAL.HR.Entities.Personal;

public class City
{
    public int CityCode { get; set; }
    public required string Name { get; set; }
    public required string Arabic_Name { get; set; }
    public int CountryCode { get; set; }
}
