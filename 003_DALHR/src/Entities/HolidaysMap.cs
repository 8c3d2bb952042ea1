/*
 * Records one holiday calendar entry with a date, Hijri date text, bilingual names, a type byte, a
 * year and an optional religion restriction.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System;

public partial class HolidaysMap : IAudit
{
    public long Serial { get; set; }

    public DateTime? DayDate { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public byte Type { get; set; }

    public int MyYear { get; set; }

    /// <summary>
    /// OnlyReligionCode is nullable, yet ReligionNavigation is declared without nullability, so
    /// code reading the navigation should still expect no religion.
    /// </summary>
    public byte? OnlyReligionCode { get; set; }

    public string? DayDateHijri { get; set; }


    // Navigation
    //-----------------
    public virtual Religion ReligionNavigation { get; set; }


    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;
}
