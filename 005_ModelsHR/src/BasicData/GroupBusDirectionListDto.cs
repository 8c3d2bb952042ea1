/*
 * Holds a direction code with English and Arabic names for lists.
 */
namespace Models.HR.BasicData;

public class GroupBusDirectionListDto
{
    public byte? GroupBusDirectionCode { get; set; }
    public string? Name { get; set; }
    public string? Arabic_Name { get; set; }
}
