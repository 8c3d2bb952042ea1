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
            return Fill(new CreateModifyDto(), actionBy, actionDate, fillOptions);
        }

        protected static T Fill<T>(T dto, int actionBy, DateTime actionDate, FillOptions fillOptions) where T : CreateModifyDto
        {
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

    public class CreateModifyNavigationDto : CreateModifyDto
    {
        public static new CreateModifyNavigationDto CreateFactory(int actionBy, DateTime actionDate, FillOptions fillOptions = FillOptions.Create)
        {
            return Fill(new CreateModifyNavigationDto(), actionBy, actionDate, fillOptions);
        }
    }

    public class CreationDto
    {
    }
}
