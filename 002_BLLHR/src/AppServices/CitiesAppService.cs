/*
 * Manages city records together with their allowance levels, plus a lookup of group bus
 * directions. Reads go through the repositories on a shared unit of work and are mapped to DTOs
 * with AutoMapper. Remove and Save copy LogData onto the unit of work and stage changes to both
 * the city and its CityAllowanceLevel rows. They persist everything with one Commit, so a city and
 * its levels are saved or deleted together. GetNextSerial proposes the serial that Save's
 * uniqueness check expects on insert.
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
using Models.HR.BasicData;
using Models.HR.Resource;

namespace BLL.HR.AppServices
{
    public class CitiesAppService : ICitiesAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public LogData LogData { get; set; }

        public CitiesAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<CitiesGridDto> GetAll()
        {
            var _result = _unitOfWork.CitiesRepository.GetAll();
            return _mapper.Map<List<CitiesGridDto>>(_result);
        }

        public PagingResult<CitiesGridDto> GetAllSearch(QuickSearchDto search)
        {
            var _result = _unitOfWork.CitiesRepository.GetAllQueryable();



            // Quick search narrows to rows whose Arabic_Name or Name contains the text, but only
            // when it is switched on and the text is non-empty.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                _result = (_result.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch))).AsQueryable();
            };
            var _resultPage = _result.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<CitiesGridDto>>(_resultPage);
        }

        public CitiesDto GetById(int id)
        {
            var _result = _unitOfWork.CitiesRepository.GetById(id);
            if (_result != null)
                return _mapper.Map<CitiesDto>(_result);
            // A missing city raises a CustomException with the not-exist message.
            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<CitiesListDto> GetList()
        {
            var _result = _unitOfWork.CitiesRepository.GetAll();
            return _mapper.Map<IList<CitiesListDto>>(_result);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.CitiesRepository.GetById(id);
            if (entity == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            // Allowance levels linked to this city are staged for deletion alongside the city
            // itself, and the single Commit below applies both.
            _unitOfWork.CityAllowanceLevelRepository.RemoveRange(_unitOfWork.CityAllowanceLevelRepository.GetAll().Where(x => x.CityCode == id).ToList());
            _unitOfWork.CitiesRepository.Remove(entity);
            return _unitOfWork.Commit();
        }

        public int Save(CitiesDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var _entity = _mapper.Map<CitiesDto, Cities>(model);
            if (id == null)
            {
                // A new city whose serial is already in use is rejected with the formatted message
                // before anything is staged.
                if (_unitOfWork.CitiesRepository.GetAll().Any(p => p.Serial == model.Serial))
                {
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }

                _unitOfWork.CitiesRepository.Add(_entity);
                // Levels mapped from the model are added explicitly alongside the new city.
                if ( _entity.CityAllowanceLevelNavigation.Count() > 0)
                {
                    _unitOfWork.CityAllowanceLevelRepository.AddRange(_entity.CityAllowanceLevelNavigation);
                }
            }
            else
            {
                // The key is forced to id so the edit targets that city regardless of the model's
                // CityCode.
                _entity.CityCode = (int)id;
                _unitOfWork.CitiesRepository.Edit(id.Value, _entity);
                // Each submitted level is bound to the city, the stored levels for that city are
                // dropped, and the submitted ones are added in their place. If the model carries
                // no levels, the stored ones are left untouched.
                if (_entity.CityAllowanceLevelNavigation.Count() > 0)
                {
                    foreach (var item in _entity.CityAllowanceLevelNavigation)
                    {
                        item.CityCode = (int)_entity.CityCode;
                    }
                    _unitOfWork.CityAllowanceLevelRepository.RemoveRange(_unitOfWork.CityAllowanceLevelRepository.GetAll().Where(x => x.CityCode == id).ToList());
                    _unitOfWork.CityAllowanceLevelRepository.AddRange(_entity.CityAllowanceLevelNavigation);
                }
            }

            var result = _unitOfWork.Commit();
            model.CityCode = _entity.CityCode;
            return result;
        }
        public IList<GroupBusDirectionListDto> GetGroupBusDirectionAll()
        {
            var data = _unitOfWork.GroupBusDirectionRepository.GetAll();

            // An empty table is treated as an error: a CustomException is thrown instead of an
            // empty list being returned.
            if (data == null || !data.Any())
            {
                throw new CustomException(HRCommonRes.NotExistdata);
            }

            return _mapper.Map<IList<GroupBusDirectionListDto>>(data);
        }

        public string GetNextSerial()
        {
            // DefaultIfEmpty(0) makes an empty table yield "1"; with serials 3, 9 and 12 stored,
            // the result is "13".
            var _maxCount = (_unitOfWork.CitiesRepository.GetAll().Select(x=>x.Serial).DefaultIfEmpty(0).Max()) +1;
            return _maxCount.ToString();
        }
    }
}
