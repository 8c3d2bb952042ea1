/*
 * Defines two shapes of an education type: EducationTypeDto has a nullable code, while
 * EducationTypeListDto has a plain int code that defaults to 0.
 */
namespace Models.HR;

public class EducationTypeDto
{
    public int? EducationTypeCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }


}

public class EducationTypeListDto
{
    public int EducationTypeCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
}
