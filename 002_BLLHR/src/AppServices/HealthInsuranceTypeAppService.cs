/*
 * Manages health insurance types together with their family rows, through
 * HealthInsuranceTypesRepository and HealthInsuranceFamilyRepository on one unit of work. Reads
 * map entities to grid, list and detail DTOs, and GetList keeps only types whose Closed flag is
 * false. Remove deletes the type's family rows and then the type. Save adds or replaces family
 * rows alongside the type. Each write spans both repositories but ends in a single Commit, after
 * LogData is passed to the unit of work.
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
    public class HealthInsuranceTypeAppService : IHealthInsuranceTypeAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public HealthInsuranceTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;

            _mapper = mapper;
        }

        public IList<HealthInsuranceTypeGridDto> GetAll()
        {
            var data = _unitOfWork.HealthInsuranceTypesRepository.GetAll();

            return _mapper.Map<List<HealthInsuranceTypeGridDto>>(data);
        }

        public PagingResult<HealthInsuranceTypeGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<DAL.HR.Entities.HealthInsuranceTypes> data;

            data = _unitOfWork.HealthInsuranceTypesRepository.GetAllQueryable();

            // With quick search off or blank text the query stays unfiltered; otherwise Name or
            // Arabic_Name must contain the text.
            if (search.IsQuickSearch && !String.IsNullOrEmpty(search.SrchQuickSearch))
            {
                data = data.WhereIf(search.IsQuickSearch && !String.IsNullOrEmpty(search.SrchQuickSearch),
                    p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var list = data.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<DAL.HR.Entities.HealthInsuranceTypes>, PagingResult<HealthInsuranceTypeGridDto>>(list);
        }

        public HealthInsuranceTypeDto GetById(int id)
        {
            var data = _unitOfWork.HealthInsuranceTypesRepository.GetById(id);
            if (data != null)
            {
                var postMatch = _mapper.Map<HealthInsuranceTypeDto>(data);
                return postMatch;
            }
            throw new CustomException(Resource.HRCommonRes.NotExistdata);
        }

        public IList<HealthInsuranceTypeListDto> GetList()
        {
            var query = _unitOfWork.HealthInsuranceTypesRepository.GetAllQueryable()
                                   .Where(x => x.Closed == false)
                                   .ToList();

            return _mapper.Map<IList<HealthInsuranceTypeListDto>>(query);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            var dbEntity = _unitOfWork.HealthInsuranceTypesRepository.GetById(id);

            if (dbEntity == null)
            {
                throw new CustomException(Resource.HRCommonRes.NotExistdata);
            }


            // Family rows are read from the loaded entity's navigation and removed before the type
            // itself, all staged for the same Commit.
            _unitOfWork.HealthInsuranceFamilyRepository.RemoveRange(dbEntity.HealthInsuranceFamilyNavigation.ToList());
            _unitOfWork.HealthInsuranceTypesRepository.Remove(dbEntity);

            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="id">PK</param>
        public int Save(HealthInsuranceTypeDto model, int? id)
        {
            _unitOfWork.LogData = LogData;

            // The family rows come inside the mapped entity's HealthInsuranceFamilyNavigation and
            // are handled by the branches below.
            var entity = _mapper.Map<HealthInsuranceTypeDto, DAL.HR.Entities.HealthInsuranceTypes>(model);

            if (!id.HasValue)
            {
                _unitOfWork.HealthInsuranceTypesRepository.Add(entity);

                // A new type stages its family rows through the family repository only when the
                // mapped list holds at least one row.
                if (entity.HealthInsuranceFamilyNavigation.Count() > 0)
                    _unitOfWork.HealthInsuranceFamilyRepository.AddRange(entity.HealthInsuranceFamilyNavigation);
            }
            else
            {
                entity.HealthInsuranceTypeCode = id.Value;
                _unitOfWork.HealthInsuranceTypesRepository.Edit(id.Value, entity);

                // Family rows are replaced only when the incoming list is non-empty; an empty list
                // leaves this type's stored rows unchanged.
                if (entity.HealthInsuranceFamilyNavigation.Count() > 0)
                {
                    foreach (var x in entity.HealthInsuranceFamilyNavigation)
                    {
                        // Each incoming row gets the edited key, so the re-added rows point at id;
                        // for example, two rows sent under key 3 both end with
                        // HealthInsuranceTypeCode 3.
                        x.HealthInsuranceTypeCode = entity.HealthInsuranceTypeCode;
                    }
                    // Old rows are found by loading all family rows and keeping those whose code
                    // equals id; they are staged for removal before the new set is added.
                    _unitOfWork.HealthInsuranceFamilyRepository.RemoveRange(_unitOfWork.HealthInsuranceFamilyRepository.GetAll().Where(x => x.HealthInsuranceTypeCode == id).ToList());
                    _unitOfWork.HealthInsuranceFamilyRepository.AddRange(entity.HealthInsuranceFamilyNavigation);
                }
            }

            var res = _unitOfWork.Commit();
            model.HealthInsuranceTypeCode = entity.HealthInsuranceTypeCode;
            return res;
        }
    }
}
