/*
 * Defines the shape a marital-status change arrives in for saving, plus the FluentValidation rules
 * it must pass. The validator checks that both status bytes are set, that the effect date is not
 * in the past and that the status actually changes.
 */
using System;
using SharedKernel.Global.Dto;
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR.Personal
{
    public class ChangeMaritalStatusSaveDto
    {
        public int? ChangeMaritalStatusCode { get; set; }
        public int EmployeeCode { get; set; }
        public byte OldStatus { get; set; }
        public byte NewStatus { get; set; }
        public DateTime EffectDate { get; set; }
        public bool Closed { get; set; }
        public int Serial { get; set; }
        /// <summary>
        /// No initializer, so Audit stays null unless the caller sets it; no rule below inspects
        /// it.
        /// </summary>
        public CreateModifyDto Audit { get; set; }
    }

    public class ChangeMaritalStatusValidator : AbstractValidator<ChangeMaritalStatusSaveDto>
    {
        public ChangeMaritalStatusValidator()
        {
            RuleFor(x => x.EmployeeCode)
                .NotNull()
                .WithMessage(ValidatorRes.EmployeeIsRequiredMsg);

            RuleFor(x => x.Serial)
               .NotNull()
               .WithMessage(ValidatorRes.SerialIsRequiredMsg);

            // On a byte, GreaterThan 0 rejects only zero, so accepted codes run from 1 to 255.
            RuleFor(x => x.OldStatus)
                .GreaterThan((byte)0).WithMessage(HRCommonRes.OldStatusRequired);

            RuleFor(x => x.NewStatus)
                .GreaterThan((byte)0).WithMessage(HRCommonRes.NewStatusRequired);

            // Only the date part is compared with the local DateTime.Today. An effect date of
            // today at 23:59 passes; yesterday at any hour fails.
            RuleFor(x => x.EffectDate)
                .Must(d => d.Date >= DateTime.Today).WithMessage(HRCommonRes.MSGEffectDateMustBeTodayOrGreater);

            // This compares two properties: old 3 and new 3 fail. The rules are independent, so
            // old 0 with new 0 reports three messages: both GreaterThan messages and this one.
            RuleFor(x => x.NewStatus)
                .NotEqual(x => x.OldStatus)
                .WithMessage(HRCommonRes.MSGNewStatusMustNotEqualOldStatus);
        }
    }
}
