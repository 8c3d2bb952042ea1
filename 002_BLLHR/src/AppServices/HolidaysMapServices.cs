/*
 * Handles holiday calendar entries keyed by a long Serial through the unit of work's
 * HolidaysMapRepository, with AutoMapper producing grid and list DTOs. GetAllSearch either filters
 * on day date and year or runs a free-text quick search, then pages the result. Save fills MyYear
 * from DayDate before mapping, so the year handed to the mapper follows the chosen date. Save and
 * Remove pass LogData to the unit of work and return the result of Commit.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;

namespace BLL.HR.AppServices
{
    public class HolidaysMapServices : IHolidaysMapsServices, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public HolidaysMapServices(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;

            _mapper = mapper;
        }

        public IList<HolidaysMapGridDto> GetAll()
        {
            var data = _unitOfWork.HolidaysMapRepository.GetAll();

            // Unlike GetList, a null or empty result here raises the not-exists CustomException
            // instead of returning an empty list.
            if (data == null || !data.Any())
            {
                throw new CustomException(Resource.HRCommonRes.NotExistdata);
            }

            return _mapper.Map<List<HolidaysMapGridDto>>(data);
        }

        public PagingResult<HolidaysMapGridDto> GetAllSearch(HRSearchDto search)
        {
            IQueryable<DAL.HR.Entities.HolidaysMap> data;

            data = _unitOfWork.HolidaysMapRepository.GetAllQueryable();

            // Without usable quick-search text, SrchDayDate and MyYear act as optional exact-match
            // filters, each applied only when it has a value.
            if (!search.IsQuickSearch || String.IsNullOrEmpty(search.SrchQuickSearch))
            {
                data = data.WhereIf(search.SrchDayDate.HasValue, p => p.DayDate == search.SrchDayDate)
                           .WhereIf(search.MyYear.HasValue, p => p.MyYear == search.MyYear);
            }
            else if (search.IsQuickSearch && !String.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Names and religion names match by substring, but Serial and MyYear match only as
                // exact strings. So 15 finds Serial 15 but not Serial 150, while a Name containing
                // 15 still matches.
                data = data.WhereIf(
                       search.IsQuickSearch && !String.IsNullOrEmpty(search.SrchQuickSearch),
                       p => p.Arabic_Name.Contains(search.SrchQuickSearch) ||
                            p.Serial.ToString() == search.SrchQuickSearch  ||
                            p.MyYear.ToString() == search.SrchQuickSearch ||
                            p.Name.Contains(search.SrchQuickSearch) ||
                            p.ReligionNavigation.Name.Contains(search.SrchQuickSearch) ||
                            p.ReligionNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                   ).AsQueryable();
            }

            var list = data.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<DAL.HR.Entities.HolidaysMap>, PagingResult<HolidaysMapGridDto>>(list);
        }

        public HolidaysMapListDto GetById(long id)
        {
            var data = _unitOfWork.HolidaysMapRepository.GetById(id);
            if (data != null)
            {
                var postMatch = _mapper.Map<HolidaysMapListDto>(data);
                return postMatch;
            }
            throw new CustomException(Resource.HRCommonRes.NotExistdata);
        }

        public IList<HolidaysMapListDto> GetList()
        {
            var data = _unitOfWork.HolidaysMapRepository.GetAll();

            return _mapper.Map<IList<HolidaysMapListDto>>(data);
        }

        public int Remove(long id)
        {
            _unitOfWork.LogData = LogData;


            // A missing serial fails with the not-exists CustomException before Remove is staged.
            var period = _unitOfWork.HolidaysMapRepository.GetById(id);

            if (period == null)
            {
                throw new CustomException(Resource.HRCommonRes.NotExistdata);
            }


            _unitOfWork.HolidaysMapRepository.Remove(period);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="id">PK</param>
        public int Save(HolidaysMapDto model, long? id)
        {
            _unitOfWork.LogData = LogData;

            // DayDate must hold a value or Value throws; its year replaces whatever MyYear the
            // caller sent.
            model.MyYear = model.DayDate.Value.Year;
            var line = _mapper.Map<HolidaysMapDto, DAL.HR.Entities.HolidaysMap>(model);

            if (!id.HasValue)
            {
                _unitOfWork.HolidaysMapRepository.Add(line);
            }
            else
            {
                // On edit the Serial is set to id so the mapped line matches the row that Edit
                // replaces.
                line.Serial = id.Value;
                _unitOfWork.HolidaysMapRepository.Edit(id.Value, line);
            }

            var res = _unitOfWork.Commit();
            // Copies the Serial back after Commit so callers see the key of a newly added line.
            model.Serial = line.Serial;
            return res;
        }
    }
}
