/*
 * Models resignation reasons for reading, saving, listing and grids, and validates the save shape.
 * ResignationReasonDto has a required byte code and an object-valued
 * GeneralTerminatedCodeNavigation. ResignationReasonSaveDto instead has a nullable code and Audit,
 * with no navigation object. The grid shape replaces the navigation with a
 * GeneralTerminatedReasonName string. ResignationReasonValidator checks only for nulls and uses
 * ValidatorRes messages, not HRCommonRes.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using SharedKernel.HR;
using System.ComponentModel.DataAnnotations;

namespace Models.HR
{
    public class ResignationReasonDto
    {
        public byte ResignationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int? GeneralTerminatedCode { get; set; }
        public bool? NotCalculatedWithTurnover { get; set; }
        public bool HaveDifferentTrack { get; set; }
        public bool HideFromRequest { get; set; }
        public int? CentralCode { get; set; }
        public string Serial { get; set; }
        public bool? Closed { get; set; }
        /// <summary>
        /// This holds the related object next to the raw GeneralTerminatedCode. The save shape
        /// keeps only the code.
        /// </summary>
        public virtual GeneralTerminatedReasonDto GeneralTerminatedCodeNavigation { get; set; } 
    }
    public class ResignationReasonSaveDto
    {
        /// <summary>
        /// Nullable, unlike the byte code in the read shape, so a save request can arrive without a
        /// code.
        /// </summary>
        public byte? ResignationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int? GeneralTerminatedCode { get; set; }
        public bool? NotCalculatedWithTurnover { get; set; }
        public bool HaveDifferentTrack { get; set; }
        public bool HideFromRequest { get; set; }
        public int? CentralCode { get; set; }
        public string Serial { get; set; }
        public bool? Closed { get; set; }
        public CreateModifyDto Audit { get; set; }
    }
    public class ResignationReasonListDto
    {
        public byte ResignationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
    }
    public class ResignationReasonGridDto
    {
        public byte ResignationCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        /// <summary>
        /// Holds name text where the read shape has a code and a navigation object.
        /// </summary>
        public string GeneralTerminatedReasonName { get; set; }
        public bool? NotCalculatedWithTurnover { get; set; }
        public string Serial { get; set; }
        public bool? Closed { get; set; }
    }
    public class ResignationReasonValidator : AbstractValidator<ResignationReasonSaveDto>
    {
        public ResignationReasonValidator()
        {
            // Only null is rejected here. An empty or whitespace Name passes, and no length limit
            // is applied, unlike the other validators in these files.
            RuleFor(x => x.Name)
                 .NotNull()
                 .WithMessage(ValidatorRes.NameMsg);
            // Serial is required on save. None of the other validators shown checks Serial.
            RuleFor(x => x.Serial)
                .NotNull()
                .WithMessage(ValidatorRes.SerialIsRequiredMsg);
            RuleFor(x => x.Arabic_Name)
                 .NotNull()
                 .WithMessage(ValidatorRes.ArabicNameMsg);
        }
    }



}
