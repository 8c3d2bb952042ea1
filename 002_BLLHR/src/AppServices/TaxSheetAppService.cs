/*
 * Maintains tax sheet records through the unit of work's TaxSheetRepository and maps them to DTOs
 * with AutoMapper. It follows the same read, search, save and remove pattern as the other lookup
 * services: serial-checked adds, key-overriding edits, and LogData set on the unit of work before
 * each commit. It also exposes the tax sheet template lookup. For a chosen template code, it
 * returns open sheets as code and display-name pairs whose language is picked from the
 * application's current language setting.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using SharedKernel.Global.Dto;
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using Models.HR;
using Models.HR.Resource;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.ExtensionMethods;


namespace BLL.HR.AppServices
{
    public class TaxSheetAppService : ITaxSheetAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public LogData LogData { get; set; }
        
        public TaxSheetAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<TaxSheetGridDto> GetAll()
        {
            var result = _unitOfWork.TaxSheetRepository.GetAll();
            return _mapper.Map<List<TaxSheetGridDto>>(result);
        }

        public PagingResult<TaxSheetGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<TaxSheet> query = _unitOfWork.TaxSheetRepository.GetAllQueryable();

            if (search.IsQuickSearch &&
                !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // Finds sheets whose Arabic_Name or Name contains the term, or whose serial text
                // equals it exactly.
                query = query.WhereIf(search.IsQuickSearch &&
                                      !string.IsNullOrEmpty(search.SrchQuickSearch),
                                    p =>
                                      p.Arabic_Name.Contains(search.SrchQuickSearch) ||
                                      p.Name.Contains(search.SrchQuickSearch) ||
                                      p.Serial.ToString() == search.SrchQuickSearch);
            }

            var dto = query.ToPagingResult(search.PagingRequest);

            return _mapper.Map<PagingResult<TaxSheetGridDto>>(dto);
        }

        public TaxSheetDto GetById(int id)
        {
            var dbresult = _unitOfWork.TaxSheetRepository.GetById(id);

            if (dbresult is not null)
            {
                var refactor = _mapper.Map<TaxSheetDto>(dbresult);
                return refactor;
            }
            else
            {
                // An unknown id raises a CustomException carrying the NotExistdata text.
                throw new CustomException(HRCommonRes.NotExistdata);
            }
        }

        public IList<TaxSheetListDto> GetList()
        {

            // Only sheets whose Closed flag is false are offered for selection.
            var result = _unitOfWork.TaxSheetRepository.GetAllQueryable().Where(x => x.Closed == false);
            return _mapper.Map<IList<TaxSheetListDto>>(result);
        }

        public int Remove(int id)
        {
            // LogData must be on the unit of work before Commit, so it is assigned before the
            // lookup and delete.
            _unitOfWork.LogData = LogData;
            var dbResult = _unitOfWork.TaxSheetRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.TaxSheetRepository.Remove(dbResult);

            return _unitOfWork.Commit();
        }

        public int Save(TaxSheetDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var dbResult =
                 _mapper.Map<TaxSheetDto, TaxSheet>(model);

            if (id is null)
            {
                // New sheets may not reuse a serial; the loaded set is scanned, and a match throws
                // with the serial inserted into SerialEnteredUsedBeforeLabel.
                if (_unitOfWork.TaxSheetRepository.GetAll().Any(p => p.Serial == model.Serial))
                {
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }
                _unitOfWork.TaxSheetRepository.Add(dbResult);
            }
            else
            {
                // On update the sheet key is forced to id, whatever the DTO held.
                dbResult.TaxSheetCode = (int)id;
                _unitOfWork.TaxSheetRepository.Edit(
                    (int)id,
                    dbResult);
            }

            var result = _unitOfWork.Commit();
            // Puts the committed entity's code back on the model for the caller.
            model.TaxSheetCode = dbResult.TaxSheetCode;
            return result;
        }
        public string GetNextSerial()
        {
            // Parses the string serials that are numeric, ignores the rest, and returns max + 1 as
            // text, starting at "1" when none parse; "4" and "x2" give "5".
            return (_unitOfWork.TaxSheetRepository.GetAll()
                .Select(x => x.Serial)
                .Where(s => { return int.TryParse(s, out _); })
                .Select(s => { return int.Parse(s); })
                .DefaultIfEmpty(0).Max() + 1).ToString();
        }
        public List<LookupDto> GetTaxSheetTemplate()
        {
            // The template list comes from LookupResources, not from the repository.
            return LookupResources.GetTaxSheetTemplate();
        }
        public IList<TaxSheetListDto> GetTaxSheetTemplateByTemplate(int taxSheetTemplateCode)
        {
            // Filters open sheets by template code and projects only the name and code. The name
            // is "Serial-Arabic_Name" when CurrentLanguage cast to int equals 1, and "Serial-Name"
            // otherwise; serial 5 named "Basic" in the second case gives "5-Basic".
            var result = _unitOfWork.TaxSheetRepository.GetAllQueryable()
                .Where(x => x.Closed == false && x.TaxSheetTemplateCode==taxSheetTemplateCode)
                .Select(p => new TaxSheetListDto
                {
                    TaxSheetName = (int)ApplicationContext.AppConfiguration.CurrentLanguage == 1 ?
                    $"{p.Serial}-{p.Arabic_Name}" : $"{p.Serial}-{p.Name}",
                    TaxSheetCode = p.TaxSheetCode
                })
                .ToList();
            return result;
        }


    }
}
