/*
 * Holds one Org7 entry: a string code, English and Arabic names, a father code and optional
 * settings.
 */
using System;

namespace DAL.HR.Entities;

public class Org7
{
    /// <summary>
    /// Declared non-nullable, but null until a value is assigned.
    /// </summary>
    public string Org7Code { get; set; } = null!;

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? FatherCode { get; set; }

    public bool? Closed { get; set; }

    public int? Org7GroupCode { get; set; }

    public DateTime? MDT { get; set; }

    public int? ManagerCode { get; set; }
}
