/*
 * Holds one location lookup: a byte key, English and Arabic names, company, address and management
 * details, flags, a logo string, and an Employees list that starts empty. Nothing here validates
 * or formats the address parts; each is a separate optional string.
 */
namespace Models.HR.Personal
{
    public class LocationDto
    {
        /// <summary>
        /// LocationCode is a non-nullable byte from 0 to 255, matching the byte? LocationCode on
        /// the employee DTOs; when unset it reads 0.
        /// </summary>
        public byte LocationCode { get; set; }

        public string Name { get; set; } = null!;

        public string Arabic_Name { get; set; } = null!;

        public string? ArabicCompanyAddress { get; set; }

        public string? ArabicCompanyArea { get; set; }

        public string? GMArabicName { get; set; }

        public string? GMEnglishName { get; set; }

        public string? CompanyName { get; set; }

        public string? CompanyArabicName { get; set; }

        /// <summary>
        /// MainLink is a byte? and IsMain a bool?; they are set independently, and nothing here
        /// links them.
        /// </summary>
        public byte? MainLink { get; set; }

        public string? Telephone { get; set; }

        public string? Area { get; set; }

        public string? Office { get; set; }

        public string? HrManager { get; set; }

        public string? LowStatus { get; set; }

        public string? BuildingNumber { get; set; }

        public string? StreetName { get; set; }

        public string? Village { get; set; }

        public string? Section { get; set; }

        public string? City { get; set; }

        public string? Insurnumber { get; set; }

        public DateTime? MyDate { get; set; }

        public string? AsBe { get; set; }

        public string? Confess { get; set; }

        public bool? Closed { get; set; }

        public bool? IsMain { get; set; }

        public int? ManagerCode { get; set; }

        public string? LocationLogo { get; set; }
        public List<EmployeeDto> Employees { get; set; } = new();
    }
}
