/*
 * Serves document-type records from DocumentsTypesRepository. GetAll and GetList map every row,
 * the quick search pages rows whose Arabic_Name or Name contains the text, and GetById maps one
 * row to the list DTO. Save adds or edits through the unit of work after handing it this service's
 * LogData, and it rejects a new row whose Serial is already taken. GetNextSerial proposes the next
 * number from the serials already stored, reading them all into memory.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using Models.HR;
using Models.HR.Resource;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using SharedKernel.Global.Dto;

namespace BLL.HR.AppServices
{
    public class DocumentsTypesAppService : IDocumentsTypesAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        public DocumentsTypesAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<DocumentsTypesGridDto> GetAll()
        {
            var data = _unitOfWork.DocumentsTypesRepository.GetAll();
            return _mapper.Map<List<DocumentsTypesGridDto>>(data);


        }
        public PagingResult<DocumentsTypesGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.DocumentsTypesRepository.GetAllQueryable();
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Applied only when quick search is on with non-empty text; otherwise the whole
                // set is paged.
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch),
                p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)
                ).AsQueryable();
            }
            var data = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<DocumentsTypesGridDto>>(data);

        }
        public DocumentsTypesListDto GetById(byte id)
        {
            var data = _unitOfWork.DocumentsTypesRepository.GetById(id);
            // A missing key throws CustomException instead of returning null.
            if (data is not null) return _mapper.Map<DocumentsTypesListDto>(data);

            throw new CustomException(HRCommonRes.NotExistdata);
        }
        public IList<DocumentsTypesListDto> GetList()
        {
            // No Closed filter is applied here, so every row the repository returns is listed.
            var data = _unitOfWork.DocumentsTypesRepository.GetAll();
            return _mapper.Map<IList<DocumentsTypesListDto>>(data);
        }
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var data = _unitOfWork.DocumentsTypesRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.DocumentsTypesRepository.Remove(data);
            return _unitOfWork.Commit();
        }
        public int Save(DocumentsTypesDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var data = _mapper.Map<DocumentsTypesDto, DocumentsTypes>(model);
            if (id is null)
            {
                // Checked only on insert, against every row the repository returns. A clash throws
                // with the serial formatted into the message before anything is staged.
                if (_unitOfWork.DocumentsTypesRepository.GetAll().Any(p => p.Serial == model.Serial))
                {
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }
                _unitOfWork.DocumentsTypesRepository.Add(data);
            }
            else
            {
                // The route id overrides whatever code the model carried, so the edit targets that
                // row.
                data.DocumentTypeCode = id.Value;
                _unitOfWork.DocumentsTypesRepository.Edit(id.Value, data);
            }
            var result = _unitOfWork.Commit();
            // After Commit the entity's key is copied into model, giving the caller the new row's
            // code.
            model.DocumentTypeCode = data.DocumentTypeCode;
            return result;
        }

        public string GetNextSerial()

        {
            // Serials are text, and values that do not parse as an int are skipped.
            // DefaultIfEmpty(0) makes an empty or all-text set yield "1" instead of letting Max
            // throw. Example: "3", "A7" and "12" give 12, so "13" is returned.
            var allSerials = _unitOfWork.DocumentsTypesRepository.GetAll()
                                    .Select(x => x.Serial)
                                    .Where(s => int.TryParse(s, out _))
                                    .Select(s => int.Parse(s))
                                    .DefaultIfEmpty(0);

            return (allSerials.Max() + 1).ToString();
        }

    }
}
