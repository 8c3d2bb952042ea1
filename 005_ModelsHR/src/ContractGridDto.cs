/*
 * Holds one contract row with a non-nullable byte code that defaults to 0. Most other fields are
 * nullable, and FixedTerm is a plain bool that defaults to false.
 */
namespace Models.HR
{
    public class ContractGridDto
    {
        public byte ContractCode { get; set; }
        public string? Name { get; set; }
        public string Arabic_Name { get; set; }
        public byte? Serial { get; set; }
        public byte? Period { get; set; }
        /// <summary>
        /// Probation and ProbationDurationByDays are independent values, and neither is derived
        /// from the other.
        /// </summary>
        public double? Probation { get; set; }
        public int? ProbationDurationByDays { get; set; }
        public bool FixedTerm { get; set; }
        public bool? Closed { get; set; }
        public int? ContractGroupCode { get; set; }
        public int? MappingCode { get; set; }
       
    }
}
