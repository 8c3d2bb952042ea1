using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities
{
    /// <summary>
    /// One salary band line captured for a promotion, with old and new amounts in base currency and
    /// in a foreign currency.
    /// </summary>
    public class SalaryDetailOld
    {
        public int SerialAuto { get; set; }
        public int PromotionCode { get; set; }
        public int? EmployeeCode { get; set; }
        public int? BandCode { get; set; }
        public double? Amount { get; set; }
        public double? LinkSerial { get; set; }
        public double? NewAmount { get; set; }
        public byte? CurrencyCode { get; set; }
        public double? CurrencyAmount { get; set; }
        public double? NewCurrencyAmount { get; set; }
        /// <summary>
        /// Amounts written out in words in two languages, stored as text alongside the numbers;
        /// empty when none are given, since the columns take no NULL.
        /// </summary>
        public string EnglishAmount { get; set; } = string.Empty;
        public string ArabicAmount { get; set; } = string.Empty;
        public string EnglishNewAmount { get; set; } = string.Empty;
        public string ArabicNewAmount { get; set; } = string.Empty;

        /// <summary>
        /// Each row must belong to a promotion; PromotionCode is the non-nullable foreign key.
        /// </summary>
        public virtual required Promotion PromotionCodeNavigation { get; set; }
        public virtual Basis BandCodeNavigation { get; set; }
        public virtual Employee EmployeeCodeNavigation { get; set; }
    }
}
