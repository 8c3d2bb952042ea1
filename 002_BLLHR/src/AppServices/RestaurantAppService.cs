/*
 * Serves restaurant records keyed by an int id through the unit of work's RestaurantRepository,
 * mapping entities to DTOs with AutoMapper on each read. Writes copy the LogData set by the caller
 * onto the unit of work, then add, edit or remove through the repository. They then Commit once
 * and return Commit's value. A missing id in GetById or Remove raises a CustomException with the
 * HRCommonRes.NotExistdata message.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using System.Collections.Generic;
using System.Linq;
using SharedKernel.Global.Dto;

namespace BLL.HR.AppServices
{
    public class RestaurantAppService : IRestaurantAppService, ILogData
    {
        #region Fields

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Copied onto the unit of work at the start of Remove and Save, so it is meant to be set
        /// before either is called.
        /// </summary>
        public LogData LogData { get; set; }

        #endregion Fields

        #region Constructor

        public RestaurantAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion Constructor

        #region Methods

        public IList<RestaurantDto> GetAll()
        {
            var entities = _unitOfWork.RestaurantRepository.GetAll();
            return _mapper.Map<List<RestaurantDto>>(entities);
        }

        public PagingResult<RestaurantListDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.RestaurantRepository.GetAllQueryable();

            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Only a quick search with non-empty text narrows the rows, matching the text
                // within Arabic_Name or Name; otherwise the whole table is paged.
                query = query

                          .WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p => p.Arabic_Name.Contains(search.SrchQuickSearch) ||

                              p.Name.Contains(search.SrchQuickSearch)
                              ).AsQueryable();
            }
            var result = query.ToPagingResult(search.PagingRequest);

            // The paged entities are mapped to list DTOs, while GetAll returns full RestaurantDto
            // objects.
            return _mapper.Map<PagingResult<RestaurantListDto>>(result);
        }

        public RestaurantDto GetById(int id)
        {
            var entity = _unitOfWork.RestaurantRepository.GetById(id);

            if (entity is not null)
            {
                return _mapper.Map<RestaurantDto>(entity);
            }

            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<RestaurantListDto> GetList()
        {
            // Returns every restaurant with no filter.
            var entities = _unitOfWork.RestaurantRepository.GetAll();
            return _mapper.Map<IList<RestaurantListDto>>(entities);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = this.LogData;
            var entity = _unitOfWork.RestaurantRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.RestaurantRepository.Remove(entity);
            return _unitOfWork.Commit();
        }

        public int Save(RestaurantDto model, int? id)
        {
            _unitOfWork.LogData = this.LogData;
            var entity = _mapper.Map<Restaurant>(model);

            // A null id inserts a new row; any other value edits the row with that id.
            if (id is null)
            {
                _unitOfWork.RestaurantRepository.Add(entity);
            }
            else
            {
                // The id argument replaces the mapped key, so the edit targets that row rather
                // than the key carried in the model.
                entity.RestaurantCode = (int)id;
                _unitOfWork.RestaurantRepository.Edit((int)id, entity);
            }

            var result = _unitOfWork.Commit();
            model.RestaurantCode = entity.RestaurantCode; //(خاص بالديناميك)عشان يحدث الأي دي اللي اترفع من على الداتا بيز 
            return result;
        }

        #endregion Methods
    }
}
