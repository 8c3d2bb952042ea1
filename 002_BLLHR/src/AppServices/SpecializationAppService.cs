/*
 * Provides specialization records to callers as DTOs and applies caller edits through a shared
 * unit of work. The read paths load from the specialization repository and map the entities with
 * AutoMapper, with GetAllSearch adding a name filter and paging. Remove and Save first pass
 * LogData to the unit of work, then change the repository and call Commit, returning its count.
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
    public class SpecializationAppService : ISpecializationAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public SpecializationAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<SpecializationGridDto> GetAll()
        {
            var lstData = _unitOfWork.SpecializationRepository.GetAll();
            return _mapper.Map<List<SpecializationGridDto>>(lstData);

        }

        public PagingResult<SpecializationGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.SpecializationRepository.GetAllQueryable();


            // The quick-search text is matched as a substring of either Arabic_Name or Name, and
            // only when the flag is set and the text is non-empty.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {

                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
               p =>  p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var pagingResult = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<SpecializationGridDto>>(pagingResult);
        }

        public SpecializationListDto GetById(int id)
        {
            var model =_unitOfWork.SpecializationRepository.GetById(id);
            if(model!=null)
                return _mapper.Map<SpecializationListDto>(model);

            // An unknown id ends in CustomException with the not-existing-data message, not in a
            // null return.
            throw new CustomException(HRCommonRes.NotExistdata);
        }

        public IList<SpecializationListDto> GetList()
        {
            var lstModel =_unitOfWork.SpecializationRepository.GetAll();
            return _mapper.Map<IList<SpecializationListDto>>(lstModel);
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            // The row is fetched first so that a missing id throws before any change reaches the
            // repository or Commit.
            var removed = _unitOfWork.SpecializationRepository.GetById(id);
            if (removed == null)
                throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.SpecializationRepository.Remove(removed);
            return _unitOfWork.Commit();
        }
        public int Save(SpecializationDto model,int? id)
        {
            _unitOfWork.LogData = LogData;
            var modelToSave = _mapper.Map<SpecializationDto, Specialization>(model);
            // Inserts are told apart from updates by the nullable id; only inserts check that no
            // stored specialization already uses the incoming serial.
            if (!id.HasValue)
            {
                var ifexist = _unitOfWork.SpecializationRepository.GetAll().Any(p => p.Serial == model.Serial);
                if (ifexist)
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

                _unitOfWork.SpecializationRepository.Add(modelToSave);
            }
            else
            {
                // On update the mapped entity gets its key from id rather than from the DTO, so
                // the row edited is the one named by the argument.
                modelToSave.SpecializationCode = (int)id;
                _unitOfWork.SpecializationRepository.Edit((int)id, modelToSave);
            }
            var result = _unitOfWork.Commit();
            // After Commit the entity's SpecializationCode is copied back into the caller's DTO.
            model.SpecializationCode = modelToSave.SpecializationCode;
            return result;
        }

        public string GetNextSerial()
        {
            // Serials are stored as text, so only those that parse as int take part. For "4", "12"
            // and "B" the maximum is 12 and "13" is returned, and "1" is returned when none parse.
            return (_unitOfWork.SpecializationRepository.GetAll().Select(x=>x.Serial)
                .Where(s=>int.TryParse(s, out _)).Select(s=>int.Parse(s)).DefaultIfEmpty(0).Max() + 1)
                .ToString();
        }


    }
}
