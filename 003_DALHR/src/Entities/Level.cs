/*
 * Describes one level record: a byte code, English and Arabic names, optional settings and flags,
 * and three navigation collections of the employees and promotions tied to it. Every bool flag is
 * nullable, so an unset value stays distinct from false.
 */
using System;
using System.Collections.Generic;

namespace DAL.HR.Entities;

public class Level
{
    /// <summary>
    /// Byte key, so codes run from 0 to 255; a new instance reads 0 until a code is assigned.
    /// </summary>
    public byte LevelCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public string? Acc { get; set; }

    public byte? FollowGm { get; set; }

    public byte? NoSick { get; set; }

    public bool? Manager { get; set; }

    public bool? HideinAttendant { get; set; }

    public bool? NotApplicableToHolidayAllowanceInLevel { get; set; }

    public bool? OutofattendanceMachine { get; set; }

    public bool? NotApplicableToCalculateExtraHours { get; set; }

    public string? JvClass { get; set; }

    public bool? OutOfJvHours { get; set; }

    public bool? LevelNotApplicableToTransportationAllowance { get; set; }

    public bool? Closed { get; set; }

    public DateTime? MDT { get; set; }

    public int? CentralCode { get; set; }

    public virtual ICollection<Employee> Employees { get; set; } = new List<Employee>();

    public virtual ICollection<Promotion> PromotionsOld { get; set; } = new List<Promotion>();

    public virtual ICollection<Promotion> PromotionsNew { get; set; } = new List<Promotion>();
}
