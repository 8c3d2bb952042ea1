/*
 * Manages central vacation type records: listing, quick search with paging, lookup by id, delete,
 * save and proposing the next serial. All of these go through the repository on a shared unit of
 * work, with AutoMapper converting entities to and from DTOs. Writes copy LogData onto the unit of
 * work, stage the change and persist it with a single Commit. Save rejects a new record whose
 * serial already exists, and GetNextSerial supplies a serial one above the current maximum for the
 * client to use.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using SharedKernel.Global.Dto;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using Models.HR;
using Models.HR.Resource;

namespace BLL.HR.AppServices
{
    public class CentralVacationTypeAppService : ICentralVacationTypeAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        public CentralVacationTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<CentralVacationTypeGridDto> GetAll()
        {
            var _result = _unitOfWork.CentralVacationTypeRepository.GetAll();
            return _mapper.Map<List<CentralVacationTypeGridDto>>(_result);
        }

        public PagingResult<CentralVacationTypeGridDto> GetAllSearch(QuickSearchDto search)
        {
            var _result = _unitOfWork.CentralVacationTypeRepository.GetAllQueryable();



            // The search narrows to rows whose Arabic_Name or Name contains the text, only when
            // quick search is on and text was given; otherwise the full set is paged.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                _result = (_result.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch))).AsQueryable();
            };
            var _resultPage = _result.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<CentralVacationTypeGridDto>>(_resultPage);
        }

        public CentralVacationTypeDto GetById(int id)
        {
            var _result = _unitOfWork.CentralVacationTypeRepository.GetById(id);
            if (_result != null)
                return _mapper.Map<CentralVacationTypeDto>(_result);
            // A missing record is signalled by a CustomException with the not-exist message, not
            // by null.
            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<CentralVacationTypeListDto> GetList()
        {
            var _result = _unitOfWork.CentralVacationTypeRepository.GetAll();
            return _mapper.Map<IList<CentralVacationTypeListDto>>(_result);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.CentralVacationTypeRepository.GetById(id);
            if (entity == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.CentralVacationTypeRepository.Remove(entity);
            return _unitOfWork.Commit();
        }

        public int Save(CentralVacationTypeDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var _entity = _mapper.Map<CentralVacationTypeDto, CentralVacationType>(model);
            if (id == null)
            {
                // The serial must be unique on insert. For example, if a stored type already has
                // serial 5 and the model brings 5, the formatted message naming 5 is thrown and
                // nothing is added. Edits skip this check.
                if (_unitOfWork.CentralVacationTypeRepository.GetAll().Any(p => p.Serial == model.Serial))
                {
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }
                _unitOfWork.CentralVacationTypeRepository.Add(_entity);
            }
            else
            {
                _unitOfWork.CentralVacationTypeRepository.Edit(id.Value, _entity);
            }

            var result = _unitOfWork.Commit();
            // Written back after Commit so the caller sees the key of the saved record.
            model.VacationCode = _entity.VacationCode;
            return result;
        }

        /// <summary>
        /// Returns the serial as text; for example, a highest stored serial of 7 gives "8".
        /// </summary>
        public string GetNextSerial()
        {
            // The next serial is one above the highest central vacation type serial.
            return (_unitOfWork.CentralVacationTypeRepository.GetMaxSerialNumber(x => x.Serial) + 1).ToString();
        }
    }
}
