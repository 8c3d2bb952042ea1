/*
 * Manages qualification records: it reads them from the repository as DTOs and saves or deletes
 * them through the unit of work. Searches narrow by Arabic or Latin name before paging, and
 * AutoMapper converts entities to the grid, list or full DTO each method returns. Writes carry the
 * caller's LogData into the unit of work and end with a single Commit.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using Models.HR.Resource;


namespace BLL.HR.AppServices
{
    public class QualificationAppService : IQualificationAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public QualificationAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<QualificationGridDto> GetAll()
        {
            var lstData = _unitOfWork.QualificationRepository.GetAll();
            return _mapper.Map<List<QualificationGridDto>>(lstData);

        }

        public PagingResult<QualificationGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.QualificationRepository.GetAllQueryable();


            // With quick search off or blank text no Where clause is added, so paging then covers
            // all qualifications. Otherwise a row must contain the text in Arabic_Name or Name.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {

                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
               p =>  p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            // The page is cut from the query, so the filter is applied before paging, and the
            // resulting page is then mapped to grid DTOs.
            var pagingResult = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<QualificationGridDto>>(pagingResult);
        }

        /// <summary>
        /// Returns the full QualificationDto rather than a list DTO, and throws CustomException
        /// when the id matches no row.
        /// </summary>
        public QualificationDto GetById(int id)
        {
            var model =_unitOfWork.QualificationRepository.GetById(id);
            if(model!=null)
                return _mapper.Map<QualificationDto>(model);

            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<QualificationListDto> GetList()
        {
            var lstModel =_unitOfWork.QualificationRepository.GetAll();
            return _mapper.Map<IList<QualificationListDto>>(lstModel);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var removed = _unitOfWork.QualificationRepository.GetById(id);
            if (removed == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.QualificationRepository.Remove(removed);
            return _unitOfWork.Commit();
        }
        /// <summary>
        /// The id decides the branch: null adds a new qualification after a serial-uniqueness
        /// check, and a value forces that key onto the mapped entity and edits the stored row.
        /// </summary>
        public int Save(QualificationDto model,int? id)
        {
            _unitOfWork.LogData = LogData;
            var modelToSave = _mapper.Map<QualificationDto, Qualification>(model);
            if (!id.HasValue)
            {
                var ifexist = _unitOfWork.QualificationRepository.GetAll().Any(p => p.Serial == model.Serial);
                if (ifexist)
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

                _unitOfWork.QualificationRepository.Add(modelToSave);
            }
            else
            {
                modelToSave.QualificationCode = (int)id;
                _unitOfWork.QualificationRepository.Edit((int)id, modelToSave);
            }
            var result = _unitOfWork.Commit();
            // The key is copied back after Commit so the caller's DTO carries the code of the row
            // just saved.
            model.QualificationCode = modelToSave.QualificationCode;
            return result;
        }

        public string GetNextSerial()
        {
            // The next serial is one above the value that the repository's GetMaxSerialNumber
            // returns for the Serial property, converted to text.
            return (_unitOfWork.QualificationRepository.GetMaxSerialNumber(x=>x.Serial) + 1).ToString();

        }


    }
}
