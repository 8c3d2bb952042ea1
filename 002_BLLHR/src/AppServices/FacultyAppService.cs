/*
 * Serves faculty records as AutoMapper DTOs, reading and writing them through the shared unit of
 * work's FacultyRepository. Reads return the full list, a paged quick search or a single record,
 * and a lookup of an absent id raises a CustomException with the NotExistdata text. Writes copy
 * LogData onto the unit of work, stage an add, edit or remove on the repository, and return the
 * value of Commit, so no change is persisted until that call.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using SharedKernel.Global.Dto;
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using Models.HR;
using Models.HR.Resource;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.ExtensionMethods;


namespace BLL.HR.AppServices
{
    public class FacultyAppService : IFacultyAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        
        public FacultyAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<FacultyGridDto> GetAll()
        {
            var result = _unitOfWork.FacultyRepository.GetAll();
            return _mapper.Map<List<FacultyGridDto>>(result);
        }

        public PagingResult<FacultyGridDto> GetAllSearch(QuickSearchDto search)
        {
            // Starts from the queryable so the search filter and paging are composed before any
            // rows are read.
            IQueryable<Faculty> query = _unitOfWork.FacultyRepository.GetAllQueryable();

            if (search.IsQuickSearch &&
                !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Keeps faculties whose Arabic_Name or Name contains the search text; with quick
                // search off or an empty term, the unfiltered set is paged.
                query = query.WhereIf(search.IsQuickSearch &&
                                      !string.IsNullOrEmpty(search.SrchQuickSearch),
                                    p =>
                                      p.Arabic_Name.Contains(search.SrchQuickSearch) ||
                                      p.Name.Contains(search.SrchQuickSearch));
            }

            var dto = query.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<FacultyGridDto>>(dto);
        }

        public FacultyListDto GetById(short id)
        {
            var dbresult = _unitOfWork.FacultyRepository.GetById(id);

            if (dbresult is not null)
            {
                var refactor = _mapper.Map<FacultyListDto>(dbresult);
                return refactor;
            }
            else
            {
                throw new CustomException(HRCommonRes.NotExistdata);
            }
        }

        public IList<FacultyListDto> GetList()
        {

            var result = _unitOfWork.FacultyRepository.GetAll();
            return _mapper.Map<IList<FacultyListDto>>(result);
        }

        public int Remove(short id)
        {
            // Hands this service's LogData to the unit of work before the delete is staged, so the
            // commit below runs with it.
            _unitOfWork.LogData = LogData;
            var dbResult = _unitOfWork.FacultyRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.FacultyRepository.Remove(dbResult);

            return _unitOfWork.Commit();
        }

        public int Save(FacultyDto model, short? id)
        {
            _unitOfWork.LogData = LogData;
            var dbResult = _mapper.Map<FacultyDto, Faculty>(model);

            if (id is null)
            {
                _unitOfWork.FacultyRepository.Add(dbResult);
            }
            else
            {
                // On edit the key comes from id, so any FacultyCode carried in the DTO is
                // overwritten.
                dbResult.FacultyCode = (short)id;
                _unitOfWork.FacultyRepository.Edit((short)id, dbResult);
            }

            var result = _unitOfWork.Commit();
            // Copies the entity's code back into the caller's model after the commit, so the
            // caller sees an added record's code if the commit assigned one.
            model.FacultyCode = dbResult.FacultyCode;
            return result;
        }
    }
}
