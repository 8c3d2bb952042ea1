/*
 * A qualification lookup with names, an optional main grade and serial, and a required link to its
 * EducationType.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SharedKernel.Global.Entities;

namespace DAL.HR.Entities;

public class Qualification : IAudit
{
    public int QualificationCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public short? MainGrade { get; set; }

    /// <summary>
    /// A non-nullable int of the same type as EducationType.EducationTypeCode. Its loaded object is
    /// EducationTypeNavigation, which is declared with null! and so must be assigned or loaded
    /// before it is read.
    /// </summary>
    public int EducationTypeCode { get; set; }
    public string? Serial { get; set; }
    public virtual EducationType EducationTypeNavigation { get; set; } = null!;

    // الحقول التقنية (Created, Modified...)
    public virtual CreateModify? Audit { get; set; }
}
