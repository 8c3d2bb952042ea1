/*
 * Exposes language lookup records as grid or list DTOs and persists inserts, updates and deletes
 * through a unit of work. Queries come from the language repository and are mapped by AutoMapper,
 * and the quick search filters by name before paging. Each write copies LogData onto the unit of
 * work and then calls Commit, whose integer result is returned unchanged to the caller.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using Models.HR.Resource;

namespace BLL.HR.AppServices
{
    public class LanguageAppService : ILanguageAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public LanguageAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<LanguageGridDto> GetAll()
        {
            var lstData = _unitOfWork.LanguageRepository.GetAll();
            return _mapper.Map<List<LanguageGridDto>>(lstData);

        }

        public PagingResult<LanguageGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.LanguageRepository.GetAllQueryable();


            // Both conditions must hold for the name filter to be applied: quick search on and
            // non-empty text. An empty search string therefore returns every language, paged.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {

                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
               p =>  p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var pagingResult = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<LanguageGridDto>>(pagingResult);
        }

        public LanguageListDto GetById(int id)
        {
            var model =_unitOfWork.LanguageRepository.GetById(id);
            if(model!=null)
                return _mapper.Map<LanguageListDto>(model);

            // Reached only when no language has this id, so callers get a CustomException instead
            // of a null DTO.
            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<LanguageListDto> GetList()
        {
            var lstModel =_unitOfWork.LanguageRepository.GetAll();
            return _mapper.Map<IList<LanguageListDto>>(lstModel);
        }

        public int Remove(int id)
        {
            // LogData must be assigned before Commit so the delete is committed with the caller's
            // log context; the existence check follows and throws before anything is removed.
            _unitOfWork.LogData = LogData;
            var removed = _unitOfWork.LanguageRepository.GetById(id);
            if (removed == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.LanguageRepository.Remove(removed);
            return _unitOfWork.Commit();
        }
        public int Save(LanguageDto model,int? id)
        {
            _unitOfWork.LogData = LogData;
            var modelToSave = _mapper.Map<LanguageDto, Language>(model);
            if (!id.HasValue)
            {
                // The duplicate-serial check runs only for inserts; the whole language set is
                // loaded and compared against the incoming serial.
                var ifexist = _unitOfWork.LanguageRepository.GetAll().Any(p => p.Serial == model.Serial);
                if (ifexist)
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

                _unitOfWork.LanguageRepository.Add(modelToSave);
            }
            else
            {
                modelToSave.LanguageCode = (int)id;
                _unitOfWork.LanguageRepository.Edit((int)id, modelToSave);
            }
            var result = _unitOfWork.Commit();
            // Writes the committed entity's LanguageCode back onto the DTO, so the caller holds
            // the key after an insert.
            model.LanguageCode = modelToSave.LanguageCode;
            return result;
        }

        public string GetNextSerial()
        {
            // Non-numeric serials are skipped and the highest integer plus one is returned as
            // text; for serials "2", "9" and "X" this yields "10", and "1" when none qualify.
            return (_unitOfWork.LanguageRepository.GetAll().Select(x=>x.Serial).Where(s=>int.TryParse(s, out _)).Select(s=>int.Parse(s)).DefaultIfEmpty(0).Max() +1).ToString();
        }

    }
}
