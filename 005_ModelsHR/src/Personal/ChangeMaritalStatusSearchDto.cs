/*
 * Search filter for marital-status changes built on QuickSearchDto; every criterion is nullable,
 * so each one can be left unset.
 */
using System;
using SharedKernel.Global.Dto;

namespace Models.HR.Personal
{
    public class ChangeMaritalStatusSearchDto : QuickSearchDto
    {
        public int? SrchEmployeeCode { get; set; }
        public int? SrchOldStatus { get; set; }
        public int? SrchNewStatus { get; set; }
        public DateTime? SrchEffectDate { get; set; }
    }
}
