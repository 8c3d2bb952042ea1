/*
 * Describes an investigation-related type lookup row with a code, English and Arabic names, a
 * non-nullable closed flag and audit data.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public partial class InvestigationRelatedTypes : IAudit
{
    public int InvestigationRelatedCode { get; set; }
    
    public string? Name { get; set; }
    
    public string? Arabic_Name { get; set; }
    
	public bool Closed { get; set; }

    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; } = null!;
}
