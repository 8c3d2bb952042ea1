/*
 * Maps contract-group rows from ContractGroupRepository into grid, detail and list DTOs with
 * AutoMapper, and writes changes back through the same unit of work. Reads take every row, page a
 * quick-search query, fetch one row by key, or keep rows whose Closed flag is false. Remove and
 * Save first copy this service's LogData onto the unit of work, stage the change, then return
 * Commit's integer result. LogData must therefore be set before either call.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using Models.HR;
using Models.HR.Resource;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using SharedKernel.Global.Dto;
namespace BLL.HR.AppServices
{
    public class ContractGroupsAppService : IContractGroupsAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public ContractGroupsAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<SubContractGroupsGridDto> GetAll()
        {
            var data = _unitOfWork.ContractGroupRepository.GetAll();
            return _mapper.Map<List<SubContractGroupsGridDto>>(data);


        }
        /// <summary>
        /// The text filter runs only when quick search is on and the text is non-empty; otherwise
        /// every row is paged. A row matches when its Arabic_Name or Name contains the text.
        /// </summary>
        public PagingResult<SubContractGroupsGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.ContractGroupRepository.GetAllQueryable();

            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var data = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<SubContractGroupsGridDto>>(data);

        }
        public SubContractGroupsDto GetById(int id)
        {
            var data = _unitOfWork.ContractGroupRepository.GetById(id);
            if (data is not null)
            {
                return _mapper.Map<SubContractGroupsDto>(data);
            }
            // A missing key is reported as a CustomException carrying the not-exist resource text,
            // not as a null result.
            throw new CustomException(HRCommonRes.NotExistdata);
        }
        public IList<SubContractGroupsListDto> GetList()
        {
            // Unlike GetAll, rows with Closed set are left out, and ToList runs the query before
            // mapping.
            var query = _unitOfWork.ContractGroupRepository.GetAllQueryable().Where(x => x.Closed == false).ToList();
            return _mapper.Map<IList<SubContractGroupsListDto>>(query);
        }
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var data = _unitOfWork.ContractGroupRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.ContractGroupRepository.Remove(data);
            return _unitOfWork.Commit();
        }
        public int Save(SubContractGroupsDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var data = _mapper.Map<SubContractGroupsDto, SubContractGroups>(model);
            if (id is null)
            {
                _unitOfWork.ContractGroupRepository.Add(data);
            }
            else
            {
                // The route id overrides whatever code the model carried, so Edit targets the row
                // named by id.
                data.SubContractGroupCode = id.Value;
                _unitOfWork.ContractGroupRepository.Edit(id.Value, data);
            }
            var result = _unitOfWork.Commit();
            // Copying the key back after Commit is how a caller learns the code given to a newly
            // added row.
            model.SubContractGroupCode = data.SubContractGroupCode;
            return result;
        }

    }
}
