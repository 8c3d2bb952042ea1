/*
 * Plain data for one employee's resignation: a DateTime and a string form of the date, the quit
 * type, the hirable value, a comment, a list of codes and a salary-payment flag.
 */
using System;
using System.Collections.Generic;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;
using static Models.HR.Resource.ValidatorRes;

namespace Models.HR.Personal
{
    public class EmployeeResignationDto
    {
        public int EmployeeCode { get; set; }
        public DateTime ResignationDate { get; set; }
        public int? WorkQuitTypeCode { get; set; }
        public string? ResignationDateHijri { get; set; }
        public int? Hirable { get; set; }
        public string? ResignationComment { get; set; }
        /// <summary>
        /// Starts as null, not as an empty list, so readers must check for null before iterating.
        /// </summary>
        public List<int> ResignationCode { get; set; } = null;
        public bool SalaryPayment { get; set; }
    }
}
