/*
 * Serves termination-reason records from GeneralTerminatedReasonRepository. GetAll maps every row,
 * GetList maps only rows whose Closed flag is false, and the quick search pages rows matching
 * Arabic_Name or Name. GetById returns one row as the list DTO or throws CustomException. Remove
 * and Save hand this service's LogData to the unit of work, stage the change and return Commit's
 * integer result. GetNextSerial proposes the number after the repository's highest Serial.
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
    public class GeneralTerminatedReasonAppService : IGeneralTerminatedReasonAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }
        public GeneralTerminatedReasonAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<GeneralTerminatedReasonGridDto> GetAll()
        {
            var data = _unitOfWork.GeneralTerminatedReasonRepository.GetAll();
            return _mapper.Map<List<GeneralTerminatedReasonGridDto>>(data);
        }
        public PagingResult<GeneralTerminatedReasonGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.GeneralTerminatedReasonRepository.GetAllQueryable();

            // Without quick search, or with empty text, the whole set is paged unfiltered.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var data = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<GeneralTerminatedReasonGridDto>>(data);

        }
        public GeneralTerminatedReasonListDto GetById(int id)
        {
            var data = _unitOfWork.GeneralTerminatedReasonRepository.GetById(id);
            if (data is not null)
                return _mapper.Map<GeneralTerminatedReasonListDto>(data);


            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<GeneralTerminatedReasonListDto> GetList()
        {
            var query = _unitOfWork.GeneralTerminatedReasonRepository.GetAllQueryable().Where(x => x.Closed == false);
            return _mapper.Map<IList<GeneralTerminatedReasonListDto>>(query);
        }
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            // The lookup throws before Remove is called, so nothing is staged for a missing key.
            var data = _unitOfWork.GeneralTerminatedReasonRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.GeneralTerminatedReasonRepository.Remove(data);
            return _unitOfWork.Commit();
        }
        public int Save(GeneralTerminatedReasonDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var data = _mapper.Map<GeneralTerminatedReasonDto, GeneralTerminatedReason>(model);
            // A null id inserts. Otherwise the id is forced onto the mapped entity's key, so Edit
            // updates that row whatever code the model held.
            if (id is null)
            {
                _unitOfWork.GeneralTerminatedReasonRepository.Add(data);
            }
            else
            {
                data.GeneralTerminatedCode = id.Value;
                _unitOfWork.GeneralTerminatedReasonRepository.Edit(id.Value, data);
            }
            var result = _unitOfWork.Commit();
            // After Commit the entity's key is copied into model so the caller gets the code of a
            // new row.
            model.GeneralTerminatedCode = data.GeneralTerminatedCode;
            return result;
        }
        public string GetNextSerial()

        {
            // Example: a highest serial of 11 gives "12".
            return (_unitOfWork.GeneralTerminatedReasonRepository.GetMaxSerialNumber(x => x.Serial) + 1).ToString();
        }

    }
}
