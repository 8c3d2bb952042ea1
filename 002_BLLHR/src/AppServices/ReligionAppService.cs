/*
 * Serves religion records keyed by a byte id. Reads fetch through the unit of work's
 * ReligionRepository and map entities to DTOs with AutoMapper. Remove and Save change the
 * repository and then call Commit once, and each write first copies the LogData set by the caller
 * onto the unit of work. An unknown id makes GetById and Remove throw a CustomException with the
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
using System;
using System.Collections.Generic;
using System.Linq;
using SharedKernel.Global.Dto;
using System.Globalization;

namespace BLL.HR.AppServices
{
    public class ReligionAppService : IReligionAppService, ILogData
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

        public ReligionAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion Constructor

        #region Methods

        public IList<ReligionGridDto> GetAll()
        {
            var entities = _unitOfWork.ReligionRepository.GetAll();
            return _mapper.Map<List<ReligionGridDto>>(entities);
        }

        public PagingResult<ReligionGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.ReligionRepository.GetAllQueryable();

            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // string to date
                DateTime.TryParseExact(search.SrchQuickSearch, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out DateTime TransDate);
                // Keeps rows whose Arabic_Name or Name contains the search text; when
                // IsQuickSearch is off or the text is empty, the whole table is paged.
                query = query

                          .WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p => p.Arabic_Name.Contains(search.SrchQuickSearch) ||

                              p.Name.Contains(search.SrchQuickSearch)
                              ).AsQueryable();
            }
            // Paging follows search.PagingRequest, and the paged entities are then mapped to grid
            // DTOs.
            var result = query.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<ReligionGridDto>>(result);
        }

        public ReligionDto GetById(byte id)
        {
            var entity = _unitOfWork.ReligionRepository.GetById(id);

            if (entity is not null)
            {
                return _mapper.Map<ReligionDto>(entity);
            }

            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<ReligionDto> GetList()
        {
            // Returns every religion; no Closed filter is applied.
            var entities = _unitOfWork.ReligionRepository.GetAll();
            return _mapper.Map<IList<ReligionDto>>(entities);
        }

        public int Remove(byte id)
        {
            _unitOfWork.LogData = this.LogData;
            var entity = _unitOfWork.ReligionRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.ReligionRepository.Remove(entity);
            return _unitOfWork.Commit();
        }

        public int Save(ReligionDto model, byte? id)
        {
            _unitOfWork.LogData = this.LogData;
            var entity = _mapper.Map<Religion>(model);

            // A null id means insert; no serial uniqueness check is made before Add.
            if (id is null)
            {
                _unitOfWork.ReligionRepository.Add(entity);
            }
            else
            {
                // The byte id from the caller replaces the mapped key so Edit updates that row;
                // the byte? parameter keeps it within 0 to 255.
                entity.ReligionCode = (byte)id;
                _unitOfWork.ReligionRepository.Edit((byte)id, entity);
            }

            var result = _unitOfWork.Commit();
            model.ReligionCode = entity.ReligionCode; //(خاص بالديناميك)عشان يحدث الأي دي اللي اترفع من على الداتا بيز 
            return result;
        }

        #endregion Methods
    }
}
