/*
 * Serves day-rate records from DayRateRepository as grid, detail and list DTOs and stores changes
 * through the unit of work. GetAll and both list methods keep only rows whose Closed flag is
 * false. The quick search pages every row and also matches RussianName. The two list methods build
 * a display name inside the query from Serial and either the Arabic or the other name, chosen by
 * ApplicationContext's current language. Save refuses a new row whose Serial is already used, and
 * GetNextSerial proposes one past the repository's highest serial.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using SharedKernel.Global.Dto;

namespace BLL.HR.AppServices
{
    public class DayRateAppService : IDayRateAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public DayRateAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<DayRateGridDto> GetAll()
        {
            var query = _unitOfWork.DayRateRepository.GetAllQueryable().Where(x => x.Closed == false);
            return _mapper.Map<List<DayRateGridDto>>(query);
        }
        public PagingResult<DayRateGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.DayRateRepository.GetAllQueryable();

            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch) ||
                p.RussianName.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var data = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<DayRateGridDto>>(data);

        }
        public DayRateDto GetById(byte id)
        {
            var data = _unitOfWork.DayRateRepository.GetById(id);

            if (data is not null)
            {
                return _mapper.Map<DayRateDto>(data);
            }
            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<DayRateListDto> GetList()
        {
            // For Arabic the name is "Serial-Arabic_Name", otherwise "Serial-Name". A row with
            // Serial "3" and Name "Holiday" shows as "3-Holiday".
            return _unitOfWork.DayRateRepository.GetAllQueryable().Where(x => x.Closed == false).Select(p => new DayRateListDto
            {
                DayRateCode = p.DayRateCode,
                DayRateName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $"{p.Serial}-{p.Arabic_Name}" : $"{p.Serial}-{p.Name}"

            }).ToList();
        }

        public int Remove(byte id)
        {
            _unitOfWork.LogData = LogData;
            var data = _unitOfWork.DayRateRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.DayRateRepository.Remove(data);
            return _unitOfWork.Commit();

        }
        public int Save(DayRateDto model, byte? id)
        {
            _unitOfWork.LogData = LogData;
            var data = _mapper.Map<DayRateDto, DayRate>(model);
            if (id is null)
            {
                // The serial check runs only on insert, against every row the repository returns,
                // and it throws before anything is added. An edit may change Serial without this
                // check.
                if (_unitOfWork.DayRateRepository.GetAll().Any(p => p.Serial == model.Serial))
                {
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }
                _unitOfWork.DayRateRepository.Add(data);
            }
            else
            {
                _unitOfWork.DayRateRepository.Edit(id.Value, data);
            }
            var result = _unitOfWork.Commit();
            // Copies the stored key back into model so the caller sees the code of a newly added
            // row.
            model.DayRateCode = data.DayRateCode;
            return result;

        }

        public string GetNextSerial()
        {
            // Example: a highest serial of 7 gives "8".
            return (_unitOfWork.DayRateRepository.GetMaxSerialNumber(x => x.Serial) + 1).ToString();
        }

        public IList<DayRateListDto> GetDayRateLabelList()
        {
            // Only the exact strings "1" to "15" qualify, so a serial written as "01" or "16" is
            // left out.
            var validSerials = Enumerable.Range(1, 15).Select(i => i.ToString()).ToList();

            // Ordering compares Serial as text, not as a number. Names here put the serial last,
            // as "Name-Serial".
            return _unitOfWork.DayRateRepository.GetAllQueryable().Where(x => x.Closed == false && validSerials.Contains(x.Serial))
                .OrderBy(x => x.Serial)
                .Select(p => new DayRateListDto
                {
                    DayRateCode = p.DayRateCode,
                    DayRateName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $"{p.Arabic_Name}-{p.Serial}" : $"{p.Name}-{p.Serial}"
                }).ToList();
        }
    }
}
