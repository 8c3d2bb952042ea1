/*
 * Captures one promotion or change for an employee as pairs of old and new values: salary, basic
 * and extra salary, currency amounts, guest, section, position, level, location, project and
 * grade, together with reason, dates, approval flags and amounts. Each old and new code has its
 * own navigation, and SalaryDetailOld rows hang off SalaryDetailOlds.
 */
using SharedKernel.Global.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities
{
    public class Promotion : IAudit
    {
        /// <summary>
        /// No attribute marks a key here; PromotionCode is the value that
        /// SalaryDetailOld.PromotionCode holds.
        /// </summary>
        public int PromotionCode { get; set; }
        public double Serial { get; set; }
        public int? EmployeeCode { get; set; }
        public byte? PromotionReasonCode { get; set; }
        public DateTime? PromotionDate { get; set; }
        public double? OldSalary { get; set; }
        public double? NewSalary { get; set; }
        public byte? OldGuest { get; set; }
        /// <summary>
        /// Section and position are held as nullable strings while guest, level and location are
        /// nullable bytes, each paired with a navigation below.
        /// </summary>
        public string? OldSection { get; set; }
        public string? OldPosition { get; set; }
        public byte? OldLevel { get; set; }
        public byte? NewGuest { get; set; }
        public string? NewSection { get; set; }
        public string? NewPosition { get; set; }
        public byte? NewLevel { get; set; }
        public bool? Closed { get; set; }
        /// <summary>
        /// IsEditable is not nullable, so it defaults to false, while Closed is a nullable bool
        /// with three states: null, false and true.
        /// </summary>
        public bool IsEditable { get; set; }
        public byte? OldLocation { get; set; }
        public byte? NewLocation { get; set; }
        public double? OldBasicSalary { get; set; }
        public double? NewBasicSalary { get; set; }
        public DateTime? PositingDate { get; set; }
        public double? IncreasesAmount { get; set; }
        public double? Fixedinsurance { get; set; }
        public double? OldExSalary { get; set; }
        public double? NewExSalary { get; set; }
        public byte? CurrencyCode { get; set; }
        public double? IncreasesCurrencyAmount { get; set; }
        public double? OldBasicCurrency { get; set; }
        public double? NewBasicCurrency { get; set; }
        public int? SystemType { get; set; }
        public string? PositingDateHijri { get; set; }
        public string? PromotionDateHijri { get; set; }
        public string? Comment { get; set; }
        public int? OldProjectCode { get; set; }
        public int? NewProjectCode { get; set; }
        public int? OldEmployeeGradeCode { get; set; }
        public int? NewEmployeeGradeCode { get; set; }
        public int? ChangeTypeCode { get; set; }
        /// <summary>
        /// Location and departmental approval each pair a progress number with a nullable flag;
        /// salary approval has only a flag.
        /// </summary>
        public int? LocationApprovedProgressNumber { get; set; }
        public bool? LocationApproved { get; set; }
        public int? DepartmentalProgressNumber { get; set; }
        public bool? DepartmentalApproved { get; set; }
        public bool? SalaryApproved { get; set; }
        public double? IndemnityAmount { get; set; }
        public double? VacationsAmount { get; set; }

        /// <summary>
        /// Required, so creating a promotion through an object initializer must set Audit.
        /// </summary>
        public virtual required CreateModify Audit { get; set; }
        public virtual Employee EmployeeCodeNavigation { get; set; }
        public virtual PromotionReason PromotionReasonCodeNavigation { get; set; }
        public virtual Guest OldGuestCodeNavigation { get; set; }
        public virtual Section OldSectionCodeNavigation { get; set; }
        public virtual Position OldPositionCodeNavigation { get; set; }
        public virtual Level OldLevelCodeNavigation { get; set; }
        public virtual Location OldLocationCodeNavigation { get; set; }
        public virtual Location NewLocationCodeNavigation { get; set; }
        public virtual Guest NewGuestCodeNavigation { get; set; }
        public virtual Section NewSectionCodeNavigation { get; set; }
        public virtual Position NewPositionCodeNavigation { get; set; }
        public virtual Level NewLevelCodeNavigation { get; set; }
        public virtual EmployeeGrade OldEmployeeGradeCodeNavigation { get; set; }
        public virtual EmployeeGrade NewEmployeeGradeCodeNavigation { get; set; }
        /// <summary>
        /// Starts as an empty collection, so code can add salary detail rows without a null check.
        /// </summary>
        public virtual ICollection<SalaryDetailOld> SalaryDetailOlds { get; set; } = [];
    }
}
