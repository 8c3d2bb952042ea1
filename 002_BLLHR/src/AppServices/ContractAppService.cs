/*
 * Manages contract records: listing, paged quick search, lookup by byte id, delete, save and
 * computing the next serial. All of these go through the contract repository on a shared unit of
 * work, with AutoMapper converting entities and DTOs. GetList differs from GetAll by returning
 * only open contracts, with display names prefixed by their serial. Writes copy LogData onto the
 * unit of work, stage the change and persist it with one Commit; Save refuses a duplicate serial
 * on insert.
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
    public class ContractAppService : IContractAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        public ContractAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<ContractGridDto> GetAll()
        {
            var _result = _unitOfWork.ContractRepository.GetAll();
            return _mapper.Map<List<ContractGridDto>>(_result);
        }

        public PagingResult<ContractGridDto> GetAllSearch(QuickSearchDto search)
        {
            var _result = _unitOfWork.ContractRepository.GetAllQueryable();



            // The filter on Arabic_Name or Name containing the text applies only when quick search
            // is on and text was given; otherwise all contracts are paged.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                _result = (_result.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch))).AsQueryable();
            };
            var _resultPage = _result.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<ContractGridDto>>(_resultPage);
        }

        public ContractDto GetById(byte id)
        {
            var _result = _unitOfWork.ContractRepository.GetById(id);
            if (_result != null)
                return _mapper.Map<ContractDto>(_result);
            // A missing contract raises a CustomException with the not-exist message.
            throw new CustomException(HRCommonRes.NotExistdata);
        }
        public IList<ContractListDto> GetList()
        {
           // Only contracts with Closed false are listed. ToList runs the query first, so the
           // serial-and-name concatenation happens in memory; for example, serial 3 with Name
           // "Annual" gives "3 - Annual".
           return _unitOfWork.ContractRepository.GetAllQueryable().Where(x=>x.Closed==false).ToList().Select(s=> new ContractListDto
            { ContractCode = s.ContractCode, Period = s.Period, PeriodDurationByDays=s.PeriodDurationByDays, Name = s.Serial + " - " + s.Name, Arabic_Name = s.Serial + " - " + s.Arabic_Name }).ToList();
        }

        public int Remove(byte id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.ContractRepository.GetById(id);
            if (entity == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.ContractRepository.Remove(entity);
            return _unitOfWork.Commit();
        }

        public int Save(ContractDto model, byte? id)
        {
            _unitOfWork.LogData = LogData;
            var _entity = _mapper.Map<ContractDto, Contract>(model);
            if (id == null)
            {
                // On insert the serial must not already exist, otherwise the formatted message
                // naming it is thrown; edits are not checked.
                if (_unitOfWork.ContractRepository.GetAllQueryable().Count() > 0)
                {
                    if (_unitOfWork.ContractRepository.GetAllQueryable().Any(p => p.Serial == model.Serial))
                    {
                        throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                    }
                }
                _unitOfWork.ContractRepository.Add(_entity);
            }
            else
            {
                // The key is forced to id so the edit targets that contract whatever ContractCode
                // the model held.
                _entity.ContractCode = (byte)id;
                _unitOfWork.ContractRepository.Edit(id.Value, _entity);
            }

            var result = _unitOfWork.Commit();
            // Copied back after Commit so the caller gets the saved contract's key.
            model.ContractCode = _entity.ContractCode;
            return result;
        }
        public byte GetNextSerial()
        {
          // Contracts without a serial are ignored. With none left the result stays 1; otherwise
          // it is the highest serial plus one, so serials 2 and 6 give 7.
          var _list=  _unitOfWork.ContractRepository.GetAllQueryable().Where(x=>x.Serial!=null);
            byte _serialCount = 1;
            if (_list.Any())
            {
                _serialCount = (byte)(_list.Max(x => x.Serial.GetValueOrDefault()) + 1);
            };
            return _serialCount;
        }

      }
}
