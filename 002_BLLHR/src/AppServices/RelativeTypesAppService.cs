/*
 * Serves the relative-type records. Reads go through the unit of work's RelativeTypesRepository
 * and come back as DTOs mapped by AutoMapper. Remove and Save write through the same repository
 * and finish with one Commit on the unit of work. Before any write, the LogData set by the caller
 * is copied onto the unit of work so the commit runs with it. Missing ids raise a CustomException
 * carrying the HRCommonRes.NotExistdata message, and GetNextSerial proposes the serial a new
 * record would take.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace BLL.HR.AppServices
{
    public class RelativeTypesAppService : IRelativeTypesAppService, ILogData
    {
        #region Fields

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Set by the caller before Remove or Save; each of those copies it onto the unit of work
        /// before it touches the repository.
        /// </summary>
        public LogData LogData { get; set; }

        #endregion Fields

        #region Constructor

        public RelativeTypesAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion Constructor

        #region Methods

        public IList<RelativeTypesGridDto> GetAll()
        {
            var entities = _unitOfWork.RelativeTypesRepository.GetAll();
            return _mapper.Map<List<RelativeTypesGridDto>>(entities);
        }

        public PagingResult<RelativeTypesGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.RelativeTypesRepository.GetAllQueryable();

            // Only a quick search with non-empty text filters rows, matching it within Arabic_Name
            // or Name; otherwise every row is paged.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query

                          .WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p => p.Arabic_Name.Contains(search.SrchQuickSearch) ||

                              p.Name.Contains(search.SrchQuickSearch)
                              ).AsQueryable();
            }
            var result = query.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<RelativeTypesGridDto>>(result);
        }

        public RelativeTypesListDto GetById(int id)
        {
            var entity = _unitOfWork.RelativeTypesRepository.GetById(id);

            if (entity is not null)
            {
                return _mapper.Map<RelativeTypesListDto>(entity);
            }

            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<RelativeTypesListDto> GetList()
        {
            // Closed rows are left out here, unlike GetAll, which returns every row.
            var entities = _unitOfWork.RelativeTypesRepository.GetAllQueryable().Where(x => x.Closed == false).ToList();
            return _mapper.Map<IList<RelativeTypesListDto>>(entities);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = this.LogData;
            var entity = _unitOfWork.RelativeTypesRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.RelativeTypesRepository.Remove(entity);
            return _unitOfWork.Commit();
        }

        public int Save(RelativeTypesDto model, int? id)
        {
            _unitOfWork.LogData = this.LogData;
            var entity = _mapper.Map<RelativeTypes>(model);

            if (id is null)
            {
                // Serial uniqueness is checked only when adding, by exact string match, so "5" and
                // "05" count as different serials; edits skip this check.
                if (_unitOfWork.RelativeTypesRepository.GetAll().Any(p => p.Serial == model.Serial))
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

                _unitOfWork.RelativeTypesRepository.Add(entity);
            }
            else
            {
                // The id argument overrides whatever key the mapped model carried, so Edit targets
                // that record.
                entity.RelativeTypeCode = (int)id;
                _unitOfWork.RelativeTypesRepository.Edit((int)id, entity);
            }

            var result = _unitOfWork.Commit();
            model.RelativeTypeCode = entity.RelativeTypeCode; //(خاص بالديناميك)عشان يحدث الأي دي اللي اترفع من على الداتا بيز 
            return result;
        }

        public string GetNextSerial()
        {
            // Serials that do not parse as int are ignored. With none left, DefaultIfEmpty makes
            // the maximum 0 and the result "1". Example: serials "3", "A7", "10" give 10 + 1 =
            // "11".
            int nextSerial = _unitOfWork.RelativeTypesRepository.GetAll()
                .Select(x => x.Serial)
                .Where(s => int.TryParse(s, out _))
                .Select(s => int.Parse(s))
                .DefaultIfEmpty(0)
                .Max() + 1;

            return nextSerial.ToString();
        }
        #endregion Methods
    }
}
