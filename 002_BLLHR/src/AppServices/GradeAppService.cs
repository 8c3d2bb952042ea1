/*
 * Serves grade records to callers as DTOs and writes changes back through a shared unit of work.
 * Reads go from the grade repository through AutoMapper into grid or list DTOs, and GetAllSearch
 * adds an optional name filter and paging. Remove and Save hand the caller's LogData to the unit
 * of work before Commit, and they report a missing row or a reused serial by throwing
 * CustomException.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;


namespace BLL.HR.AppServices
{
    public class GradeAppService : IGradeAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// The caller sets this before Remove or Save, and each write passes it to the unit of
        /// work. The read methods ignore it.
        /// </summary>
        public LogData LogData { get; set; }
        public GradeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<GradeGridDto> GetAll()
        {
            var lstData = _unitOfWork.GradeRepository.GetAll();
            return _mapper.Map<List<GradeGridDto>>(lstData);

        }

        public PagingResult<GradeGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query =_unitOfWork.GradeRepository.GetAllQueryable();


            // The filter is added only when quick search is on and the text is non-empty;
            // otherwise every grade goes to paging. A row matches when its Arabic_Name or its Name
            // contains the text.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {

                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
               p =>  p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var pagingResult = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<GradeGridDto>>(pagingResult);
        }

        public GradeListDto GetById(int id)
        {
            var model = _unitOfWork.GradeRepository.GetById(id);
            if(model !=null)
                return _mapper.Map<GradeListDto>(model);

            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<GradeListDto> GetList()
        {
            var lstModel = _unitOfWork.GradeRepository.GetAll();
            return _mapper.Map<IList<GradeListDto>>(lstModel);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var removed = _unitOfWork.GradeRepository.GetById(id) ;
            if (removed == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.GradeRepository.Remove(removed);
            return _unitOfWork.Commit();
        }
        /// <summary>
        /// A null id inserts a new grade and any value updates the row with that key; in both cases
        /// the DTO is first mapped to a Grade entity.
        /// </summary>
        public int Save(GradeDto model,int? id)
        {
            _unitOfWork.LogData = LogData;
            var modelToSave = _mapper.Map<GradeDto, Grade>(model);
            if (!id.HasValue)
            {
                // On insert the serial must be unused by every existing grade, so a second grade
                // with serial "5" is rejected with a message naming "5".
                var ifexist = _unitOfWork.GradeRepository.GetAll().Any(p => p.Serial == model.Serial);
                if (ifexist) 
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

                _unitOfWork.GradeRepository.Add(modelToSave);
            }
            else
            {
                modelToSave.GradeCode = (int)id;
                _unitOfWork.GradeRepository.Edit((int)id, modelToSave);
            }
            var result = _unitOfWork.Commit();
            // After Commit the entity's key is copied back to the caller's DTO, so an insert hands
            // back the key held by the saved entity.
            model.GradeCode = modelToSave.GradeCode;
            return result;
        }

        public string GetNextSerial()
        {
            // Only serials that parse as integers count. With serials "3", "7" and "A1" the result
            // is "8", and with no numeric serials it is "1".
            return (_unitOfWork.GradeRepository.GetAll().Select(x=>x.Serial)
                .Where(s=>int.TryParse(s, out _)).Select(s=>int.Parse(s)).DefaultIfEmpty(0).Max() + 1)
                .ToString();

        }
    }
}
