/*
 * Holds one bus direction lookup row: a numeric code, English and Arabic names, a nullable byte
 * flag and its audit data.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;


public partial class BusDirections : IAudit
{
    public int DirectionCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public byte? FormOrTo { get; set; }

    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;

}
