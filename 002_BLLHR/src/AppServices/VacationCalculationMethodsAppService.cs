/*
 * Provides the HR application service for vacation calculation methods: listing, searching,
 * reading, saving and deleting them, plus serial helpers. Every operation goes through the shared
 * unit of work, whose repositories hold the parent records and their annual-discount and detail
 * child rows. AutoMapper converts between entities and DTOs. Remove and Save first copy LogData
 * into the unit of work and then write all changes with a single Commit. GetById also adds a
 * holiday count read by raw SQL on the branch connection.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using DALTATO.Dapper;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL.HR.AppServices
{

    public class VacationCalculationMethodsAppService : IVacationCalculationMethodsAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Set by the caller before Remove or Save. Both methods copy it into the unit of work
        /// before making any changes.
        /// </summary>
        public LogData LogData { get; set; }
        public VacationCalculationMethodsAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<VacationCalculationMethodsGridDto> GetAll()
        {
            var result = _unitOfWork.VacationCalculationMethodsRepository.GetAll();

            return _mapper.Map<List<VacationCalculationMethodsGridDto>>(result);
        }

        /// <summary>
        /// The filter runs only when quick search is on and the text is non-empty. Otherwise every
        /// row is paged.
        /// </summary>
        public PagingResult<VacationCalculationMethodsGridDto> GetAllSearch(QuickSearchDto search)
        {
            var result = _unitOfWork.VacationCalculationMethodsRepository.GetAllQueryable();

            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // A row matches if either name contains the text or the serial equals it exactly.
                // For example, "12" matches serial "12" but not "112", unless a name contains
                // "12".
                result = result.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch) || p.Serial.ToString() == search.SrchQuickSearch).AsQueryable();
            }

            var pagingResult = result.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<VacationCalculationMethodsGridDto>>(pagingResult);
        }

        /// <summary>
        /// Throws CustomException when no row has this code. On success, NumberOfOfficialHolidays
        /// is filled from GetHolidayCount rather than from the entity.
        /// </summary>
        public VacationCalculationMethodsDto GetById(byte id)
        {
            var result = _unitOfWork.VacationCalculationMethodsRepository.GetById(id);

            if (result == null)
            {
                throw new CustomException(HRCommonRes.NotExistdata);
            }
            var mapped = _mapper.Map<VacationCalculationMethodsDto>(result);
            mapped.NumberOfOfficialHolidays= GetHolidayCount();
            return mapped;
        }

        public IList<VacationCalculationMethodsListDto> GetList()
        {
            // Rows with Closed set to null count as open, the same as false.
            var result = _unitOfWork.VacationCalculationMethodsRepository.GetAllQueryable().Where(x => x.Closed == false || x.Closed == null).ToList();
            return result.Select(s => new VacationCalculationMethodsListDto
            {
                VacationCalcCode = s.VacationCalcCode,
                Name =s.Serial+" - "+s.Name,
                Arabic_Name = s.Serial + " - " + s.Arabic_Name
            }).ToList();
        }

        public int Remove(byte id)
        {
            _unitOfWork.LogData = LogData;
            // A missing id throws before the unit of work is changed.
            var result = _unitOfWork.VacationCalculationMethodsRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            // Child rows are queued for removal before the parent. Everything is then written by
            // the one Commit, whose return value is passed back.
            if (result.VacationCalculationMethodsAnnualDiscountNavigation?.Any() == true)
            {
                _unitOfWork.VacationCalculationMethodsAnnualDiscountRepository.RemoveRange(result.VacationCalculationMethodsAnnualDiscountNavigation);
            }
            if (result.VacationCalculationMethodsDetailNavigation?.Any() == true)
            {
                _unitOfWork.VacationCalculationMethodsDetailRepository.RemoveRange(result.VacationCalculationMethodsDetailNavigation);
            }
            _unitOfWork.VacationCalculationMethodsRepository.Remove(result);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// A null id means create and a value means update. After Commit, the model receives the
        /// stored VacationCalcCode, so a caller creating a row can read the new key.
        /// </summary>
        public int Save(VacationCalculationMethodsDto model, byte? id)
        {
            _unitOfWork.LogData = LogData;
            var data = _mapper.Map<VacationCalculationMethodsDto, VacationCalculationMethods>(model);
            if (id == null)
            {
                // On create, the serial must not already exist on any row. A match throws with the
                // serial in the message.
                if (CheckSerial(model.Serial))
                {
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }
                var serialResult = _unitOfWork.VacationCalculationMethodsRepository.GetAll().Any(p => p.Serial == model.Serial);
                if (serialResult)
                {
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }
                _unitOfWork.VacationCalculationMethodsRepository.Add(data);

                if (data.VacationCalculationMethodsAnnualDiscountNavigation?.Any() == true)
                {
                    _unitOfWork.VacationCalculationMethodsAnnualDiscountRepository.AddRange(data.VacationCalculationMethodsAnnualDiscountNavigation);
                }
                if (data.VacationCalculationMethodsDetailNavigation?.Any() == true)
                {
                    _unitOfWork.VacationCalculationMethodsDetailRepository.AddRange(data.VacationCalculationMethodsDetailNavigation);
                }

            }
            else
            {
                // The key is forced to the route id so the edit targets that row whatever the
                // mapped model held.
                data.VacationCalcCode = id.Value;
                _unitOfWork.VacationCalculationMethodsRepository.Edit(id.Value, data);
                // Child rows are replaced only when the incoming list has items. Each item is
                // given the parent key, the stored rows for this code are removed, and the new
                // ones are added. If the list is empty or null, the existing children stay as they
                // are.
                if (data.VacationCalculationMethodsAnnualDiscountNavigation?.Any() == true)
                {
                    foreach (var item in data.VacationCalculationMethodsAnnualDiscountNavigation)
                    {
                        item.VacationCalcCode = data.VacationCalcCode;
                    }
                    _unitOfWork.VacationCalculationMethodsAnnualDiscountRepository.RemoveRange(_unitOfWork.VacationCalculationMethodsAnnualDiscountRepository.GetAll().Where(x=>x.VacationCalcCode== id).ToList());
                    _unitOfWork.VacationCalculationMethodsAnnualDiscountRepository.AddRange(data.VacationCalculationMethodsAnnualDiscountNavigation);
                }
                if (data.VacationCalculationMethodsDetailNavigation?.Any() == true)
                {
                    foreach (var item in data.VacationCalculationMethodsDetailNavigation)
                    {
                        item.VacationCalcCode = data.VacationCalcCode;
                    }
                    _unitOfWork.VacationCalculationMethodsDetailRepository.RemoveRange(_unitOfWork.VacationCalculationMethodsDetailRepository.GetAll().Where(x=>x.VacationCalcCode== id).ToList());
                    _unitOfWork.VacationCalculationMethodsDetailRepository.AddRange(data.VacationCalculationMethodsDetailNavigation);
                }
            }

            // This is the single Commit for the parent and child changes queued above.
            var result = _unitOfWork.Commit();
            model.VacationCalcCode = data.VacationCalcCode;
            return result;

        }


        public string GetNextSerial()
        {
            // Only serials that parse as int are counted, so non-numeric serials are ignored.
            var serials=  _unitOfWork.VacationCalculationMethodsRepository.GetAll().Select(x=>x.Serial).Where(s => int.TryParse(s, out _)).Select(s => int.Parse(s));
            // The maximum numeric serial plus one is returned. For example, serials "1", "7" and
            // "A2" give 7, so the result is "8". With no numeric serials the default 0 gives "1".
            var lastSerial = serials.DefaultIfEmpty(0).Max();
            return (lastSerial + 1).ToString();
        }



        /// <summary>
        /// Returns true when any row has exactly this serial string.
        /// </summary>
        public bool CheckSerial(string serial)
        {
            var result = _unitOfWork.VacationCalculationMethodsRepository.GetAll().Any(p => p.Serial == serial);
            if (result)
            {
                return true;
            }
            return false;
        }

 
        /// <summary>
        /// Counts HolidaysMap rows whose MyYear equals the largest Pyear in Closing, using the
        /// branch connection. Any exception gives 0, so callers cannot tell a failure from a count
        /// of zero.
        /// </summary>
        public static int GetHolidayCount()
        {
            var result = 0;
            try
            {
                const string query = "SELECT COUNT(*) FROM HolidaysMap WHERE MyYear = (SELECT MAX(Pyear) FROM Closing)";
                var dbResult = DALTATO.Dapper.DapperDataLayer.Query<int>(ApplicationContext.ConnectionManager.BranchConnectionString, query, null);
                // An empty result set also yields 0.
                result  = dbResult.FirstOrDefault();
                return result;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
