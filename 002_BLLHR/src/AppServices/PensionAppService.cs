/*
 * Handles pension records through the unit of work's PensionRepository, converting between
 * entities and DTOs with AutoMapper. Quick search pages a filtered queryable that matches names by
 * substring and the serial by exact text. GetById returns the full PensionDto, while GetList
 * returns only open records. New records must carry an unused Serial, which GetNextSerial can
 * suggest. Save and Remove set LogData on the unit of work before staging the change and return
 * the value of Commit.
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
    public class PensionAppService : IPensionAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        
        public PensionAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<PensionGridDto> GetAll()
        {
            var result = _unitOfWork.PensionRepository.GetAll();
            return _mapper.Map<List<PensionGridDto>>(result);
        }

        public PagingResult<PensionGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<Pension> query = _unitOfWork.PensionRepository.GetAllQueryable();

            if (search.IsQuickSearch &&
                !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Name fields match by substring, but the serial must equal the search text
                // exactly, so "12" finds serial 12 and not 112.
                query = query.WhereIf(search.IsQuickSearch &&
                                      !string.IsNullOrEmpty(search.SrchQuickSearch),
                                    p =>
                                      p.Arabic_Name.Contains(search.SrchQuickSearch) ||
                                      p.Name.Contains(search.SrchQuickSearch) ||
                                      p.Serial.ToString() == search.SrchQuickSearch);
            }

            var dto = query.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<PensionGridDto>>(dto);
        }

        public PensionDto GetById(int id)
        {
            var dbresult = _unitOfWork.PensionRepository.GetById(id);

            if (dbresult is not null)
            {
                var refactor = _mapper.Map<PensionDto>(dbresult);
                return refactor;
            }
            else
            {
                // A missing pension is reported as a CustomException with the NotExistdata text.
                throw new CustomException(HRCommonRes.NotExistdata);
            }
        }

        public IList<PensionListDto> GetList()
        {

            // The filter on Closed is applied to the queryable, and the result is handed to the
            // mapper without ToList.
            var result = _unitOfWork.PensionRepository.GetAllQueryable().Where(x => x.Closed == false);
            return _mapper.Map<IList<PensionListDto>>(result);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var dbResult = _unitOfWork.PensionRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.PensionRepository.Remove(dbResult);

            return _unitOfWork.Commit();
        }

        public int Save(PensionDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var dbResult =
                 _mapper.Map<PensionDto, Pension>(model);

            if (id is null)
            {
                // Rejects an add whose Serial already exists on any record; an update skips this
                // check.
                if (_unitOfWork.PensionRepository.GetAll().Any(p => p.Serial == model.Serial))
                {
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }
                _unitOfWork.PensionRepository.Add(dbResult);
            }
            else
            {
                // The route id wins over the key inside the mapped DTO.
                dbResult.PensionCode = (int)id;
                _unitOfWork.PensionRepository.Edit(
                    (int)id,
                    dbResult);
            }

            var result = _unitOfWork.Commit();
            // Returns the entity's code to the caller through the model after the commit.
            model.PensionCode = dbResult.PensionCode;
            return result;
        }
        public string GetNextSerial()
        {
            // Only serials that parse as int are considered, and the highest plus one is returned
            // as text; an empty set gives "1", and serials "7" and "9" give "10".
            return (_unitOfWork.PensionRepository.GetAll()
                .Select(x => x.Serial)
                .Where(s => { return int.TryParse(s, out _); })
                .Select(s => { return int.Parse(s); })
                .DefaultIfEmpty(0).Max() + 1).ToString();
        }
    }
}
