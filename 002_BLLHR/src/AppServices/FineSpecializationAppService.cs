/*
 * Manages fine specialization records through the unit of work's FineSpecializationRepository,
 * mapping entities to grid and list DTOs with AutoMapper. Searches compose a filter on the
 * repository's queryable and then page it, while GetList offers only records whose Closed flag is
 * false. Adding a record requires a Serial not already in use, and GetNextSerial proposes the next
 * numeric serial for that purpose. Each write sets LogData on the unit of work, stages the change
 * and returns Commit's result.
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
    public class FineSpecializationAppService : IFineSpecializationAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        
        public FineSpecializationAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<FineSpecializationGridDto> GetAll()
        {
            var result = _unitOfWork.FineSpecializationRepository.GetAll();
            return _mapper.Map<List<FineSpecializationGridDto>>(result);
        }

        public PagingResult<FineSpecializationGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<FineSpecialization> query = _unitOfWork.FineSpecializationRepository.GetAllQueryable();

            if (search.IsQuickSearch &&
                !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Matches the search text as a substring of either Arabic_Name or Name.
                query = query.WhereIf(search.IsQuickSearch &&
                                      !string.IsNullOrEmpty(search.SrchQuickSearch),
                                    p =>
                                      p.Arabic_Name.Contains(search.SrchQuickSearch) ||
                                      p.Name.Contains(search.SrchQuickSearch));
            }

            var dto = query.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<FineSpecializationGridDto>>(dto);
        }

        public FineSpecializationListDto GetById(int id)
        {
            var dbresult = _unitOfWork.FineSpecializationRepository.GetById(id);

            if (dbresult is not null)
            {
                var refactor = _mapper.Map<FineSpecializationListDto>(dbresult);
                return refactor;
            }
            else
            {
                // An absent id raises a CustomException with the NotExistdata resource text
                // instead of returning null.
                throw new CustomException(HRCommonRes.NotExistdata);
            }
        }

        public IList<FineSpecializationListDto> GetList()
        {

            // Only open records are listed, materialised with ToList before mapping.
            var openFineSpecializations = _unitOfWork.FineSpecializationRepository.GetAllQueryable().Where(x => x.Closed == false).ToList();
            return _mapper.Map<IList<FineSpecializationListDto>>(openFineSpecializations);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var dbResult = _unitOfWork.FineSpecializationRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.FineSpecializationRepository.Remove(dbResult);

            return _unitOfWork.Commit();
        }

        public int Save(FineSpecializationDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var dbResult =
                 _mapper.Map<FineSpecializationDto, FineSpecialization>(model);

            if (id is null)
            {
                // The duplicate check runs on add only, comparing the new Serial against every
                // loaded record; edits keep whatever serial the model carries.
                if (_unitOfWork.FineSpecializationRepository.GetAll().Any(p => p.Serial == model.Serial))
                {
                    // The message is built by formatting SerialEnteredUsedBeforeLabel with the
                    // rejected serial.
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }
                _unitOfWork.FineSpecializationRepository.Add(dbResult);
            }
            else
            {
                // The id argument overrides any key the mapped model carried.
                dbResult.FineSpecializationCode = (int)id;
                _unitOfWork.FineSpecializationRepository.Edit(
                    (int)id,
                    dbResult);
            }

            var result = _unitOfWork.Commit();
            model.FineSpecializationCode = dbResult.FineSpecializationCode;
            return result;
        }
        public string GetNextSerial()
        {
            // Serials are strings, so only those that parse as int take part, and the statement
            // lambdas make this run in memory over GetAll. DefaultIfEmpty(0) yields "1" when no
            // numeric serial exists; serials "3", "10" and "A7" give 10 + 1 = "11", compared as
            // numbers, so "10" outranks "3".
            return (_unitOfWork.FineSpecializationRepository.GetAll()
                .Select(x => x.Serial)
                .Where(s => { return int.TryParse(s, out _); })
                .Select(s => { return int.Parse(s); })
                .DefaultIfEmpty(0).Max() + 1).ToString();
        }
    }
}
