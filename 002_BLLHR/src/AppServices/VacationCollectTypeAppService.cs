/*
 * Serves vacation-collect-type records keyed by a byte id through the unit of work's
 * VacationCollectTypeRepository, mapping entities to DTOs with AutoMapper on reads. Save and
 * Remove first copy the LogData set by the caller onto the unit of work, then change the
 * repository and Commit once. Save refuses to add a record whose serial is already used, and
 * GetNextSerial suggests one above the current maximum.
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
    public class VacationCollectTypeAppService : IVacationCollectTypeAppService, ILogData
    {
        #region Fields

        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Copied onto the unit of work at the start of Remove and Save, so the commit in each runs
        /// with it.
        /// </summary>
        public LogData LogData { get; set; }

        #endregion Fields

        #region Constructor

        public VacationCollectTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion Constructor

        #region Methods

        public IList<VacationCollectTypeGridDto> GetAll()
        {
            var entities = _unitOfWork.VacationCollectTypeRepository.GetAll();
            return _mapper.Map<List<VacationCollectTypeGridDto>>(entities);
        }

        public PagingResult<VacationCollectTypeGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.VacationCollectTypeRepository.GetAllQueryable();

            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Without IsQuickSearch or with empty text, no filter applies and all rows are
                // paged; otherwise rows whose Arabic_Name or Name contains the text are kept.
                query = query

                          .WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p => p.Arabic_Name.Contains(search.SrchQuickSearch) ||

                              p.Name.Contains(search.SrchQuickSearch)
                              ).AsQueryable();
            }
            var result = query.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<VacationCollectTypeGridDto>>(result);
        }

        public VacationCollectTypeDto GetById(byte id)
        {
            var entity = _unitOfWork.VacationCollectTypeRepository.GetById(id);

            if (entity is not null)
            {
                return _mapper.Map<VacationCollectTypeDto>(entity);
            }

            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<VacationCollectTypeListDto> GetList()
        {
            // Returns every record unfiltered, mapped to list DTOs.
            var entities = _unitOfWork.VacationCollectTypeRepository.GetAll();
            return _mapper.Map<IList<VacationCollectTypeListDto>>(entities);
        }

        public int Remove(byte id)
        {
            _unitOfWork.LogData = this.LogData;
            // The lookup comes before removal, so an unknown id throws the NotExistdata exception
            // instead of reaching Remove.
            var entity = _unitOfWork.VacationCollectTypeRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.VacationCollectTypeRepository.Remove(entity);
            return _unitOfWork.Commit();
        }

        public int Save(VacationCollectTypeDto model, byte? id)
        {
            _unitOfWork.LogData = this.LogData;
            var entity = _mapper.Map<VacationCollectType>(model);

            if (id is null)
            {

                // Only inserts are checked. An existing row with exactly the same serial string
                // aborts with a CustomException whose message is filled with that serial, before
                // anything is added.
                if (_unitOfWork.VacationCollectTypeRepository.GetAll().Any(p => p.Serial == model.Serial))
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

                _unitOfWork.VacationCollectTypeRepository.Add(entity);

            }
            else
            {

                // Edit receives the id as its own argument; the entity keeps the key mapped from
                // the model.
                _unitOfWork.VacationCollectTypeRepository.Edit((byte)id, entity);
            }

            var result = _unitOfWork.Commit();
            model.VacationCollectCode = entity.VacationCollectCode; //(خاص بالديناميك)عشان يحدث الأي دي اللي اترفع من على الداتا بيز 
            return result;
        }

        public string GetNextSerial()
        {
            // One above the repository's maximum serial; for example, a maximum of 7 gives "8".
            int nextSerial = _unitOfWork.VacationCollectTypeRepository.GetMaxSerialNumber(x => x.Serial) + 1;
            return nextSerial.ToString();
        }
        #endregion Methods
    }
}
