using FluentValidation;
using Models.HR.Resource;

namespace Models.HR
{
    public class ContractsRenewaValidator : AbstractValidator<ContractsRenewalSaveDto>
    {
        /// <summary>
        /// These properties are value types, so they always carry a value. A default such as 0
        /// passes NotNull.
        /// </summary>
        public ContractsRenewaValidator()
        {
            RuleFor(x => x.EmployeeCode)
            .NotNull().WithMessage(ValidatorRes.EmployeeIsRequiredMsg);

            RuleFor(x => x.ContractCodeNew)
            .NotNull().WithMessage(ValidatorRes.ContractCodeNewIsRequiredMsg);

            RuleFor(x => x.ContractExpireDateNew)
            .NotNull().WithMessage(ValidatorRes.ContractExpireDateNewIsRequiredMsg);
        }
    }
}
