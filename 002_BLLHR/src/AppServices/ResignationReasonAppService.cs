/*
 * Serves resignation-reason records keyed by a byte id through the unit of work's
 * ResignationReasonRepository. Most reads map entities with AutoMapper. GetAllSearch instead
 * projects rows straight into grid DTOs inside the query, so it can pick the linked
 * general-terminated reason's name by the current application language. Remove and Save copy the
 * LogData set by the caller onto the unit of work, change the repository and end with a single
 * Commit. GetNextSerial adds one to the repository's maximum serial.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using System.Collections.Generic;
using System.Linq;

namespace BLL.HR.AppServices
{
    public class ResignationReasonAppService : IResignationReasonAppService, ILogData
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

        public ResignationReasonAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        #endregion Constructor

        #region Methods

        public IList<ResignationReasonGridDto> GetAll()
        {
            var entities = _unitOfWork.ResignationReasonRepository.GetAll();

            return _mapper.Map<List<ResignationReasonGridDto>>(entities);
        }

        public PagingResult<ResignationReasonGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.ResignationReasonRepository.GetAllQueryable();

            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query

                          .WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p => p.Arabic_Name.Contains(search.SrchQuickSearch) ||

                              p.Name.Contains(search.SrchQuickSearch)
                              ).AsQueryable();
            }
            var result = query.ToPagingResult(search.PagingRequest);
            // Rows are projected inside the query and then paged with the same PagingRequest.
            // GeneralTerminatedReasonName is empty when there is no linked reason. Otherwise it is
            // a leading space plus the linked reason's Arabic_Name when the current language is
            // Arabic, or its Name for any other language. Example: Arabic with a linked
            // Arabic_Name "X" gives " X".
            var resultDto = query.Select(p => new ResignationReasonGridDto
            {
                ResignationCode = p.ResignationCode,
                Serial = p.Serial,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name,
                NotCalculatedWithTurnover = p.NotCalculatedWithTurnover,
                Closed = p.Closed,
                GeneralTerminatedReasonName = p.GeneralTerminatedCodeNavigation != null ? ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $" {p.GeneralTerminatedCodeNavigation.Arabic_Name}" : $" {p.GeneralTerminatedCodeNavigation.Name}" : string.Empty
            }).ToPagingResult(search.PagingRequest);
            return resultDto;
        }

        public ResignationReasonSaveDto GetById(byte id)
        {
            var entity = _unitOfWork.ResignationReasonRepository.GetById(id);

            if (entity is not null)
            {
                return _mapper.Map<ResignationReasonSaveDto>(entity);
            }

            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<ResignationReasonListDto> GetList()
        {
            // Closed reasons are excluded; the filtered query is handed to the mapper, which
            // enumerates it into the list.
            var entities = _unitOfWork.ResignationReasonRepository.GetAllQueryable().Where(x => x.Closed == false);
            return _mapper.Map<IList<ResignationReasonListDto>>(entities);
        }

        public int Remove(byte id)
        {
            _unitOfWork.LogData = this.LogData;
            var entity = _unitOfWork.ResignationReasonRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.ResignationReasonRepository.Remove(entity);
            return _unitOfWork.Commit();
        }

        public int Save(ResignationReasonSaveDto model, byte? id)
        {
            _unitOfWork.LogData = this.LogData;
            var entity = _mapper.Map<ResignationReason>(model);

            // A null id means insert; no duplicate-serial check is made here before Add.
            if (id is null)
            {
                _unitOfWork.ResignationReasonRepository.Add(entity);
            }
            else
            {
                // The id argument replaces the mapped key so Edit updates that row.
                entity.ResignationCode = (byte)id;
                _unitOfWork.ResignationReasonRepository.Edit((byte)id, entity);
            }

            var result = _unitOfWork.Commit();
            model.ResignationCode = entity.ResignationCode; //(خاص بالديناميك)عشان يحدث الأي دي اللي اترفع من على الداتا بيز 
            return result;
        }

        public string GetNextSerial()
        {
            // The next serial is one above the repository's maximum; for example, a maximum of 14
            // yields "15".
            int nextSerial = _unitOfWork.ResignationReasonRepository.GetMaxSerialNumber(x => x.Serial) + 1;
            return nextSerial.ToString();
        }
        #endregion Methods
    }
}
