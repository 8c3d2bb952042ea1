// Stand-in for the maker's framework (SharedKernel.Global.Dto), written from its callers in this repository.
using DALTATO.ExtensionMethods.Paging;

namespace SharedKernel.Global.Dto
{
    public class QuickSearchDto
    {
        public bool IsQuickSearch { get; set; }
        public string? SrchQuickSearch { get; set; }
        public PagingRequest? PagingRequest { get; set; } = new PagingRequest();
    }

    public class CreateModifyDto
    {
        public int? CreatedBy { get; set; }
        public DateTime? CreationDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }

        public static CreateModifyDto CreateFactory(int actionBy, DateTime actionDate, FillOptions fillOptions = FillOptions.Create)
        {
            var dto = new CreateModifyDto();
            if (fillOptions == FillOptions.Modify)
            {
                dto.ModifiedBy = actionBy;
                dto.ModificationDate = actionDate;
            }
            else
            {
                dto.CreatedBy = actionBy;
                dto.CreationDate = actionDate;
            }
            return dto;
        }
    }

    public class CreateModifyNavigationDto
    {
        public int? CreatedBy { get; set; }
        public DateTime? CreationDate { get; set; }
        public int? ModifiedBy { get; set; }
        public DateTime? ModificationDate { get; set; }

        public static CreateModifyNavigationDto CreateFactory(int actionBy, DateTime actionDate, FillOptions fillOptions = FillOptions.Create)
        {
            var dto = new CreateModifyNavigationDto();
            if (fillOptions == FillOptions.Modify)
            {
                dto.ModifiedBy = actionBy;
                dto.ModificationDate = actionDate;
            }
            else
            {
                dto.CreatedBy = actionBy;
                dto.CreationDate = actionDate;
            }
            return dto;
        }
    }

    public class CreationDto
    {
    }
}
