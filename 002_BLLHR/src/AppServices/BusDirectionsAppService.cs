/*
 * Provides read, search, delete and save operations for bus direction records through the
 * repository on a shared unit of work, with AutoMapper converting between entities and DTOs. Reads
 * map repository results straight to grid or list DTOs. Remove and Save first copy LogData onto
 * the unit of work, then stage their change and persist it with one Commit call, returning its
 * integer result.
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
    public class BusDirectionsAppService : IBusDirectionsAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Set from outside the class; only Remove and Save read it, copying it onto the unit of
        /// work before any change is staged.
        /// </summary>
        public LogData LogData { get; set; }

        public BusDirectionsAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<BusDirectionsGridDto> GetAll()
        {
            var _result = _unitOfWork.BusDirectionsRepository.GetAll();
            return _mapper.Map<List<BusDirectionsGridDto>>(_result);
        }

        public PagingResult<BusDirectionsGridDto> GetAllSearch(QuickSearchDto search)
        {
            var _result = _unitOfWork.BusDirectionsRepository.GetAllQueryable();



            // The filter applies only when quick search is on and the text is non-empty, keeping
            // rows whose Arabic_Name or Name contains the text; otherwise every row goes to paging
            // unchanged.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                _result = (_result.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch))).AsQueryable();
            };
            var _resultPage = _result.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<BusDirectionsGridDto>>(_resultPage);
        }

        public BusDirectionsListDto GetById(int id)
        {
            var _result = _unitOfWork.BusDirectionsRepository.GetById(id);
            if (_result != null)
                return _mapper.Map<BusDirectionsListDto>(_result);
            // A missing id is reported as a CustomException with the not-exist message rather than
            // as a null result.
            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<BusDirectionsListDto> GetList()
        {
            var _result = _unitOfWork.BusDirectionsRepository.GetAll();
            return _mapper.Map<IList<BusDirectionsListDto>>(_result);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var entity = _unitOfWork.BusDirectionsRepository.GetById(id);
            if (entity == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.BusDirectionsRepository.Remove(entity);
            return _unitOfWork.Commit();
        }

        public int Save(BusDirectionsDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var _entity = _mapper.Map<BusDirectionsDto, BusDirections>(model);
            // A null id means insert; otherwise the entity's key is forced to id, so the edit
            // targets that record whatever DirectionCode the model held.
            if (id == null)
            {
                _unitOfWork.BusDirectionsRepository.Add(_entity);
            }
            else
            {
                _entity.DirectionCode = (int)id;
                _unitOfWork.BusDirectionsRepository.Edit(id.Value, _entity);
            }

            var result = _unitOfWork.Commit();
            // Copied back after Commit so the caller's model carries the key of the saved record.
            model.DirectionCode = _entity.DirectionCode;
            return result;
        }
    }
}
