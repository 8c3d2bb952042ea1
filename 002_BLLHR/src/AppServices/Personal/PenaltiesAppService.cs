/*
 * Manages employee penalty records: it reads, searches, saves and removes them through the unit of
 * work, and works out penalty levels and a per-employee penalty dashboard. Save and Remove first
 * copy LogData onto the unit of work, then change the repository and commit. When SyncWithPayroll
 * is on, they mirror the change to payroll only after the commit has returned. The comprehensive
 * dashboard loads an employee's penalties with one query into a list. The private helpers then
 * compute the summary, yearly totals, frequency and grid from that list in memory.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using DAL.HR.Model;
using DAL.HR.models;
using Models.HR.Resource;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods.Paging;
using SharedKernel.Global;

namespace BLL.HR.AppServices.Personal;

public class PenaltiesAppService : HRCommonAppService, IPenaltiesAppService, ILogData
{
    private readonly IMapper _mapper;
    private readonly IUnitOfWork _unitOfWork;
    /// <summary>
    /// Set by the caller before Save or Remove, which hand it to the shared unit of work before any
    /// entity change is tracked.
    /// </summary>
    public LogData LogData { get; set; }
    /// <summary>
    /// The same unit of work and mapper go to the base class and are also kept here, so inherited
    /// helpers such as GetNextSerial work on the same unit of work.
    /// </summary>
    public PenaltiesAppService(IUnitOfWork unitOfWork, IMapper mapper) : base(unitOfWork, mapper)
    {
        _unitOfWork = unitOfWork;
        _mapper = mapper;
    }
    public IList<PenaltiesDto> GetAll()
    {
        // Returns every penalty row unfiltered and maps the whole list with AutoMapper, with no
        // privilege or language handling, unlike GetAllSearch.
        var data = _unitOfWork.PenaltiesRepository.GetAll();
        return _mapper.Map<List<PenaltiesDto>>(data);
    }

    public PagingResult<PenaltiesGridDto> GetAllSearch(SearchPenaltiesModel search)
    {
        // Only penalties whose employee code is in this list survive the Where below, so rows with
        // a null EmployeeCode are always dropped.
        List<int> employeeCodes = HRCommonFunctions.GetActiveEmployeeByUserPrivilege(search.SrchUserId, true);
        // Read once outside the projection so the query captures a plain bool, and every label
        // picks the Arabic or English name from it.
        bool langIsArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic;

        // The repository applies the search criteria; this method adds the privilege filter,
        // projects to grid rows and pages them. Each name is formatted as "code - name", or empty
        // when the navigation is null. Approved becomes the completed label for 1, the
        // not-completed label for 0, and an empty string for anything else, including null.
        return _unitOfWork.PenaltiesRepository.GetAllPenaltiesSearchAsQueryable(search)
            .Where(p => p.EmployeeCode.HasValue && employeeCodes.Contains(p.EmployeeCode.Value))
            .Select(p => new PenaltiesGridDto
            {
                EmployeePenaltyCode = p.EmployeePenaltyCode,
                Serial = p.Serial,
                PenaltyName = p.PenaltiesListCodeNavigation != null ? $"{p.PenaltyCode} - {(langIsArabic ? p.PenaltiesListCodeNavigation.Arabic_Name : p.PenaltiesListCodeNavigation.Name)}" : string.Empty,
                EmployeeName = p.EmployeeCodeNavigation != null ? $"{p.EmployeeCode} - {(langIsArabic ? p.EmployeeCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.Name)}" : string.Empty,
                SectionName = p.EmployeeCodeNavigation.SectionCodeNavigation != null ? $"{p.EmployeeCodeNavigation.SectionCode} - {(langIsArabic ? p.EmployeeCodeNavigation.SectionCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.SectionCodeNavigation.Name)}" : string.Empty,
                PositionName = p.EmployeeCodeNavigation.PositionCodeNavigation != null ? $"{p.EmployeeCodeNavigation.PositionCode} - {(langIsArabic ? p.EmployeeCodeNavigation.PositionCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.PositionCodeNavigation.Name)}" : string.Empty,
                CreatorUserName = p.AuditNavigation.CreatorUserCodeNavigation != null ? $"{p.AuditNavigation.CreatorUserCodeNavigation.EmployeeCode} - {(langIsArabic ? p.AuditNavigation.CreatorUserCodeNavigation.Arabic_Name : p.AuditNavigation.CreatorUserCodeNavigation.Name)}" : string.Empty,
                ModifierUserName = p.AuditNavigation.ModifierUserCodeNavigation != null ? $"{p.AuditNavigation.ModifierUserCodeNavigation.EmployeeCode} - {(langIsArabic ? p.AuditNavigation.ModifierUserCodeNavigation.Arabic_Name : p.AuditNavigation.ModifierUserCodeNavigation.Name)}" : string.Empty,
                Date = p.Date,
                Period = p.Period,
                PYear = p.PYear,
                Amount = p.Amount,
                EmployeeCode = p.EmployeeCode,
                ExpirationDate = p.ExpirationDate,
                Closed = p.Closed,
                Approved = p.Approved == 1 ? HRCommonRes.CompletedLabel : p.Approved == 0 ? HRCommonRes.NotCompletedLabel : string.Empty,
                CreationDate = p.AuditNavigation.CreationDate,
                ModificationDate = p.AuditNavigation.ModificationDate
            })
            .ToPagingResult(search.PagingRequest);
    }

    public PenaltiesDto GetById(int id)
    {
        var item = _unitOfWork.PenaltiesRepository.GetById(id);
        // A missing id is reported as a CustomException carrying the not-exist message rather than
        // returning null.
        if (item == null)
            throw new CustomException(model: HRCommonRes.NotExistdata);
        var model = _mapper.Map<PenaltiesDto>(item);
        // The employee name comes from the loaded employee navigation, with the language chosen by
        // AppConfiguration.IsArabic rather than the CurrentLanguage comparison the other methods
        // use.
        model.EmployeeName = ApplicationContext.AppConfiguration.IsArabic ? item.EmployeeCodeNavigation.Arabic_Name : item.EmployeeCodeNavigation.Name;
        return model;
    }
    public int Remove(int id)
    {
        // LogData goes onto the unit of work before the entity is removed so that the following
        // Commit runs with it in place.
        _unitOfWork.LogData = this.LogData;

        var item = _unitOfWork.PenaltiesRepository.GetById(id) ?? throw new CustomException(model: HRCommonRes.NotExistdata);

        _unitOfWork.PenaltiesRepository.Remove(item);

        // The value returned by Commit is passed back unchanged to the caller.
        var result = _unitOfWork.Commit();

        // Sync deletion to PayRoll
        if (ApplicationContext.ConnectionManager.SyncWithPayroll)
        {
            // The serial comes from the entity loaded before removal. By this point the delete is
            // already committed, so an exception thrown here surfaces after the row is gone.
            SyncWithPayRoll.HR.SyncPenaltyWithPayRoll.SyncDeletePenalty(serial: item.Serial);
        }

        return result;
    }
    public int Save(PenaltiesSaveDto model, int? id)
    {
        // Saving is refused when the request period containing the penalty date is closed; a null
        // Date is checked as default(DateTime).
        if (_unitOfWork.HRCommonRepo.GetCheckRequestClosing(model.Date.GetValueOrDefault()))
            throw new CustomException(string.Format(HRCommonRes.SorrySavingOrEditingIsNotAllowedTheRequestPeriodIsClosedMsg
                , model.Date.GetValueOrDefault().ToString("{yyyy-MM-dd}")));

        _unitOfWork.LogData = this.LogData;

        // A new entity is built from the DTO in both branches; for an edit, its key is set from id
        // below before Edit is called.
        var item = _mapper.Map<PenaltiesSaveDto, Penalties>(model);

        // A null id means add; any value means edit of the record with that key.
        if (id == null)
        {
            // The serial must be unique when adding.
            if (_unitOfWork.PenaltiesRepository.GetAll().Any(p => p.Serial == model.Serial))
            {
                // When adding, any existing row with the same serial is rejected. For example, if
                // serial 15 exists anywhere, adding another 15 throws.
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
            }

            _unitOfWork.PenaltiesRepository.Add(item);
        }
        else
        {
            // The key must be set before the uniqueness check and Edit, because the mapped entity
            // carries no reliable key of its own.
            item.EmployeePenaltyCode = id.GetValueOrDefault();
            // The serial must not be used by any other record.
            if (_unitOfWork.PenaltiesRepository.GetAll().Any(p => p.Serial == model.Serial && p.EmployeePenaltyCode != id))
            {
                // When editing, the record itself is excluded. Editing record 7 with serial 15
                // passes if only record 7 holds 15, but throws if record 9 also has 15.
                throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
            }
            _unitOfWork.PenaltiesRepository.Edit(item);
        }
        var result = _unitOfWork.Commit();

        // Update model with the ID after commit (for new records)
        model.EmployeePenaltyCode = item.EmployeePenaltyCode;

        // Sync to PayRoll
        if (ApplicationContext.ConnectionManager.SyncWithPayroll)
        {
            // isAdd is true exactly when id was null, so payroll is told whether this was an
            // insert or an update of the committed entity.
            SyncWithPayRoll.HR.SyncPenaltyWithPayRoll.SyncWithPayRoll(entity: item, isAdd: id == null);
        }

        return result;
    }
    public double GetNextSerial()
    {
        // Delegates to the inherited helper, naming the table and column that the serial is
        // computed from.
        return GetNextSerial("Penalties", "Serial", "Serial");
    }

    public List<PenaltiesGridDto> GetPenaltiesByEmployeeCode(int employeeCode)
    {
        // Unlike GetAllSearch, no user-privilege filter is applied here; only the employee code
        // restricts the rows.
        var query = _unitOfWork.PenaltiesRepository.GetAllAsQueryable()
            .Where(p => p.EmployeeCode == employeeCode);

        bool langIsArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic;

        // Rows are projected without section, position or approval text and ordered newest date
        // first.
        return query.Select(p => new PenaltiesGridDto
        {
            EmployeePenaltyCode = p.EmployeePenaltyCode,
            Serial = p.Serial,
            PenaltyName = p.PenaltiesListCodeNavigation != null ? $"{p.PenaltyCode} - {(langIsArabic ? p.PenaltiesListCodeNavigation.Arabic_Name : p.PenaltiesListCodeNavigation.Name)}" : string.Empty,
            CreatorUserName = p.AuditNavigation.CreatorUserCodeNavigation != null ? $"{p.AuditNavigation.CreatorUserCodeNavigation.EmployeeCode} - {(langIsArabic ? p.AuditNavigation.CreatorUserCodeNavigation.Arabic_Name : p.AuditNavigation.CreatorUserCodeNavigation.Name)}" : string.Empty,
            ModifierUserName = p.AuditNavigation.ModifierUserCodeNavigation != null ? $"{p.AuditNavigation.ModifierUserCodeNavigation.EmployeeCode} - {(langIsArabic ? p.AuditNavigation.ModifierUserCodeNavigation.Arabic_Name : p.AuditNavigation.ModifierUserCodeNavigation.Name)}" : string.Empty,
            Date = p.Date,
            Period = p.Period,
            PYear = p.PYear,
            Amount = p.Amount,
            EmployeeCode = p.EmployeeCode,
            ExpirationDate = p.ExpirationDate,
            CreationDate = p.AuditNavigation.CreationDate,
            ModificationDate = p.AuditNavigation.ModificationDate
        })
            .OrderByDescending(x => x.Date)
            .ToList();
    }

    /// <summary>
    /// Gets the penalty level (Once 1-4 and Amount) for an employee based on previous penalties.
    /// Query specification: count penalty registrations with expiration date &gt;= current date,
    /// therefore current registration number = count + 1; Once = registration (1..4).
    /// </summary>
    public PenaltyLevelResultDto GetEmployeePenaltyLevel(int employeeCode, int penaltyCode)
    {
        // Only the date part is compared, so a penalty expiring today still counts as active.
        var today = DateTime.UtcNow.Date; // Use UTC to avoid timezone issues
        // Counts this employee's active registrations of the same penalty type and adds one for
        // the registration being made. For example, two unexpired earlier penalties give count 3,
        // which selects level 3.
        var count = _unitOfWork.PenaltiesRepository.GetAllAsQueryable()
            .Count(x => x.EmployeeCode == employeeCode
                        && x.PenaltyCode == penaltyCode
                        && x.ExpirationDate != null
                        && x.ExpirationDate.Value.Date >= today) + 1; // this registration counted
        // Once keeps the unclamped number. Five active penalties give Once 6, while count is
        // clamped below to 4 for the amount lookup.
        byte once = (byte)count; // 1..n
        // Clamp to 4
        count = Math.Min(count, 4);
        // Only an open list entry counts, meaning Closed is false or null; the first match is
        // used.
        var penaltyList = _unitOfWork.PenaltiesListRepository.GetAllQueryable()
            .FirstOrDefault(p => p.PenaltyCode == penaltyCode && (p.Closed == false || p.Closed == null));
        // With no open list entry, an empty result is returned and the count computed above is
        // discarded.
        if (penaltyList == null)
            return new PenaltyLevelResultDto();
        double amount;
        string descEn;
        string descAr;
        // Counts 1 to 3 select the matching tier; the clamp means the default branch handles
        // exactly 4. Missing amounts become 0.
        switch (count)
        {
            case 1:
                amount = penaltyList.Amount1 ?? 0;
                descEn = penaltyList.DescriptionEnglish1;
                descAr = penaltyList.DescriptionArabic1;
                break;
            case 2:
                amount = penaltyList.Amount2 ?? 0;
                descEn = penaltyList.DescriptionEnglish2;
                descAr = penaltyList.DescriptionArabic2;
                break;
            case 3:
                amount = penaltyList.Amount3 ?? 0;
                descEn = penaltyList.DescriptionEnglish3;
                descAr = penaltyList.DescriptionArabic3;
                break;
            default:
                amount = penaltyList.Amount4 ?? 0;
                descEn = penaltyList.DescriptionEnglish4;
                descAr = penaltyList.DescriptionArabic4;
                break;
        }
        // Only the description in the current language is returned; the other is dropped.
        var description = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? descAr : descEn;
        return new PenaltyLevelResultDto
        {
            Once = once,
            Amount = amount,
            Description = description
        };
    }

    /// <summary>
    /// Gets comprehensive penalty data for an employee including summary, yearly deductions, penalty frequency, and penalties grid
    /// Optimized to fetch penalty data once and reuse across multiple methods
    /// </summary>
    public EmployeePenaltyComprehensiveDto GetEmployeePenaltyComprehensiveData(int employeeCode)
    {
        // Non-positive codes and unknown employees both yield an empty DTO rather than an
        // exception.
        if (employeeCode <= 0)
            return new EmployeePenaltyComprehensiveDto();

        // Get required data sources
        var employee = _unitOfWork.EmployeeRepo.GetById(employeeCode);
        if (employee == null)
            return new EmployeePenaltyComprehensiveDto();

        var langIsArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic;

        // Get user image path
        HRCommonFunctions.GetImagePathUser(employee.EmployeeCode.ToString(), employee.EmployeeGuide,
            employee.Sex, out var userImage);

        // Fetch all penalty data once to avoid multiple database calls
        var allPenalties = GetAllPenaltiesForEmployee(employeeCode);

        // Filter approved penalties for difference calculations
        var approvedPenalties = allPenalties.Where(p => p.Approved == 1).ToList();

        // Determine date range for yearly calculations
        var startYear = approvedPenalties.Any(p => p.Date.HasValue) ? approvedPenalties.Where(p => p.Date.HasValue).Min(p => p.Date.Value.Year) : DateTime.Now.Year;
        // The year range spans the earliest to the latest year of approved, dated penalties, and
        // falls back to the current local year when there are none. Approved penalties in 2019 and
        // 2022 give 2019 to 2022, so 2020 and 2021 still appear with zero totals.
        var endYear = approvedPenalties.Any(p => p.Date.HasValue) ? approvedPenalties.Where(p => p.Date.HasValue).Max(p => p.Date.Value.Year) : DateTime.Now.Year;

        // Calculate all data components using the same penalty dataset
        var summaryInfo = GetEmployeeSummary(employee, approvedPenalties, allPenalties, userImage, langIsArabic);

        // Yearly totals and frequency use only approved penalties and share the same year range.
        var yearlyDeductions = GetYearlyDeductionsPositive( approvedPenalties, startYear, endYear, langIsArabic);

        var penaltyFrequency = GetPenaltyFrequency(approvedPenalties, langIsArabic, startYear, endYear);

        // The grid uses all penalties, approved or not, so it can show rows that the totals
        // exclude.
        var penaltiesGrid = GetPenaltiesGrid(allPenalties, employeeCode, langIsArabic);

        return new EmployeePenaltyComprehensiveDto
        {
            SummaryEmployeeInfo = summaryInfo,
            YearlyDeductionsPositive = yearlyDeductions,
            PenaltyFrequency = penaltyFrequency,
            PenaltiesGrid = penaltiesGrid
        };
    }

    #region Private Helper Methods

    /// <summary>
    /// Fetches all penalty data for an employee once to be reused across multiple calculations
    /// </summary>
    private List<PenaltyDataDto> GetAllPenaltiesForEmployee(int employeeCode)
    {
        // Both language names are fetched so the helpers can choose later without another query; a
        // missing penalty-list entry leaves both null.
        return _unitOfWork.PenaltiesRepository.GetAllAsQueryable()
            .Where(p => p.EmployeeCode == employeeCode)
            .Select(p => new PenaltyDataDto
            {
                EmployeePenaltyCode = p.EmployeePenaltyCode,
                Serial = p.Serial,
                PenaltyCode = p.PenaltyCode,
                Amount = p.Amount,
                Date = p.Date,
                Period = p.Period,
                PYear = p.PYear,
                Approved = p.Approved,
                ExpirationDate = p.ExpirationDate,
                PenaltyArabicName = p.PenaltiesListCodeNavigation != null ? p.PenaltiesListCodeNavigation.Arabic_Name : null,
                PenaltyEnglishName = p.PenaltiesListCodeNavigation != null ? p.PenaltiesListCodeNavigation.Name : null
            })
            .ToList();
    }

    /// <summary>
    /// Calculates employee summary information based on penalty data and employee record
    /// </summary>
    private EmployeePenaltySummaryDto GetEmployeeSummary(Employee employee, List<PenaltyDataDto> approvedPenalties,
        List<PenaltyDataDto> allPenalties, string imagePath, bool langIsArabic)
    {
        // The latest approved penalty by date supplies LastPenaltyDateApproved; with no approved
        // penalties that field is empty.
        var lastPenalty = approvedPenalties
            .OrderByDescending(p => p.Date)
            .FirstOrDefault();

        // Pending counts every penalty whose Approved is not 1, including 0 and null. Deduction
        // days sum Amount, treating null as 0.
        return new EmployeePenaltySummaryDto
        {
            TotalPenaltiesApproved = approvedPenalties.Count,
            TotalPenaltiesPending = allPenalties.Count(p => p.Approved != 1),
            TotalDeductionDaysApproved = approvedPenalties.Sum(p => p.Amount ?? 0),
            LastPenaltyDateApproved = lastPenalty?.Date?.ToString("yyyy-MM-dd") ?? string.Empty,
            EmployeeName = $"{employee.EmployeeCode} - {(langIsArabic ? employee.Arabic_Name : employee.Name)}",
            PositionName = employee.PositionCodeNavigation != null ?
                $"{employee.PositionCode} - {(langIsArabic ? employee.PositionCodeNavigation.Arabic_Name : employee.PositionCodeNavigation.Name)}" : string.Empty,
            HiringDate = employee.HiringDate.HasValue ? employee.HiringDate.Value.ToString("yyyy-MM-dd") : string.Empty,
            UserImage = imagePath
        };
    }

    /// <summary>
    /// Calculates yearly deduction days from penalty data
    /// </summary>
    private List<YearlyDeductionDaysDto> GetYearlyDeductionsPositive(
     List<PenaltyDataDto> approvedPenalties, int startYear, int endYear, bool langIsArabic)
    {
        // Penalties without a date are left out of the totals.
        var yearlyDeductions = approvedPenalties.Where(p => p.Date.HasValue)
            .GroupBy(p => p.Date.Value.Year)
            .ToDictionary(g => g.Key, g => (
                DeductionDays: g.Sum(p => p.Amount ?? 0),
                PenaltyNames: g.Select(p => $"{p.PenaltyCode} - {(langIsArabic ? p.PenaltyArabicName : p.PenaltyEnglishName)} - {HRCommonRes.DaysPenaltyDeductionLabel}: {p.Amount} - {HRCommonRes.DateLabel}: {p.Date:yyyy-MM-dd}").ToList()
            ));

        // Produces exactly one entry per year from startYear to endYear inclusive.
        var result = new List<YearlyDeductionDaysDto>();

        for (int year = startYear; year <= endYear; year++)
        {
            if (!yearlyDeductions.TryGetValue(year, out var data))
            {
                // Years with no approved, dated penalty get zero days and an empty name list, so
                // the chart has no gaps.
                result.Add(new YearlyDeductionDaysDto { Year = year, DeductionDays = 0, PenaltyName = [] });
            }
            else
            {
                result.Add(new YearlyDeductionDaysDto
                {
                    Year = year,
                    DeductionDays = data.DeductionDays,
                    PenaltyName = data.PenaltyNames
                });
            }
        }

        return result;
    }

    /// <summary>
    /// Calculates penalty frequency per year and penalty type
    /// </summary>
    private List<PenaltyFrequencyRateDto> GetPenaltyFrequency(List<PenaltyDataDto> approvedPenalties, bool langIsArabic,
        int startYear, int endYear)
    {
        var result = new List<PenaltyFrequencyRateDto>();

        for (int year = startYear; year <= endYear; year++)
        {
            // A null date turns into year 1, which never falls in the range, so undated penalties
            // are skipped. Rows also need a penalty code and at least one name. Groups are keyed
            // by code and the localized name, and within each year they are ordered most frequent
            // first.
            var yearData = approvedPenalties
                .Where(p => p.Date.GetValueOrDefault().Year == year &&
                           p.PenaltyCode.HasValue &&
                           (p.PenaltyArabicName != null || p.PenaltyEnglishName != null))
                .GroupBy(p => new
                {
                    p.PenaltyCode,
                    PenaltyName = langIsArabic ? p.PenaltyArabicName : p.PenaltyEnglishName
                })
                .Select(g => new PenaltyFrequencyRateDto
                {
                    Year = year,
                    PenaltyName = $"{g.Key.PenaltyCode} - {g.Key.PenaltyName}",
                    TotalPenalties = g.Count()
                })
                .Where(p => p.TotalPenalties > 0)
                .OrderByDescending(p => p.TotalPenalties)
                .ToList();

            // Years with no qualifying penalties add nothing, so unlike the yearly deductions this
            // list can skip years.
            result.AddRange(yearData);
        }

        return result;
    }

    /// <summary>
    /// Creates UI-formatted penalty grid from fetched penalty data
    /// </summary>
    private List<PenaltiesGridDto> GetPenaltiesGrid(List<PenaltyDataDto> allPenalties, int employeeCode, bool langIsArabic)
    {
        // The penalty name is filled only when a code and at least one name exist. EmployeeCode
        // comes from the parameter, and rows are ordered newest date first.
        return allPenalties.Select(p => new PenaltiesGridDto
        {
            EmployeePenaltyCode = p.EmployeePenaltyCode,
            Serial = p.Serial,
            PenaltyName = p.PenaltyCode.HasValue && (p.PenaltyArabicName != null || p.PenaltyEnglishName != null)
                ? $"{p.PenaltyCode} - {(langIsArabic ? p.PenaltyArabicName : p.PenaltyEnglishName)}"
                : string.Empty,
            Date = p.Date,
            Period = p.Period,
            PYear = p.PYear,
            Amount = p.Amount,
            EmployeeCode = employeeCode,
            ExpirationDate = p.ExpirationDate,
            Approved = p.Approved == 1 ? HRCommonRes.CompletedLabel : p.Approved == 0 ? HRCommonRes.NotCompletedLabel : string.Empty
        })
        .OrderByDescending(x => x.Date)
        .ToList();
    }
    #endregion
}
