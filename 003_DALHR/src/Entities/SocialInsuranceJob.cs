/*
 * Holds a social insurance job with a string code, English and Arabic names, a closed flag and
 * MDT.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DAL.HR.Entities;

public class SocialInsuranceJob
{
    public string SocialInsuranceJobCode { get; set; } = null!;

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public bool? Closed { get; set; }

    public DateTime? MDT { get; set; }
}
