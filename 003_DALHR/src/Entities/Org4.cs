/*
 * Holds one Org4 entry: a string code, English and Arabic names, a father code and optional
 * settings.
 */
using System;

namespace DAL.HR.Entities;

public class Org4
{
    /// <summary>
    /// Non-nullable by declaration, yet null until set.
    /// </summary>
    public string Org4Code { get; set; } = null!;

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? FatherCode { get; set; }

    public bool? Closed { get; set; }

    public int? Org4GroupCode { get; set; }

    public DateTime? MDT { get; set; }

    public int? ManagerCode { get; set; }
}
