/*
 * Exposes guest records through the unit of work's GuestRepository, with AutoMapper turning
 * entities into DTOs. Reads return a full grid list, a paged quick-search result, one record by
 * byte key, and a display list with the code in front of each name. Remove and Save first copy
 * LogData onto the shared unit of work. They then stage one change and return the result of a
 * single Commit.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;

namespace BLL.HR.AppServices
{
    public class GuestAppService : IGuestAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// The caller sets this before Remove or Save, which pass it to the unit of work before any
        /// change is staged.
        /// </summary>
        public LogData LogData { get; set; }

        public GuestAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;

            _mapper = mapper;
        }

        public IList<GuestGridDto> GetAll()
        {
            var data = _unitOfWork.GuestRepository.GetAll();

            return _mapper.Map<List<GuestGridDto>>(data);
        }

        public PagingResult<GuestGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<DAL.HR.Entities.Guest> data;

            data = _unitOfWork.GuestRepository.GetAllQueryable();

            // With quick search off or blank text, every guest goes to paging unfiltered;
            // otherwise Name or Arabic_Name must contain the text.
            if (search.IsQuickSearch && !String.IsNullOrEmpty(search.SrchQuickSearch))
            {
                data = data.WhereIf(search.IsQuickSearch && !String.IsNullOrEmpty(search.SrchQuickSearch),
                    p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var list = data.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<DAL.HR.Entities.Guest>, PagingResult<GuestGridDto>>(list);
        }

        public GuestListDto GetById(byte id)
        {
            var data = _unitOfWork.GuestRepository.GetById(id);
            if (data != null)
            {
                var postMatch = _mapper.Map<GuestListDto>(data);
                return postMatch;
            }
            // A missing key is reported as a CustomException with the shared not-exists message,
            // not as a null result.
            throw new CustomException(Resource.HRCommonRes.NotExistdata);
        }

        public IList<GuestListDto> GetList()
        {
            // Each label starts with the code, so code 7 with Name Visitor becomes 7 - Visitor;
            // GuestCode and Categ pass through unchanged.
            return _unitOfWork.GuestRepository.GetAll().Select(s => new GuestListDto()
            {
                GuestCode = s.GuestCode,
                Categ = s.Categ,
                Name = s.GuestCode.ToString() + " - " + s.Name,
                Arabic_Name = s.GuestCode.ToString() + " - " + s.Arabic_Name
            }).ToList();
        }

        public int Remove(byte id)
        {
            _unitOfWork.LogData = LogData;

            var dbEntity = _unitOfWork.GuestRepository.GetById(id);

            if (dbEntity == null)
            {
                throw new CustomException(Resource.HRCommonRes.NotExistdata);
            }


            _unitOfWork.GuestRepository.Remove(dbEntity);
            return _unitOfWork.Commit();
        }

        public int Save(GuestDto model, byte? id)
        {
            _unitOfWork.LogData = LogData;

            var guest = _mapper.Map<GuestDto, DAL.HR.Entities.Guest>(model);

            if (!id.HasValue)
            {
                _unitOfWork.GuestRepository.Add(guest);
            }
            else
            {
                // The id argument overrides any key in the DTO, so Edit targets the row it was
                // asked to update.
                guest.GuestCode = id.Value;
                _unitOfWork.GuestRepository.Edit(id.Value, guest);
            }

            var res = _unitOfWork.Commit();
            // Copying the key back after Commit lets the caller read the key of a newly added
            // guest from its own model.
            model.GuestCode = guest.GuestCode;
            return res;
        }
    }
}
