/*
 * Holds one work location: a byte code, English and Arabic names, company and address details,
 * manager fields, flags, and three navigation collections of employees and promotions. Each
 * collection starts as an empty list, so items can be added to a new instance without a null
 * check.
 */
using System;
using System.Collections.Generic;

namespace DAL.HR.Entities;

public class Location
{
    /// <summary>
    /// Byte key limited to 0–255; a new instance reads 0 until assigned.
    /// </summary>
    public byte LocationCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? ArabicCompanyAddress { get; set; }

    public string? ArabicCompanyArea { get; set; }

    public string? GMArabicName { get; set; }

    public string? GMEnglishName { get; set; }

    public string? CompanyName { get; set; }

    public string? CompanyArabicName { get; set; }

    public byte? MainLink { get; set; }

    public string? Telephone { get; set; }

    public string? Area { get; set; }

    public string? Office { get; set; }

    public string? HrManager { get; set; }

    public string? LowStatus { get; set; }

    public string? BuildingNumber { get; set; }

    public string? StreetName { get; set; }

    public string? Village { get; set; }

    public string? Section { get; set; }

    public string? City { get; set; }

    public string? Insurnumber { get; set; }

    public DateTime? MyDate { get; set; }

    public string? AsBe { get; set; }

    public string? Confess { get; set; }

    public bool? Closed { get; set; }

    /// <summary>
    /// Nullable, so a location may be main, not main, or unset; nothing here stops two locations
    /// from both being marked main.
    /// </summary>
    public bool? IsMain { get; set; }

    public int? ManagerCode { get; set; }

    public string? LocationLogo { get; set; }

    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();

    public virtual ICollection<Promotion> PromotionsOld { get; set; } = new List<Promotion>();

    public virtual ICollection<Promotion> PromotionsNew { get; set; } = new List<Promotion>();
}
