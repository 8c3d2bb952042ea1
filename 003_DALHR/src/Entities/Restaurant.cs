/*
 * Holds a restaurant's int code and its English and Arabic names, plus optional audit data through
 * IAudit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class Restaurant : IAudit
{
    public int RestaurantCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }
    public virtual CreateModify? Audit { get; set; }
}
