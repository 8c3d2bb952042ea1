/*
 * Resignation payload for saving, with an IsEdit flag and audit data. A byte-backed Hirable value
 * is also exposed as a read-only nullable bool, so callers can read it either way.
 */
using System;
using System.Collections.Generic;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;
using static Models.HR.Resource.ValidatorRes;
using FluentValidation.Validators;
using CommonRes = Models.HR.Resource.ValidatorRes;

namespace Models.HR.Personal
{
    public class EmployeeResignationSaveDto
    {
        public int EmployeeCode { get; set; }
        public DateTime ResignationDate { get; set; }
        public string? ResignationDateHijri { get; set; }
        public int? WorkQuitTypeCode { get; set; }
        private byte? _hirable;
        public byte? Hirable { get => _hirable; set => _hirable = value; }
        /// <summary>
        /// Recomputed from _hirable on every get and cannot be set. Hirable 0 gives false, 1 gives
        /// true, and null or any other byte such as 2 gives null.
        /// </summary>
        public bool? BoolHirable
        {
            get => _hirable switch
            {
                0 => false,
                1 => true,
                _ => null // أو تعيد null لو القيمة مش 0 أو 1
            };
        }

        public string? ResignationComment { get; set; }
        /// <summary>
        /// Starts as null. The elements are byte here but int in EmployeeResignationDto, so copying
        /// between the two needs a conversion that fits 0 to 255.
        /// </summary>
        public List<byte> ResignationCode { get; set; } = null;
        public bool SalaryPayment { get; set; }
        public bool IsEdit { get; set; }    
        public CreateModifyDto Audit { get; set; }
    }

}
