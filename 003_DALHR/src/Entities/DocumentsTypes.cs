/*
 * Holds one document type lookup row with a code, bilingual names, a central code, a serial text,
 * a timestamp and audit data.
 */
namespace DAL.HR.Entities;

using SharedKernel.Global.Entities;
using System;

public partial class DocumentsTypes : IAudit
{
    public int DocumentTypeCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public int? CentralCode { get; set; }

    public string? Serial { get; set; }

    public DateTime? MDT { get; set; }

    // Audit
    //-----------------
    public virtual CreateModify Audit { get; set; }

}
