/*
 * Holds one transportation allowance for a city and level pair. CitiesDto carries a list of these
 * rows.
 */
using SharedKernel.HR;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;


namespace Models.HR
{
    public class CityAllowanceLevelDto
    {
        public int? CityAllowanceLevelCode { get; set; }
        public int? CityCode { get; set; }
        public int? LevelCode { get; set; }
        public double TransportationAllowance { get; set; }
       

    }
}
