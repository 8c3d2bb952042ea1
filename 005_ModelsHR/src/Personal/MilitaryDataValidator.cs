/*
 * Validates MilitaryDataSaveDto before saving, attaching a resource message to each failed rule.
 */
using FluentValidation;
using Models.HR.Resource;

namespace Models.HR.Personal;

public class MilitaryDataValidator : AbstractValidator<MilitaryDataSaveDto>
{
    public MilitaryDataValidator()
    {

        // GreaterThan(0) also rejects an unset code, since ints default to 0.
        RuleFor(x => x.EmployeeCode).GreaterThan(0).WithMessage(ValidatorRes.EmployeeCodeRequired);
        RuleFor(x => x.MilitaryCode).GreaterThan((byte)0).WithMessage(HRCommonRes.MilitaryCodeRequired);
        RuleFor(x => x.CityCode).GreaterThan(0).WithMessage(HRCommonRes.CityCodeRequired);
        // NotEmpty fails on both null and DateTime.MinValue; on the strings below it also fails
        // for empty or whitespace text. Hijri and note fields are not checked.
        RuleFor(x => x.MilitaryDate).NotEmpty().WithMessage(HRCommonRes.MilitaryDateRequired);
        RuleFor(x => x.MilitaryExpireDate).NotEmpty().WithMessage(HRCommonRes.MilitaryExpireDateRequired);
        RuleFor(x => x.District).NotEmpty().WithMessage(HRCommonRes.DistrictRequired);
        RuleFor(x => x.CertificationNumber).NotEmpty().WithMessage(HRCommonRes.CertificationNumberRequired);
       

    }
}
