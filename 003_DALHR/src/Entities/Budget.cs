/*
 * Holds one budget line per serial number: a period (PYear, Period), section and position codes,
 * account and centre text, and budget and actual figures as counts and as local and foreign
 * amounts. The class only stores values and computes none of them.
 */
namespace DAL.HR.Entities
{
    public class Budget
    {
        /// <summary>
        /// The only non-nullable field, so a new instance starts at 0 here and null everywhere
        /// else.
        /// </summary>
        public int SerialAuto { get; set; }
        public int? PYear { get; set; }
        public byte? Period { get; set; }
        public string? SectionCode { get; set; }
        public string? PositionCode { get; set; }
        public int? Budget1 { get; set; }
        public string? Acc { get; set; }
        public string? Center { get; set; }
        public string? ACCHours { get; set; }
        public int? Actual { get; set; }
        public int? Cagual_Actual { get; set; }
        public double? BudgetLocal { get; set; }
        public double? BudgetForeigner { get; set; }
        public double? ActualLocal { get; set; }
        public double? ActualForeigner { get; set; }
    }
}
