/*
 * Serves leave (vacation) transactions for the HR module: it lists and searches them, loads one,
 * saves and removes them, and builds per-employee history and statistics. Reads and writes go
 * through the unit of work's repositories, and raw SQL through Dapper runs on a connection picked
 * by a config parameter. Save and Remove copy the caller-set LogData onto the unit of work before
 * committing, and only after the commit do they push the change to payroll when payroll sync is
 * on. Several result builders turn a stored integer colour into a background hex string and a
 * contrasting text colour.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using Dapper;
using DAL.HR;
using DAL.HR.Entities;
using DAL.HR.IRepositories;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global;
using SharedKernel.Global.Dto;
using DALTATO.Dapper;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using SqlServerStandIn;
using System.Linq.Expressions;
using System.Text;

namespace BLL.HR.AppServices.Personal
{
    public class LeaveTransactionAppService(IUnitOfWork unitOfWork, IMapper mapper)
        : HRCommonAppService(unitOfWork, mapper), ILeaveTransactionAppService, ILogData
    {
        /// <summary>
        /// Keeps the primary-constructor arguments in fields for this class's own methods; the same
        /// instances are also passed to the HRCommonAppService base.
        /// </summary>
        private readonly IMapper _mapper = mapper;
        private readonly IUnitOfWork _unitOfWork = unitOfWork;

        /// <summary>
        /// Audit context filled in by the caller; Remove and Save hand it to the unit of work
        /// before committing so the commit runs with it.
        /// </summary>
        public LogData LogData { get; set; }

        /// <summary>
        /// Returns every leave transaction mapped to DTOs, with none of the privilege, search or
        /// paging filters that GetAllSearch applies.
        /// </summary>
        public IList<LeaveTransactionDto> GetAll()
        {
            var items = _unitOfWork.LeaveTransactionRepository.GetAll();

            return _mapper.Map<List<LeaveTransactionDto>>(items);
        }

        public PagingResult<LeaveTransactionGridDto> GetAllSearch(SearchLeaveTransactionDto search)
        {
            // Custom sort columns are set up only when a paging request is present; with no paging
            // request this step is skipped.
            if (search.PagingRequest != null)
                search.SetSortByCustomColumn();

            // Limits the result to employees the searching user may see; a row with no
            // EmployeeCode is excluded by the HasValue test.
            List<int> employeeCodes = HRCommonFunctions.GetActiveEmployeeByUserPrivilege(search.SrchUserId, true);
            var items = _unitOfWork.LeaveTransactionRepository.GetAllQueryable()
                .Where(p => p.EmployeeCode.HasValue && employeeCodes.Contains(p.EmployeeCode.Value));
            // Quick search and the field filters are exclusive: in quick-search mode the employee,
            // vacation and date fields of the search are ignored.
            if (search.IsQuickSearch)
            {
                items = ApplyQuickSearch(search, items);
            }
            else
            {
                // Each filter is tied to whether its search field has a value. Date bounds compare
                // against the date part only, so the time of day in the search values is dropped.
                items = items
                    .WhereIf(search.ShrEmployeeCode.HasValue, p => p.EmployeeCode == search.ShrEmployeeCode)
                    .WhereIf(search.ShrVacationCode.HasValue, p => p.VacationCode == search.ShrVacationCode)
                    .WhereIf(search.SrchFromDate.HasValue, p => p.FromDate >= search.SrchFromDate!.Value.Date)
                    .WhereIf(search.SrchToDate.HasValue, p => p.ToDate <= search.SrchToDate!.Value.Date);
            }
            // The language is read once outside the projection, so a single choice between Arabic
            // and Latin names is used for every row of the query.
            bool langIsArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic;
            // VacationName reads "code-name-abbreviation", for example code 3, name "Annual",
            // abbreviation "AN" gives "3-Annual-AN"; with no linked vacation type it becomes
            // "3--". Paging is applied on the projection, so only one page of rows comes back.
            var result = items.Select(p => new LeaveTransactionGridDto
            {
                LeaveTransactionCode = p.LeaveTransactionCode,
                Serial = p.Serial,
                EmployeeCode = p.EmployeeCode,
                VacationName = p.VacationTypeCodeNavigation == null ? $"{p.VacationCode}--" :
                    $"{p.VacationCode}-{(langIsArabic ? p.VacationTypeCodeNavigation.Arabic_Name : p.VacationTypeCodeNavigation.Name)}-{p.VacationTypeCodeNavigation.Abbreviation}",
                EmployeeName = p.EmployeeCodeNavigation == null ? string.Empty : (langIsArabic ? p.EmployeeCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.Name),
                SectionName = p.EmployeeCodeNavigation.SectionCodeNavigation == null ? string.Empty :
                             p.EmployeeCodeNavigation.SectionCodeNavigation.SectionCode + " - " + (langIsArabic ? p.EmployeeCodeNavigation.SectionCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.SectionCodeNavigation.Name),
                PositionName = p.EmployeeCodeNavigation.PositionCodeNavigation == null ? string.Empty :
                             p.EmployeeCodeNavigation.PositionCodeNavigation.PositionCode + " - " + (langIsArabic ? p.EmployeeCodeNavigation.PositionCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.PositionCodeNavigation.Name),
                CreatorUserName = p.AuditNavigation.CreatorUserCodeNavigation == null ? string.Empty :
                   $"{p.AuditNavigation.CreatorUserCodeNavigation.EmployeeCode} - {(langIsArabic ? p.AuditNavigation.CreatorUserCodeNavigation.Arabic_Name : p.AuditNavigation.CreatorUserCodeNavigation.Name)}",
                ModifierUserName = p.AuditNavigation.ModifierUserCodeNavigation == null ? string.Empty :
                   $"{p.AuditNavigation.ModifierUserCodeNavigation.EmployeeCode} - {(langIsArabic ? p.AuditNavigation.ModifierUserCodeNavigation.Arabic_Name : p.AuditNavigation.ModifierUserCodeNavigation.Name)}",
                FromDate = p.FromDate,
                ToDate = p.ToDate,
                DaysCount = p.DaysCount,
                CreationDate = p.AuditNavigation.CreationDate,
                ModificationDate = p.AuditNavigation.ModificationDate,
                MYColor = p.VacationTypeCodeNavigation == null ? null : p.VacationTypeCodeNavigation.MYColor
            }).ToPagingResult(search.PagingRequest);
            // Colours are filled in after paging, in memory, only for rows on the returned page
            // that have a stored colour; rows without one keep their default Color and
            // BackgroundColor.
            foreach (var x in result.Items.Where(x => x.MYColor != null))
            {
                // The stored integer holds red in the lowest byte, then green, then blue. For
                // 0x0000FF: r=255, g=0, b=0, so the background is "#FF0000".
                int colorInt = (int)x.MYColor.Value;
                int b = (colorInt >> 16) & 0xFF;
                int g = (colorInt >> 8) & 0xFF;
                int r = colorInt & 0xFF;
                x.BackgroundColor = $"#{r:X2}{g:X2}{b:X2}";
                // Weighted brightness picks readable text: for "#FF0000" it is 0.299*255 ≈ 76.2,
                // below 128, so the text is white; for 0x00FFFF ("#FFFF00") it is about 225.9, so
                // the text is black.
                double brightness = (0.299 * r) + (0.587 * g) + (0.114 * b);
                x.Color = brightness < 128 ? "#FFFFFF" : "#000000";
            }
            return result;
        }

        /// <summary>
        /// Builds a single OR predicate so one typed term matches employee names or code, vacation
        /// type names or code, position or section names or codes, or the day count.
        /// </summary>
        private static IQueryable<LeaveTransaction> ApplyQuickSearch(SearchLeaveTransactionDto search, IQueryable<LeaveTransaction> listQueryable)
        {
            // The term is trimmed, and null becomes empty; an empty or whitespace-only term leaves
            // the query unfiltered.
            var searchContain = string.IsNullOrEmpty(search.SrchQuickSearch) ? string.Empty : search.SrchQuickSearch.Trim();
            listQueryable = listQueryable
                   .WhereIf(search.IsQuickSearch && !string.IsNullOrWhiteSpace(searchContain), p =>
                   (p.EmployeeCodeNavigation != null && (p.EmployeeCodeNavigation.Name.Contains(searchContain!)
                   || p.EmployeeCodeNavigation.Arabic_Name.Contains(searchContain!))) ||
                   p.EmployeeCode.ToString().Contains(searchContain!) ||
                   (p.VacationTypeCodeNavigation != null && (p.VacationTypeCodeNavigation.Name.Contains(searchContain!) || p.VacationTypeCodeNavigation.Arabic_Name.Contains(searchContain!))) || p.VacationCode.ToString().Contains(searchContain!) ||
                    (p.EmployeeCodeNavigation.PositionCodeNavigation != null && (p.EmployeeCodeNavigation.PositionCodeNavigation.Name.Contains(searchContain!) || p.EmployeeCodeNavigation.PositionCodeNavigation.Arabic_Name.Contains(searchContain!) || p.EmployeeCodeNavigation.PositionCodeNavigation.PositionCode.Contains(searchContain!))) ||
                    (p.EmployeeCodeNavigation.SectionCodeNavigation != null && (p.EmployeeCodeNavigation.SectionCodeNavigation.Name.Contains(searchContain!) || p.EmployeeCodeNavigation.SectionCodeNavigation.Arabic_Name.Contains(searchContain!) || p.EmployeeCodeNavigation.SectionCodeNavigation.SectionCode.Contains(searchContain!))) ||
                    p.DaysCount.ToString().Contains(searchContain!)).AsQueryable();
            return listQueryable;
        }

        /// <summary>
        /// A missing id gives an empty LeaveTransactionDto instead of null, so callers get an
        /// object in both cases.
        /// </summary>
        public LeaveTransactionDto GetById(int id)
        {
            var item = _unitOfWork.LeaveTransactionRepository.GetById(id);
            if (item == null)
                return new LeaveTransactionDto();

            var itemReturned = _mapper.Map<LeaveTransactionDto>(item);
            string imagePath = string.Empty;
            // The employee photo path comes from the employee code, guide and sex of the mapped
            // navigation; the helper writes the path through the out parameter.
            HRCommonFunctions.GetImagePathUser(itemReturned?.EmployeeCode.ToString()!, itemReturned?.EmployeeCodeNavigation?.EmployeeGuide, itemReturned?.EmployeeCodeNavigation?.Sex, out imagePath);
            itemReturned.UserImage = imagePath;
            return itemReturned;
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            // A missing record raises CustomException with the "not existing data" message before
            // anything is removed.
            var item = _unitOfWork.LeaveTransactionRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.LeaveTransactionRepository.Remove(item);
            // The delete is committed before payroll is told. The payroll delete is keyed by the
            // removed row's Serial, which is still held in the loaded entity.
            var RSLT = _unitOfWork.Commit();
            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                SyncWithPayRoll.HR.SyncLeaveTransactionWithPayRoll.SyncDeleteLeaveTransaction(_unitOfWork, item.Serial);
            }
            return RSLT;
        }

        /// <summary>
        /// With a null id the model is inserted; otherwise it overwrites the row with that key. The
        /// return value is the commit result.
        /// </summary>
        public int Save(LeaveTransactionSaveDto model, int? id)
        {
            // Checked first: when the period containing FromDate is closed, the save is refused
            // with CustomException before any mapping or repository call.
            if (_unitOfWork.HRCommonRepo.GetCheckRequestClosing(model.FromDate))
                throw new CustomException(string.Format(HRCommonRes
                        .SorrySavingOrEditingIsNotAllowedTheRequestPeriodIsClosedMsg,
                        model.FromDate.ToString("{yyyy-MM-dd}")));

            _unitOfWork.LogData = LogData;

            var item = _mapper.Map<LeaveTransaction>(model);

            if (id == null)
            {
                // Serial uniqueness is checked only on insert, across the whole LeaveTransaction
                // table, through the connection GetConectionByConfig picks; edits may keep or
                // change the serial without this check.
                if (DoesSerialExist(model.Serial))
                {
                    throw new CustomException(string.Format(HRCommonRes
                        .SerialEnteredUsedBeforeLabel, model.Serial));
                }
                _unitOfWork.LeaveTransactionRepository.Add(item);
            }
            else
            {
                // The route id wins over any key in the model, so the edited entity always carries
                // the key being edited.
                item.LeaveTransactionCode = id.GetValueOrDefault();
                _unitOfWork.LeaveTransactionRepository.Edit(id.GetValueOrDefault(), item);
            }

            var RSLT = _unitOfWork.Commit();
            // Copies the entity's key back into the caller's model after the commit, so the caller
            // sees the key of the stored row.
            model.LeaveTransactionCode = item.LeaveTransactionCode;
            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // The last argument tells the payroll sync whether this was an insert (id was
                // null) or an edit.
                SyncWithPayRoll.HR.SyncLeaveTransactionWithPayRoll.SyncWithPayRoll(_unitOfWork, item, id == null);
            }
            return RSLT;
        }

        /// <summary>
        /// جلب العطلات السابقة للموظف
        /// </summary>
        /// <param name="employeeCode">كود الموظف</param>
        /// <param name="year">السنه</param>
        /// <param name="vacationCode">نوع الاجازه</param> 
        /// <returns>قائمة الاجازات</returns>
        public List<LeaveTransactionGridDto> GetPreviousLeaveTransaction(int employeeCode, int? year, int? vacationCode)
        {
            // Evaluated once so the in-memory projection below chooses names in one language for
            // all rows.
            bool langIsArabic = ApplicationContext.AppConfiguration.CurrentLanguage == SharedKernel.Global.Languages.Arabic;

            var leaveTransaction = _unitOfWork.LeaveTransactionRepository.GetAllQueryable()
                .Where(p => p.EmployeeCode == employeeCode)
                .WhereIf(year.HasValue, p => p.FromDate.Year == year)
                .WhereIf(vacationCode.HasValue, p => p.VacationCode == vacationCode).AsEnumerable()
                .OrderByDescending(p => p.AuditNavigation.CreationDate)
                .Select(p => new LeaveTransactionGridDto
                {
                    LeaveTransactionCode = p.LeaveTransactionCode,
                    Serial = p.Serial,
                    EmployeeCode = p.EmployeeCode,
                    VacationName =
                   $"{p.VacationCode}-{(p.VacationTypeCodeNavigation == null ? string.Empty : (langIsArabic ? p.VacationTypeCodeNavigation.Arabic_Name : p.VacationTypeCodeNavigation.Name))}" +
                   $"-{(p.VacationTypeCodeNavigation == null ? string.Empty : p.VacationTypeCodeNavigation.Abbreviation)}",
                    EmployeeName = p.EmployeeCodeNavigation == null ? string.Empty : (langIsArabic ? p.EmployeeCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.Name),
                    SectionName = p.EmployeeCodeNavigation?.SectionCodeNavigation == null ? string.Empty :
                                 p.EmployeeCodeNavigation.SectionCodeNavigation.SectionCode + " - " + (langIsArabic ? p.EmployeeCodeNavigation.SectionCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.SectionCodeNavigation.Name),
                    PositionName = p.EmployeeCodeNavigation?.PositionCodeNavigation == null ? string.Empty :
                                 p.EmployeeCodeNavigation.PositionCodeNavigation.PositionCode + " - " + (langIsArabic ? p.EmployeeCodeNavigation.PositionCodeNavigation.Arabic_Name : p.EmployeeCodeNavigation.PositionCodeNavigation.Name),
                    CreatorUserName = p.AuditNavigation?.CreatorUserCodeNavigation == null ? string.Empty :
                   $"{p.AuditNavigation.CreatorUserCodeNavigation.EmployeeCode} - {(langIsArabic ? p.AuditNavigation.CreatorUserCodeNavigation.Arabic_Name : p.AuditNavigation.CreatorUserCodeNavigation.Name)}",
                    FromDate = p.FromDate,
                    ToDate = p.ToDate,
                    DaysCount = p.DaysCount,
                    CreationDate = p.AuditNavigation.CreationDate,
                    ModificationDate = p.AuditNavigation.ModificationDate,
                    MYColor = p.VacationTypeCodeNavigation?.MYColor
                }
                ).Select(x =>
                {
                    // Same colour rule as GetAllSearch: the red byte is lowest, and text is white
                    // when brightness is below 128, otherwise black.
                    if (x.MYColor != null)
                    {
                        int colorInt = (int)x.MYColor.Value;
                        int b = (colorInt >> 16) & 0xFF;
                        int g = (colorInt >> 8) & 0xFF;
                        int r = colorInt & 0xFF;
                        x.BackgroundColor = $"#{r:X2}{g:X2}{b:X2}";
                        double brightness = (0.299 * r) + (0.587 * g) + (0.114 * b);
                        x.Color = brightness < 128 ? "#FFFFFF" : "#000000";
                    }
                    return x;
                }).ToList();
            return leaveTransaction;
        }

        /// <summary>
        /// جلب رصيد العطلات الخاصة السابقة للموظف
        /// </summary>
        /// <param name="employeeCode">كود الموظف</param>
        /// <param name="year">السنه</param>
        /// <param name="vacationCode">نوع الاجازه</param> 
        /// <returns>قائمة سجلات رصيد العطلات</returns>
        public List<VacationSpecialBalanceDto> GetPreviousVacationSpecialBalance(int employeeCode, int? year, int? vacationCode)
        {
            // Reads the special vacation balance directly with Dapper on the connection chosen by
            // config; it returns rows with the collect type, effect and period resolved to names.
            using (var connection = StandIn.NewConnection(GetConectionByConfig()))
            {
                var sql = new StringBuilder();

                sql.AppendLine("SELECT");
                sql.AppendLine(" vsb.SpecialDate, vsb.PYear, vsb.Period, vsb.Balance, vsb.Reason,");
                sql.AppendLine(" vsb.AddBy, vsb.AddDate, vsb.LastChangeBy, vsb.ChangeDate,");
                sql.AppendLine(" vsb.EmployeeCode, vsb.Serial,");
                // The language choice is made in SQL through the @IsArabic flag (1 or 0), so each
                // name column comes back already in the right language.
                sql.AppendLine(" CASE WHEN @IsArabic = 1 THEN pe.Arabic_Name ELSE pe.Name END AS PeriodName,");
                sql.AppendLine(" CASE WHEN @IsArabic = 1 THEN vct.Arabic_Name ELSE vct.Name END AS VacationTypeName,");
                sql.AppendLine(" CASE WHEN @IsArabic = 1 THEN ve.Arabic_Name ELSE ve.Name END AS EffectName");
                sql.AppendLine("FROM VacationSpecialBalance vsb");
                // Left joins keep a balance row even when its collect type, effect or period is
                // missing; the matching name column is then null.
                sql.AppendLine("LEFT JOIN VacationCollectTypes vct ON vct.VacationCollectCode = vsb.VacationCollectCode");
                sql.AppendLine("LEFT JOIN VacationEffect ve ON ve.VacationEffectCode = vsb.VacationEffectCode");
                sql.AppendLine("LEFT JOIN Periods pe ON pe.Period = vsb.Period");
                sql.AppendLine("WHERE vsb.EmployeeCode = @EmployeeCode");

                // The optional filters are appended only when a value is given; Year and
                // VacationCode are still sent as parameters either way, and when they are not used
                // in the text they go unread.
                if (year.HasValue)
                {
                    sql.AppendLine(" AND vsb.PYear = @Year");
                }

                if (vacationCode.HasValue)
                {
                    // Here the vacationCode argument filters VacationCollectCode, not a leave
                    // vacation type code.
                    sql.AppendLine(" AND vsb.VacationCollectCode = @VacationCode");
                }

                // Newest special date first.
                sql.AppendLine("ORDER BY vsb.SpecialDate DESC");

                var parameters = new
                {
                    EmployeeCode = employeeCode,
                    Year = year,
                    VacationCode = vacationCode,
                    IsArabic = ApplicationContext.AppConfiguration.CurrentLanguage == SharedKernel.Global.Languages.Arabic ? 1 : 0
                };

                var result = connection.Query<VacationSpecialBalanceDto>(
                    sql.ToString(),
                    parameters);

                return result.ToList();
            }
        }
        /// <returns>جلب السيريال الجديد للاجازة</returns>
        public double GetNextSerial()
        {
            // Delegates to the base serial generator with the LeaveTransaction table and its
            // Serial column; the result is cast to double to match the Serial type used by
            // DoesSerialExist.
            return (double)GetNextSerial("LeaveTransaction", "Serial", "Serial");
        }

        /// <summary>
        /// تحقق من وجود السيرلا
        /// </summary>
        /// <param name="serial">السيريال</param>
        /// <returns>السيريال موجود مسبقا اذا كانت صحيحة</returns>
        public bool DoesSerialExist(double serial)
        {
            // Runs on the same config-chosen connection as the balance query, so the existence
            // check looks at whichever database that setting selects.
            using (var connection = StandIn.NewConnection(GetConectionByConfig()))
            {
                connection.Open();
                // EXISTS stops at the first match, and the CASE casts give a single bit, which
                // QuerySingle reads as a bool: true when any row already has this serial.
                var sql = " SELECT CASE   WHEN EXISTS (SELECT 1 FROM LeaveTransaction WHERE Serial = @Serial) THEN CAST(1 AS BIT)  ELSE CAST(0 AS BIT) END";
                var RSLT = connection.QuerySingle<bool>(sql, param: new
                {
                    Serial = serial
                });
                return RSLT;
            }
        }

        /// <summary>
        /// Chooses the payroll connection string when the ReadTimeAttandancePayRoll config
        /// parameter converts to true, otherwise the branch one. This is a separate setting from
        /// the ConnectionManager.SyncWithPayroll flag used by Save and Remove.
        /// </summary>
        private string GetConectionByConfig()
        {
            // Convert.ToBoolean reads the stored value, so the parameter has to hold something it
            // can convert, such as "True" or "False".
            var SyncWithPayRoll = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(ConfigParametersKeys.ReadTimeAttandancePayRoll));
            var conectionString = SyncWithPayRoll ? ApplicationContext.ConnectionManager.PayrollConnectionString : ApplicationContext.ConnectionManager.BranchConnectionString;
            return conectionString;
        }

        /// <summary>
        /// Builds one screen's worth of data for an employee: a summary, per-year totals by type,
        /// per-year counts by type, and the full transaction list. All of it comes from a single
        /// load of that employee's transactions.
        /// </summary>
        public EmployeeLeaveTransactionComprehensiveDto GetEmployeeLeaveTransactionComprehensiveData(int employeeCode)
        {
            // A non-positive code or an unknown employee gives an empty DTO instead of an error.
            if (employeeCode <= 0)
                return new EmployeeLeaveTransactionComprehensiveDto();

            var employee = _unitOfWork.EmployeeRepo.GetById(employeeCode);
            if (employee == null)
                return new EmployeeLeaveTransactionComprehensiveDto();

            bool langIsArabic = ApplicationContext.AppConfiguration.CurrentLanguage == SharedKernel.Global.Languages.Arabic;

            HRCommonFunctions.GetImagePathUser(employee.EmployeeCode.ToString(), employee.EmployeeGuide, employee.Sex, out string imagePath);

            // All vacation types are loaded once and joined in memory by the summary builders, so
            // types with no transactions drop out of the joins.
            var vacationTypes = _mapper.Map<List<VacationTypeDto>>(_unitOfWork.VacationTypeRepository.GetAll());

            var leaveTransactions = GetAllLeaveTransactionForEmployee(employeeCode, langIsArabic);

            // The yearly range runs from the hiring year to the year of the latest ToDate, falling
            // back to the current year for either end. A null ToDate counts as the default
            // DateTime, year 1.
            int yearFrom = employee.HiringDate?.Year ?? DateTime.Now.Year;
            int yearTo = leaveTransactions.Any() ? leaveTransactions.Max(p => p.ToDate.GetValueOrDefault()).Year : DateTime.Now.Year;

            return new EmployeeLeaveTransactionComprehensiveDto
            {
                SummaryEmployeeInfo = GetEmployeeSummary(employee, leaveTransactions, vacationTypes, imagePath, langIsArabic),
                YearlyVacationDetailedSummary = GetYearlyVacationDetailedSummary(leaveTransactions, vacationTypes, yearFrom, yearTo, langIsArabic),
                LeaveTransactionFrequency = GetLeaveTransactionFrequency(leaveTransactions),
                LeaveTransactionGrid = leaveTransactions
            };
        }

        private EmployeeLeaveTransactionSummaryDto GetEmployeeSummary(Employee employee, List<LeaveTransactionDateDto> leaveTransactions, List<VacationTypeDto> vacationTypes, string imagePath, bool langIsArabic)
        {
            // The last transaction is the one with the latest FromDate, but the date shown for it
            // is that record's ToDate.
            var lastLeaveTransaction = leaveTransactions.OrderByDescending(p => p.FromDate).FirstOrDefault();
            return new EmployeeLeaveTransactionSummaryDto()
            {
                TotalLeaveTransaction = leaveTransactions.Count,
                TotalLeaveTransactionDays = leaveTransactions.Sum(p => p.DaysCount.GetValueOrDefault()),
                LastleaveTransactionDate = lastLeaveTransaction?.ToDate?.ToString("yyyy-MM-dd") ?? string.Empty,
                EmployeeName = $"{employee.EmployeeCode} - {(langIsArabic ? employee.Arabic_Name : employee.Name)}",
                PositionName = employee.PositionCodeNavigation == null ? string.Empty : $"{employee.PositionCode} - {(langIsArabic ? employee.PositionCodeNavigation.Arabic_Name : employee.PositionCodeNavigation.Name)}",
                HiringDate = employee.HiringDate?.ToString("yyyy-MM-dd") ?? string.Empty,
                UserImage = imagePath,
                VacationTypeSummary = GetVacationTypeSummary(leaveTransactions, vacationTypes, langIsArabic)
            };
        }

        private List<VacationTypeSummaryDto> GetVacationTypeSummary(List<LeaveTransactionDateDto> leaveTransactions, List<VacationTypeDto> vacationTypes, bool langIsArabic)
        {
            // Sums days per vacation code over all years, drops codes totalling zero, then
            // inner-joins to vacation types, so a code with no matching type is left out.
            var result = leaveTransactions
                .GroupBy(lt => lt.VacationCode)
                .Select(g => new
                {
                    VacationCode = g.Key,
                    TotalDays = g.Sum(x => x.DaysCount.GetValueOrDefault())
                })
                .Where(x => x.TotalDays > 0)
                .ToList()
                .Join(vacationTypes,
                    vc => vc.VacationCode,
                    vt => vt.VacationCode,
                    (vc, vt) => new VacationTypeSummaryDto
                    {
                        CountVacation = vc.TotalDays,
                        VacationName = FormatVacationName(vt, langIsArabic),
                        MYColor = vt.MYColor,
                    })
                .ToList();

            ApplyColorConversion(result);

            return result;
        }

        /// <summary>
        /// Walks each year from startYear to endYear inclusive and keeps only years with at least
        /// one type left after filtering; a range with no matching transactions yields an empty
        /// list.
        /// </summary>
        private List<YearlyLeaveTransactionDetailDto> GetYearlyVacationDetailedSummary(List<LeaveTransactionDateDto> leaveTransactions, List<VacationTypeDto> vacationTypes, int startYear, int endYear, bool langIsArabic)
        {
            var result = new List<YearlyLeaveTransactionDetailDto>();

            for (int year = startYear; year <= endYear; year++)
            {
                var yearlyBalances = leaveTransactions
                    .Where(lt => lt.FromDate.Year == year && lt.VacationCode.HasValue)
                    .GroupBy(lt => lt.VacationCode!.Value)
                    .Select(g => new
                    {
                        VacationCode = g.Key,
                        TotalDays = g.Sum(x => x.DaysCount.GetValueOrDefault())
                    })
                    .Where(x => x.TotalDays > 0);

                var vacationTypesForYear = yearlyBalances
                    .Join(vacationTypes,
                        yt => (byte?)yt.VacationCode,
                        vt => vt.VacationCode,
                        (yt, vt) => new YearlyVacationTypeDto
                        {
                            VacationCode = yt.VacationCode,
                            VacationName = FormatVacationName(vt, langIsArabic),
                            VacationDays = yt.TotalDays,
                            MYColor = vt.MYColor,
                            Color = "#000000",
                            BackgroundColor = "#FFFFFF"
                        })
                    .Where(x => !string.IsNullOrEmpty(x.VacationName))
                    .ToList();

                ApplyColorConversion(vacationTypesForYear);

                if (vacationTypesForYear.Any())
                {
                    result.Add(new YearlyLeaveTransactionDetailDto
                    {
                        Year = year,
                        TotalVacationDays = vacationTypesForYear.Sum(x => x.VacationDays),
                        VacationTypes = vacationTypesForYear
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Counts transactions, not days, per vacation type for each year between the earliest
        /// FromDate year and the latest ToDate year, with the busiest type first within each year.
        /// </summary>
        private List<LeaveTransactionFrequencyRateDto> GetLeaveTransactionFrequency(List<LeaveTransactionDateDto> leaveTransactions)
        {
            int minYear = leaveTransactions.Any() ? leaveTransactions.Min(p => p.FromDate.Year) : DateTime.Now.Year;
            int maxYear = leaveTransactions.Any() ? leaveTransactions.Max(p => p.ToDate.GetValueOrDefault()).Year : DateTime.Now.Year;

            var result = new List<LeaveTransactionFrequencyRateDto>();

            for (int year = minYear; year <= maxYear; year++)
            {
                var leaveTransactionFrequency = leaveTransactions
                    .Where(p => p.FromDate.Year == year && p.VacationCode != null && p.VacationName != null)
                    .GroupBy(p => new
                    {
                        p.VacationCode,
                        p.VacationName
                    })
                    .Select(g => new LeaveTransactionFrequencyRateDto
                    {
                        Year = year,
                        VacationName = $"{g.Key.VacationCode} - {g.Key.VacationName}",
                        TotalVacation = g.Count(),
                        Color = g.First().Color,
                        BackgroundColor = g.First().BackgroundColor
                    })
                    .Where(p => p.TotalVacation > 0)
                    .OrderByDescending(p => p.TotalVacation)
                    .ToList();

                result.AddRange(leaveTransactionFrequency);
            }

            return result;
        }

        /// <summary>
        /// Runs the employee filter and projection in the database and then fills in colours in
        /// memory. The list serves both as the grid data and as the input for every summary.
        /// </summary>
        private List<LeaveTransactionDateDto> GetAllLeaveTransactionForEmployee(int employeeCode, bool langIsArabic)
        {
            var leaveTransactions = _unitOfWork.LeaveTransactionRepository.GetAllQueryable()
                .Where(p => p.EmployeeCode == employeeCode)
                .Select(p => new LeaveTransactionDateDto
                {
                    LeaveTransactionCode = p.LeaveTransactionCode,
                    Serial = p.Serial,
                    EmployeeCode = p.EmployeeCode,
                    VacationCode = p.VacationCode,
                    VacationName = p.VacationTypeCodeNavigation == null ? string.Empty :
                           String.Format("{0}-{1}- ",
                           p.VacationTypeCodeNavigation.Abbreviation,
                           (langIsArabic ? p.VacationTypeCodeNavigation.Arabic_Name : p.VacationTypeCodeNavigation.Name))
                           ,
                    DaysCount = p.DaysCount,
                    FromDate = p.FromDate,
                    ToDate = p.ToDate,
                    MYColor = p.VacationTypeCodeNavigation != null ? p.VacationTypeCodeNavigation.MYColor : null
                }).ToList();

            ApplyColorConversion(leaveTransactions);

            return leaveTransactions;
        }

        /// <summary>
        /// Mutates the items in place: any item with a stored colour gets a "#RRGGBB" background
        /// from the low-byte-red integer and white or black text by brightness, while items without
        /// one keep their current values.
        /// </summary>
        private void ApplyColorConversion<T>(List<T> items) where T : IColorConvertible
        {
            foreach (var item in items)
            {
                if (item.MYColor != null)
                {
                    int colorInt = (int)item.MYColor.Value;
                    int blue = (colorInt >> 16) & 0xFF;
                    int green = (colorInt >> 8) & 0xFF;
                    int red = colorInt & 0xFF;

                    item.BackgroundColor = $"#{red:X2}{green:X2}{blue:X2}";
                    double brightness = (0.299 * red) + (0.587 * green) + (0.114 * blue);
                    item.Color = brightness < 128 ? "#FFFFFF" : "#000000";
                }
            }
        }

        private string FormatVacationName(VacationTypeDto vacationType, bool langIsArabic)
        {
            // Gives "code-name-(abbreviation)", for example "3-Annual-(AN)"; in the yearly summary
            // a name from this format is never empty because of the fixed dashes.
            return $"{vacationType.VacationCode}-{(langIsArabic ? vacationType.Arabic_Name : vacationType.Name)}-({vacationType.Abbreviation})";
        }
    }
}
