/*
 * Lists, loads, saves and deletes labour office receipt records through the shared unit of work.
 * GetAll filters the receipts by a quick search or by field filters, then projects grid rows in
 * the current language with the creator's name and pages them. Save and Delete each hand the
 * caller's LogData to the unit of work before committing, and Save writes the record's code back
 * onto the form.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using BLL.HR._IAppServices.Personal;
using DAL.HR;
using DAL.HR.Entities.Personal;
using Models.HR.Personal;
using Models.HR.Resource;
using SharedKernel.Global;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR.AppServices.Personal
{
    /// <summary>
    /// Application service for labour office receipts, stored as WorkCube rows. A save without a
    /// WorkCubeCode adds, otherwise it edits that record.
    /// </summary>
    public class LaporOfficeReceiptAppService : ILaporOfficeReceiptAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// Set by the caller for each request; both Save and Delete pass it on before committing.
        /// </summary>
        public LogData LogData { get; set; }

        public LaporOfficeReceiptAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public PagingResult<WorkCubeGridDto> GetAll(WorkCubeSearchDto search)
        {
            var items = _unitOfWork.LaporOfficeReceiptRepository.GetAllQueryable();
            // Empty quick-search text falls through to the field filters. The quick search also
            // matches inside issue numbers and places, and matches codes as text, so 5 finds 15
            // and 50.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                items = items.Where(p => p.EmployeeCodeNavigation.Arabic_Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCodeNavigation.Name.Contains(search.SrchQuickSearch)
                    || p.EmployeeCode.ToString().Contains(search.SrchQuickSearch)
                    || p.CubeIssueNumber.Contains(search.SrchQuickSearch)
                    || p.CubeIssuePlace.Contains(search.SrchQuickSearch));
            }
            else
            {
                items = items
                    .WhereIf(search.SrchEmployeeCode.HasValue, p => p.EmployeeCode == search.SrchEmployeeCode)
                    .WhereIf(search.SrchIssueDate.HasValue, p => p.CubeIssueDate.Date == search.SrchIssueDate!.Value.Date)
                    .WhereIf(!string.IsNullOrEmpty(search.SrchIssueNumber), p => p.CubeIssueNumber.Contains(search.SrchIssueNumber!))
                    .WhereIf(!string.IsNullOrEmpty(search.SrchIssuePlace), p => p.CubeIssuePlace.Contains(search.SrchIssuePlace!));
            }
            bool isArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic;
            var users = _unitOfWork.SecurityUserRepo.GetAllAsQueryable();
            return items.Select(p => new WorkCubeGridDto
            {
                WorkCubeCode = p.WorkCubeCode,
                EmployeeCode = p.EmployeeCode,
                EmployeeName = $"{p.EmployeeCode}-{(isArabic ? p.EmployeeCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.Name)}",
                CubeIssueDate = p.CubeIssueDate,
                CubeIssuePlace = p.CubeIssuePlace,
                CubeSavedDate = p.CubeSavedDate,
                CubeIssueNumber = p.CubeIssueNumber,
                CreationDate = p.Audit.CreationDate,
                CreatedBy = p.Audit.CreatedBy,
                CreatedByName = users.Where(u => u.SecurityUserCode == p.Audit.CreatedBy).Select(u => isArabic ? u.Arabic_Name : u.Name).FirstOrDefault() ?? string.Empty
            }).ToPagingResult(search.PagingRequest);
        }

        public WorkCubeDto GetById(int id)
        {
            // An unknown id raises the not-exist message.
            var item = _unitOfWork.LaporOfficeReceiptRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            return _mapper.Map<WorkCubeDto>(item);
        }

        public void Save(WorkCubeSaveDto dto)
        {
            _unitOfWork.LogData = LogData;
            var item = _mapper.Map<WorkCubeSaveDto, WorkCube>(dto);
            // A null or 0 WorkCubeCode adds a new receipt.
            if (dto.WorkCubeCode.GetValueOrDefault() == 0)
            {
                _unitOfWork.LaporOfficeReceiptRepository.Add(item);
            }
            else
            {
                item.WorkCubeCode = dto.WorkCubeCode.Value;
                _unitOfWork.LaporOfficeReceiptRepository.Edit(item.WorkCubeCode, item);
            }
            _unitOfWork.Commit();
            // Set after Commit so that an added receipt reports the code it was given; the method
            // itself returns nothing.
            dto.WorkCubeCode = item.WorkCubeCode;
        }

        public void Delete(int id)
        {
            _unitOfWork.LogData = LogData;
            // A missing id raises the not-exist message before anything is removed.
            var item = _unitOfWork.LaporOfficeReceiptRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.LaporOfficeReceiptRepository.Remove(item);
            // The removal is written only here, with the LogData set above.
            _unitOfWork.Commit();
        }
    }
}
