using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{
    public class ContractsRenewaValidator : AbstractValidator<ContractsRenewalSaveDto>
    {
        /// <summary>
        /// These properties are value types, so they always carry a value: NotEmpty refuses their
        /// default (0, or the minimum date) as missing.
        /// </summary>
        public ContractsRenewaValidator()
        {
            RuleFor(x => x.EmployeeCode)
            .NotEmpty().WithMessage(ValidatorRes.EmployeeIsRequiredMsg);

            RuleFor(x => x.ContractCodeNew)
            .NotEmpty().WithMessage(ValidatorRes.ContractCodeNewIsRequiredMsg);

            RuleFor(x => x.ContractExpireDateNew)
            .NotEmpty().WithMessage(ValidatorRes.ContractExpireDateNewIsRequiredMsg);
        }
    }
}
