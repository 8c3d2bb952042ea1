/*
 * Serves health ID type records through the unit of work's HealthIDTypeRepository, with AutoMapper
 * mapping entities to grid, list and detail DTOs. Reads cover the full list, a paged name quick
 * search, lookup by int key, and a list of the types not marked Closed. Remove and Save hand
 * LogData to the unit of work, stage one change and return the result of Commit.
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
    public class HealthIDTypeAppService : IHealthIDTypeAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }

        public HealthIDTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;

            _mapper = mapper;
        }

        public IList<HealthIDTypeGridDto> GetAll()
        {
            var data = _unitOfWork.HealthIDTypeRepository.GetAll();

            return _mapper.Map<List<HealthIDTypeGridDto>>(data);
        }

        public PagingResult<HealthIDTypeGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<DAL.HR.Entities.HealthIDType> data;

            data = _unitOfWork.HealthIDTypeRepository.GetAllQueryable();

            // The enclosing check and the WhereIf condition are identical, so the name filter is
            // only built for non-blank quick-search text.
            if (search.IsQuickSearch && !String.IsNullOrEmpty(search.SrchQuickSearch))
            {
                data = data.WhereIf(search.IsQuickSearch && !String.IsNullOrEmpty(search.SrchQuickSearch),
                    p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var list = data.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<DAL.HR.Entities.HealthIDType>, PagingResult<HealthIDTypeGridDto>>(list);
        }

        public HealthIDTypeDto GetById(int id)
        {
            var data = _unitOfWork.HealthIDTypeRepository.GetById(id);
            if (data != null)
            {
                var postMatch = _mapper.Map<HealthIDTypeDto>(data);
                return postMatch;
            }
            throw new CustomException(Resource.HRCommonRes.NotExistdata);
        }

        public IList<HealthIDTypeListDto> GetList()
        {
            // Only rows with Closed false reach this list, while GetAll and GetAllSearch still
            // include closed types.
            var query = _unitOfWork.HealthIDTypeRepository.GetAllQueryable()
                                   .Where(x => x.Closed == false)
                                   .ToList();

            return _mapper.Map<IList<HealthIDTypeListDto>>(query);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;

            // Loading the row first means a missing id fails with the not-exists CustomException
            // before anything is staged for Commit.
            var dbEntity = _unitOfWork.HealthIDTypeRepository.GetById(id);

            if (dbEntity == null)
            {
                throw new CustomException(Resource.HRCommonRes.NotExistdata);
            }


            _unitOfWork.HealthIDTypeRepository.Remove(dbEntity);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="id">PK</param>
        public int Save(HealthIDTypeDto model, int? id)
        {
            _unitOfWork.LogData = LogData;

            var entity = _mapper.Map<HealthIDTypeDto, DAL.HR.Entities.HealthIDType>(model);

            if (!id.HasValue)
            {
                _unitOfWork.HealthIDTypeRepository.Add(entity);
            }
            else
            {
                // On edit the key comes from id, not from the mapped DTO, so Edit and the later
                // copy-back both use that value.
                entity.HealthIDTypeCode = id.Value;
                _unitOfWork.HealthIDTypeRepository.Edit(id.Value, entity);
            }

            var res = _unitOfWork.Commit();
            // After Commit the entity's key is written back to the model, which gives callers the
            // key of a newly added type.
            model.HealthIDTypeCode = entity.HealthIDTypeCode;
            return res;
        }
    }
}
