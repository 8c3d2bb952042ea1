/*
 * A lookup of education types by integer code, with English and Arabic names and the Qualification
 * rows that reference it.
 */
namespace DAL.HR.Entities;

public class EducationType
{
    public int EducationTypeCode { get; set; }

    public string? Name { get; set; }

    public string? Arabic_Name { get; set; }

    public virtual ICollection<Qualification> QualificationNavigation { get; set; }
}
