/*
 * Handles university records end to end: it lists, searches and fetches them as DTOs and saves or
 * deletes them through the unit of work. Each read maps repository results with AutoMapper, and
 * the search applies a name filter before paging. Each write copies LogData to the unit of work,
 * changes the repository, and returns the integer from Commit.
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

    public class UniversityAppService : IUniversityAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public UniversityAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<UniversityGridDto> GetAll()
        {
            var lstModel = _unitOfWork.UniversityRepository.GetAll();
            return _mapper.Map<List<UniversityGridDto>>(lstModel);

        }
     
        public PagingResult<UniversityGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.UniversityRepository.GetAllQueryable();


            // The filter only applies when quick search is enabled and text is given; a university
            // matches when Arabic_Name or Name contains that text.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {

                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
               p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }
            // The page request from the search DTO is applied after filtering, and the page is
            // then mapped to grid DTOs.
            var pagingResult = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map< PagingResult<UniversityGridDto>>(pagingResult);
        }
        public UniversityListDto GetById(int id)
        {
            var model = _unitOfWork.UniversityRepository.GetById(id);
            if(model!=null)
                return _mapper.Map<UniversityListDto>(model);

            // Thrown when the repository finds no university for the id.
            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<UniversityListDto> GetList()
        {
            var lstModel = _unitOfWork.UniversityRepository.GetAll();
            return _mapper.Map<IList<UniversityListDto>>(lstModel);
        }

        public int Remove(int id)
        {
            // The log context must be set on the unit of work before Commit runs.
            _unitOfWork.LogData = LogData;
            var removed = _unitOfWork.UniversityRepository.GetById(id);
            if (removed == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.UniversityRepository.Remove(removed);
            return _unitOfWork.Commit();
        }
        public int Save(UniversityDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var modelToSave = _mapper.Map<UniversityDto, University>(model);
            // A missing id adds a new university, but only if no stored university has the same
            // serial; otherwise the entity is keyed with id and edited.
            if (!id.HasValue)
            {
                var ifexist = _unitOfWork.UniversityRepository.GetAll().Any(p => p.Serial == model.Serial);
                if (ifexist)
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

                _unitOfWork.UniversityRepository.Add(modelToSave);
            }
            else
            {
                modelToSave.UniversityCode = (int)id;
                _unitOfWork.UniversityRepository.Edit((int)id, modelToSave);
            }
            var result = _unitOfWork.Commit();
            // Copies the saved entity's UniversityCode onto the DTO so the caller learns the key
            // after an insert.
            model.UniversityCode = modelToSave.UniversityCode;
            return result;
        }

        public string GetNextSerial()
        {
            // Numeric serials only: "1", "5" and "C2" give "6", and a table with no integer
            // serials gives "1".
            return (_unitOfWork.UniversityRepository.GetAll().Select(x=>x.Serial)
                .Where(s=>int.TryParse(s, out _)).Select(s=>int.Parse(s)).DefaultIfEmpty(0).Max() + 1)
                .ToString();
        }
    }

}
