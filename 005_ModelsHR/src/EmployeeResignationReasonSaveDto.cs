/*
 * Input model for saving an employee's resignation, with the FluentValidation validator that
 * checks it. The fields match EmployeeResignationReasonDto minus the employee name, plus
 * AuditNavigation. The validator's only rule concerns the resignation-code list.
 */
using FluentValidation;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using System;
using System.Collections.Generic;

namespace Models.HR;

public class EmployeeResignationReasonSaveDto
{
    public int EmployeeCode { get; set; }
    public List<byte> ResignationCode { get; set; }
    public DateTime? ResignationDate { get; set; }
    public string ResignationDateHijri { get; set; }
    public DateTime? ResignationPostingDate { get; set; }
    public string ResignationPostingDateHijri { get; set; }
    public string ResignationComment { get; set; }
    public int? WorkQuitTypeCode { get; set; }
    public byte? Hirable { get; set; }
    public byte? Active { get; set; }
    public byte? BankCode { get; set; }
    public bool SalaryPayment { get; set; }
    public CreateModifyNavigationDto AuditNavigation { get; set; }
}

/// <summary>
/// Validates EmployeeResignationReasonSaveDto. Its single rule does not touch dates, the quit type
/// or the flags.
/// </summary>
public class EmployeeResignationReasonReasonValidator : AbstractValidator<EmployeeResignationReasonSaveDto>
{
    public EmployeeResignationReasonReasonValidator()
    {
        // NotNull lets an empty list through, so only a null ResignationCode fails with the
        // required message.
        RuleFor(x => x.ResignationCode)
            .NotNull()
            .WithMessage(ValidatorRes.ResignationRequiredMsg);
    }
}
