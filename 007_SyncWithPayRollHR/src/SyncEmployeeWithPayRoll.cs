/*
 * Mirrors an HR employee into the payroll database's Employees, SocialInsurance and Salary_Details
 * tables, and deletes those rows again. Both entry points read the branch and payroll connection
 * strings on the caller's thread, then do all database work on a background task and return at
 * once. An add inserts the employee, then its social insurance if present, then its salary
 * details. An update rewrites the employee row and any social insurance row, deletes all of the
 * employee's salary details and inserts the current set. UpdateConfigParameter runs on the branch
 * connection only after every write succeeds, and a failure is only traced.
 */
using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using Dapper;
using System.Data.SqlClient;
using SqlServerStandIn;
using Models.HR;
using System.Data;
using System.Text;

namespace SyncWithPayRoll.HR
{
    /// <summary>
    /// Holds only static methods and declares no fields, so each call passes the payroll connection
    /// string down to the method that does the write.
    /// </summary>
    public class SyncEmployeeWithPayRoll: SyncCommon
    {
        /// <summary>
        /// isAdd alone picks the path: no query first checks whether payroll already holds this
        /// EmployeeCode.
        /// </summary>
        public static void SyncWithPayRoll(Employee entity, bool isAdd)
        {
            // Both strings are read here, before Task.Run, so the task uses the values current at
            // the call instead of reading ConnectionManager later from another thread.
            String connectionString = ConnectionManager.BranchConnectionString;
            String payrollConnectionString = ConnectionManager.PayrollConnectionString;
            // The task is not awaited or returned, so the caller cannot see when the sync
            // completes or whether it failed.
            Task.Run(() =>
            {
                // Any exception ends the sync, traced, at the step that failed, so payroll can be
                // left partly written. For example, an update can remove the salary details and
                // then fail before they are inserted again.
                try
                {

                    // The social insurance row is written with its own object as the Dapper
                    // parameter, so the object must carry the employee's code before
                    // AddSocialInsurance or UpdateSocialInsurance binds @EmployeeCode. This
                    // assignment changes the caller's object.
                    if (entity.SocialInsurance != null)
                    {
                        entity.SocialInsurance.EmployeeCode = entity.EmployeeCode;
                    }
                    // The add path only inserts. The update path also clears the existing salary
                    // details, so that AddSalaryDetails below does not add a second set.
                    if (isAdd)
                    {
                        AddEmployee(entity, payrollConnectionString);
                    }
                    else
                    {
                        // Also updates or inserts the social insurance row, so that row is settled
                        // before the salary details are replaced.
                        UpdateEmployee(entity, payrollConnectionString);
                        // Salary details are replaced rather than matched: every row for this
                        // EmployeeCode is deleted, and AddSalaryDetails then inserts the entity's
                        // current list, so a detail removed in HR also disappears from payroll.
                        // The code is interpolated into the SQL text; for example, 1045 gives
                        // "where EmployeeCode=1045".
                        DALTATO.Dapper.DapperDataLayer.Execute(payrollConnectionString, $"Delete from  Salary_Details where EmployeeCode={entity.EmployeeCode}");
                    }
                    // Runs on both paths. On an add it follows the employee and social insurance
                    // inserts; on an update it follows the delete above.
                    AddSalaryDetails(entity, payrollConnectionString);
                    // Reached only when every write above returned without throwing.
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    // Exception.ToString includes the stack trace. Nothing is rethrown, so the
                    // task itself completes normally.
                    System.Diagnostics.Trace.TraceError("Employee payroll sync failed: " + ex);
                }
            });
        }
        /// <summary>
        /// Writes one Employees row and then the social insurance row if there is one. Salary
        /// details are left to the caller.
        /// </summary>
        public static void AddEmployee(Employee entity, string payrollConnectionString)
        {

            // The column list and the VALUES list are paired by position, so a column added to one
            // list needs its parameter at the same place in the other.
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("INSERT INTO Employees (");
            sqlQuery.AppendLine(" EmployeeCode, Name, Arabic_Name, Sex, BirthDate,");
            sqlQuery.AppendLine(" BirthDateHijri, BirthCityCode, BirthDestination, BirthDestinationArabic, LocationCode, DivisionCode,");
            sqlQuery.AppendLine(" DepartmentCode, SectionCode, PositionCode, LevelCode, LokerNumber, IDTypeCode,");
            sqlQuery.AppendLine(" IdIssueFrom, IdIssueFromArabic, IdNumber, IDpolice_station, IdCityCode, IdIssueDate,");
            sqlQuery.AppendLine(" IdExpireDate, Blood, Children_Number, ContractCode, HiringDate, HiringDateHijri,");
            sqlQuery.AppendLine(" ContractDate, ContractDateHijri, ContractExpireDate, ContractExpireDateHijri, ProbationDate, ProbationDateHijri,");
            sqlQuery.AppendLine(" ExperienceDate, ExperienceDateHijri, NextWageReviewDate, LastWage, LastWageHijri, ChainDate,");
            sqlQuery.AppendLine(" InsuranceCode, InsuranceNumber, ReligionCode, NationalityCode, TotalSalary,");
            sqlQuery.AppendLine(" MaritalCode, RestaurantCode, GeneralTypeCode, CurrencyCode, TempValue, New,");
            sqlQuery.AppendLine(" ResignationCode, ResignationDate, ResignationDateHijri, Hirable, ResignationComment, BankCode,");
            sqlQuery.AppendLine(" BankAccountNumber, Active, GuestCode, CityCode, EngFullAddress,");
            sqlQuery.AppendLine(" ArabicFullAddress, OldFullAddress, Area, Police_Station, EngArea, EngPolice_Station,");
            sqlQuery.AppendLine(" Minimum12, FixedServeCharge, MotherName, Telephone, Mobile, EMail,");
            sqlQuery.AppendLine(" CurrPercent, Hidden, Transfer, VacationCalcCode, DayRate, AccountCode,");
            sqlQuery.AppendLine(" CostCenter, AccountHours, OldSalary, RoomNumber, RetestMedical, Liveinsurance,");
            sqlQuery.AppendLine(" BasicSalary, ServiceFixedFactor, StopPayment,");
            sqlQuery.AppendLine(" NotApplicableToHolidayAllowance, TaskForce, ExSalary, Security, ColleagueBox, StopSalaryReason,");
            sqlQuery.AppendLine(" NotApplicableToTransportationAllowance, StopSalary, ResignationPostingDate, ResignationPostingDateHijri, PensionCode,");
            sqlQuery.AppendLine(" GrossUpCode, StopPaymentThisMonthOnly, SpecialID, TimeRuleCode, EmployeeType, WorkHoures,");
            sqlQuery.AppendLine(" SickOld, TaxTypeCode, HRStatusCode, PayStatusCode, KeepHimActiveForOneMonth, PostingRecordDate,");
            sqlQuery.AppendLine(" LastMyoffsetBoll, EmployeeGradeCode, ProjectCode, Org4Code, Org5Code, Org6Code, Org7Code, Org8Code, Org9Code, MDT");
            sqlQuery.AppendLine(")");
            sqlQuery.AppendLine("VALUES (");
            sqlQuery.AppendLine(" @EmployeeCode, @Name, @Arabic_Name, @Sex, @BirthDate,");
            sqlQuery.AppendLine(" @BirthDateHijri, @BirthCityCode, @BirthDestination, @BirthDestinationArabic, @LocationCode, @DivisionCode,");
            sqlQuery.AppendLine(" @DepartmentCode, @SectionCode, @PositionCode, @LevelCode, @LokerNumber, @IDTypeCode,");
            sqlQuery.AppendLine(" @IdIssueFrom, @IdIssueFromArabic, @IdNumber, @IDpolice_station, @IdCityCode, @IdIssueDate,");
            sqlQuery.AppendLine(" @IdExpireDate, @Blood, @Children_Number, @ContractCode, @HiringDate, @HiringDateHijri,");
            sqlQuery.AppendLine(" @ContractDate, @ContractDateHijri, @ContractExpireDate, @ContractExpireDateHijri, @ProbationDate, @ProbationDateHijri,");
            sqlQuery.AppendLine(" @ExperienceDate, @ExperienceDateHijri, @NextWageReviewDate, @LastWage, @LastWageHijri, @ChainDate,");
            sqlQuery.AppendLine(" @InsuranceCode, @InsuranceNumber, @ReligionCode, @NationalityCode, @TotalSalary,");
            sqlQuery.AppendLine(" @MaritalCode, @RestaurantCode, @GeneralTypeCode, @CurrencyCode, @TempValue, @New,");
            sqlQuery.AppendLine(" @ResignationCode, @ResignationDate, @ResignationDateHijri, @Hirable, @ResignationComment, @BankCode,");
            sqlQuery.AppendLine(" @BankAccountNumber, @Active, @GuestCode, @CityCode, @EngFullAddress,");
            sqlQuery.AppendLine(" @ArabicFullAddress, @OldFullAddress, @Area, @Police_Station, @EngArea, @EngPolice_Station,");
            sqlQuery.AppendLine(" @Minimum12, @FixedServeCharge, @MotherName, @Telephone, @Mobile, @EMail,");
            sqlQuery.AppendLine(" @CurrPercent, @Hidden, @Transfer, @VacationCalcCode, @DayRate, @AccountCode,");
            sqlQuery.AppendLine(" @CostCenter, @AccountHours, @OldSalary, @RoomNumber, @RetestMedical, @Liveinsurance,");
            sqlQuery.AppendLine(" @BasicSalary, @ServiceFixedFactor, @StopPayment,");
            sqlQuery.AppendLine(" @NotApplicableToHolidayAllowance, @TaskForce, @ExSalary, @Security, @ColleagueBox, @StopSalaryReason,");
            sqlQuery.AppendLine(" @NotApplicableToTransportationAllowance, @StopSalary, @ResignationPostingDate, @ResignationPostingDateHijri, @PensionCode,");
            sqlQuery.AppendLine(" @GrossUpCode, @StopPaymentThisMonthOnly, @SpecialID, @TimeRuleCode, @EmployeeType, @WorkHoures,");
            sqlQuery.AppendLine(" @SickOld, @TaxTypeCode, @HRStatusCode, @PayStatusCode, @KeepHimActiveForOneMonth, @PostingRecordDate,");
            // MDT takes the payroll server's current time instead of a value from the entity.
            // UpdateEmployee does not set MDT, so the column keeps the insert time.
            sqlQuery.AppendLine(" @LastMyoffsetBoll, @EmployeeGradeCode, @ProjectCode, @Org4Code, @Org5Code, @Org6Code, @Org7Code, @Org8Code, @Org9Code, GETDATE()");
            sqlQuery.AppendLine(");");

            // Opens a new connection for this one statement. Dapper opens the closed connection
            // for the call, and the using block disposes it afterwards.
            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {

               // Dapper binds each @name from the Employee property with the same name. A
               // parameter with no matching property leaves the SQL variable undeclared, the
               // command fails, and the social insurance insert below never runs.
               conn.Execute(sqlQuery.ToString(), entity);
            }
            // A null SocialInsurance means no SocialInsurance row is written for this employee.
            if (entity.SocialInsurance != null)
            {
                AddSocialInsurance(entity.SocialInsurance, payrollConnectionString);
            }
        }

        /// <summary>
        /// Overwrites every listed column of the row whose EmployeeCode matches; EmployeeCode
        /// itself only selects the row. The affected-row count is ignored, so when no row matches,
        /// nothing changes and no row is inserted, unlike the social insurance fallback.
        /// </summary>
        public static void UpdateEmployee(Employee entity, string payrollConnectionString)
        {

            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("UPDATE Employees SET");
            sqlQuery.AppendLine(" Name = @Name, Arabic_Name = @Arabic_Name, Sex = @Sex, BirthDate = @BirthDate,");
            sqlQuery.AppendLine(" BirthDateHijri = @BirthDateHijri, BirthCityCode = @BirthCityCode, BirthDestination = @BirthDestination, BirthDestinationArabic = @BirthDestinationArabic, LocationCode = @LocationCode, DivisionCode = @DivisionCode,");
            sqlQuery.AppendLine(" DepartmentCode = @DepartmentCode, SectionCode = @SectionCode, PositionCode = @PositionCode, LevelCode = @LevelCode, LokerNumber = @LokerNumber, IDTypeCode = @IDTypeCode,");
            sqlQuery.AppendLine(" IdIssueFrom = @IdIssueFrom, IdIssueFromArabic = @IdIssueFromArabic, IdNumber = @IdNumber, IDpolice_station = @IDpolice_station, IdCityCode = @IdCityCode, IdIssueDate = @IdIssueDate,");
            sqlQuery.AppendLine(" IdExpireDate = @IdExpireDate, Blood = @Blood, Children_Number = @Children_Number, ContractCode = @ContractCode, HiringDate = @HiringDate, HiringDateHijri = @HiringDateHijri,");
            sqlQuery.AppendLine(" ContractDate = @ContractDate, ContractDateHijri = @ContractDateHijri, ContractExpireDate = @ContractExpireDate, ContractExpireDateHijri = @ContractExpireDateHijri, ProbationDate = @ProbationDate, ProbationDateHijri = @ProbationDateHijri,");
            sqlQuery.AppendLine(" ExperienceDate = @ExperienceDate, ExperienceDateHijri = @ExperienceDateHijri, NextWageReviewDate = @NextWageReviewDate, LastWage = @LastWage, LastWageHijri = @LastWageHijri, ChainDate = @ChainDate,");
            sqlQuery.AppendLine(" InsuranceCode = @InsuranceCode, InsuranceNumber = @InsuranceNumber, ReligionCode = @ReligionCode, NationalityCode = @NationalityCode, TotalSalary = @TotalSalary,");
            sqlQuery.AppendLine(" MaritalCode = @MaritalCode, RestaurantCode = @RestaurantCode, GeneralTypeCode = @GeneralTypeCode, CurrencyCode = @CurrencyCode, TempValue = @TempValue, New = @New,");
            sqlQuery.AppendLine(" ResignationCode = @ResignationCode, ResignationDate = @ResignationDate, ResignationDateHijri = @ResignationDateHijri, Hirable = @Hirable, ResignationComment = @ResignationComment, BankCode = @BankCode,");
            sqlQuery.AppendLine(" BankAccountNumber = @BankAccountNumber, Active = @Active, GuestCode = @GuestCode, CityCode = @CityCode, EngFullAddress = @EngFullAddress,");
            sqlQuery.AppendLine(" ArabicFullAddress = @ArabicFullAddress, OldFullAddress = @OldFullAddress, Area = @Area, Police_Station = @Police_Station, EngArea = @EngArea, EngPolice_Station = @EngPolice_Station,");
            sqlQuery.AppendLine(" Minimum12 = @Minimum12, FixedServeCharge = @FixedServeCharge, MotherName = @MotherName, Telephone = @Telephone, Mobile = @Mobile, EMail = @EMail,");
            sqlQuery.AppendLine(" CurrPercent = @CurrPercent, Hidden = @Hidden, Transfer = @Transfer, VacationCalcCode = @VacationCalcCode, DayRate = @DayRate, AccountCode = @AccountCode,");
            sqlQuery.AppendLine(" CostCenter = @CostCenter, AccountHours = @AccountHours, OldSalary = @OldSalary, RoomNumber = @RoomNumber, RetestMedical = @RetestMedical, Liveinsurance = @Liveinsurance,");
            sqlQuery.AppendLine(" BasicSalary = @BasicSalary, ServiceFixedFactor = @ServiceFixedFactor, StopPayment = @StopPayment,");
            sqlQuery.AppendLine(" NotApplicableToHolidayAllowance = @NotApplicableToHolidayAllowance, TaskForce = @TaskForce, ExSalary = @ExSalary, Security = @Security, ColleagueBox = @ColleagueBox, StopSalaryReason = @StopSalaryReason,");
            sqlQuery.AppendLine(" NotApplicableToTransportationAllowance = @NotApplicableToTransportationAllowance, StopSalary = @StopSalary, ResignationPostingDate = @ResignationPostingDate, ResignationPostingDateHijri = @ResignationPostingDateHijri, PensionCode = @PensionCode,");
            sqlQuery.AppendLine(" GrossUpCode = @GrossUpCode, StopPaymentThisMonthOnly = @StopPaymentThisMonthOnly, SpecialID = @SpecialID, TimeRuleCode = @TimeRuleCode, EmployeeType = @EmployeeType, WorkHoures = @WorkHoures,");
            sqlQuery.AppendLine(" SickOld = @SickOld, TaxTypeCode = @TaxTypeCode, HRStatusCode = @HRStatusCode, PayStatusCode = @PayStatusCode, KeepHimActiveForOneMonth = @KeepHimActiveForOneMonth, PostingRecordDate = @PostingRecordDate,");
            sqlQuery.AppendLine(" LastMyoffsetBoll = @LastMyoffsetBoll, EmployeeGradeCode = @EmployeeGradeCode, ProjectCode = @ProjectCode, Org4Code = @Org4Code, Org5Code = @Org5Code,");
            sqlQuery.AppendLine(" Org6Code = @Org6Code, Org7Code = @Org7Code, Org8Code = @Org8Code, Org9Code = @Org9Code");
            // Because EmployeeCode only selects the row and is not set, an employee's code cannot
            // be changed through this statement.
            sqlQuery.AppendLine("WHERE EmployeeCode = @EmployeeCode;");
            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {

                conn.Execute(sqlQuery.ToString(), entity);

            }
            // With a null SocialInsurance, any payroll row already present is left as it is, not
            // deleted.
            if (entity.SocialInsurance != null)
            {
                UpdateSocialInsurance(entity.SocialInsurance, payrollConnectionString);
            }
        }

        /// <summary>
        /// EmployeeCode is taken from each detail object, not from entity, so every detail must
        /// already carry this employee's code.
        /// </summary>
        public static void AddSalaryDetails(Employee entity, string payrollConnectionString)
        {
            StringBuilder sqlQuery = new StringBuilder();
            // As with the other inserts, the column and parameter lists are paired by position.
            sqlQuery.AppendLine(" INSERT INTO Salary_Details (");
            sqlQuery.AppendLine("  EmployeeCode, BandCode, Amount, CurrencyCode, CurrencyAmount, AmountAcc,");
            sqlQuery.AppendLine(" CurrencyAmountAcc, TempChangeValue, ArabicAmount, CalculateNumber,");
            sqlQuery.AppendLine(" EnglishAmount, SpecialCostCenter");
            sqlQuery.AppendLine(" )");
            sqlQuery.AppendLine("VALUES (");
            sqlQuery.AppendLine(" @EmployeeCode, @BandCode, @Amount, @CurrencyCode, @CurrencyAmount, @AmountAcc,");
            sqlQuery.AppendLine(" @CurrencyAmountAcc, @TempChangeValue, @ArabicAmount, @CalculateNumber,");
            sqlQuery.AppendLine(" @EnglishAmount, @SpecialCostCenter");
            sqlQuery.AppendLine(");");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {


                // Given a collection, Dapper runs the INSERT once per element and binds that
                // element's properties. An empty SalaryDetails list inserts nothing, so after an
                // update the employee is left with no salary details in payroll.
                conn.Execute(sqlQuery.ToString(), entity.SalaryDetails);


            }
        }
        /// <summary>
        /// Used for a new employee, and as the fallback of UpdateSocialInsurance when no row
        /// matched. Every column comes from the given object, including EmployeeCode, which
        /// SyncWithPayRoll copies in beforehand.
        /// </summary>
        public static void AddSocialInsurance(SocialInsurance entity, string payrollConnectionString)
        {
            StringBuilder sqlQuery = new StringBuilder();
            // Column names and @parameters must stay in the same order, and each @name needs a
            // SocialInsurance property with that name.
            sqlQuery.AppendLine("INSERT INTO SocialInsurance (");
            sqlQuery.AppendLine(" EmployeeCode, BasicEmployeeShare, BasicCompanyShare, VariableEmployeeShare, VariableCompanyShare,");
            sqlQuery.AppendLine(" MaxBasic, MaxVariable, InsuranceDate, InsuranceDateHijri, Pension, Saving, Medical,");
            sqlQuery.AppendLine(" CPension, CSaving, CMedical, CUEFund, CWMComp, CAccident, CUEContr,");
            sqlQuery.AppendLine(" MedicalBasicEmployeeAmount, MedicalBasicCompanyAmount, MedicalVariableEmployeeAmount, MedicalVariableCompanyAmount,");
            sqlQuery.AppendLine(" SocialInsuranceComment, MaxBasicAcc, MaxVariableAcc, SocialInsuranceLastChangeDate,");
            sqlQuery.AppendLine(" InsuranceSeparationDate, InsuranceSeparationDateHijri, InsurerCode, HireFormNumber,");
            sqlQuery.AppendLine(" HireFormDate, HireFormDateHijri, TerminatedFormNumber, TerminatedFormDate, TerminatedFormDateHijri,");
            sqlQuery.AppendLine(" SupportEmployee, SupportCompany, PensionEmployee, PensionCompany, RiskEmployee, RiskCompany");
            sqlQuery.AppendLine(")");
            sqlQuery.AppendLine("VALUES (");
            sqlQuery.AppendLine(" @EmployeeCode, @BasicEmployeeShare, @BasicCompanyShare, @VariableEmployeeShare, @VariableCompanyShare,");
            sqlQuery.AppendLine(" @MaxBasic, @MaxVariable, @InsuranceDate, @InsuranceDateHijri, @Pension, @Saving, @Medical,");
            sqlQuery.AppendLine(" @CPension, @CSaving, @CMedical, @CUEFund, @CWMComp, @CAccident, @CUEContr,");
            sqlQuery.AppendLine(" @MedicalBasicEmployeeAmount, @MedicalBasicCompanyAmount, @MedicalVariableEmployeeAmount, @MedicalVariableCompanyAmount,");
            sqlQuery.AppendLine(" @SocialInsuranceComment, @MaxBasicAcc, @MaxVariableAcc, @SocialInsuranceLastChangeDate,");
            sqlQuery.AppendLine(" @InsuranceSeparationDate, @InsuranceSeparationDateHijri, @InsurerCode, @HireFormNumber,");
            sqlQuery.AppendLine(" @HireFormDate, @HireFormDateHijri, @TerminatedFormNumber, @TerminatedFormDate, @TerminatedFormDateHijri,");
            sqlQuery.AppendLine(" @SupportEmployee, @SupportCompany, @PensionEmployee, @PensionCompany, @RiskEmployee, @RiskCompany");
            sqlQuery.AppendLine(" );");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {
                conn.Execute(sqlQuery.ToString(), entity);
            }

        }
        /// <summary>
        /// Updates the SocialInsurance row matched by EmployeeCode, or inserts it if no row matches.
        /// </summary>
        public static void UpdateSocialInsurance(SocialInsurance entity, string payrollConnection)
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("UPDATE SocialInsurance SET");

            sqlQuery.AppendLine(" BasicEmployeeShare = @BasicEmployeeShare, BasicCompanyShare = @BasicCompanyShare, VariableEmployeeShare = @VariableEmployeeShare, VariableCompanyShare = @VariableCompanyShare,");
            sqlQuery.AppendLine(" MaxBasic = @MaxBasic, MaxVariable = @MaxVariable, InsuranceDate = @InsuranceDate, InsuranceDateHijri = @InsuranceDateHijri,");
            sqlQuery.AppendLine(" Pension = @Pension, Saving = @Saving, Medical = @Medical, CPension = @CPension,");
            sqlQuery.AppendLine(" CSaving = @CSaving, CMedical = @CMedical, CUEFund = @CUEFund, CWMComp = @CWMComp,");
            sqlQuery.AppendLine(" CAccident = @CAccident, CUEContr = @CUEContr, MedicalBasicEmployeeAmount = @MedicalBasicEmployeeAmount, MedicalBasicCompanyAmount = @MedicalBasicCompanyAmount,");
            sqlQuery.AppendLine(" MedicalVariableEmployeeAmount = @MedicalVariableEmployeeAmount, MedicalVariableCompanyAmount = @MedicalVariableCompanyAmount, SocialInsuranceComment = @SocialInsuranceComment, MaxBasicAcc = @MaxBasicAcc,");
            sqlQuery.AppendLine(" MaxVariableAcc = @MaxVariableAcc, SocialInsuranceLastChangeDate = @SocialInsuranceLastChangeDate, InsuranceSeparationDate = @InsuranceSeparationDate, InsuranceSeparationDateHijri = @InsuranceSeparationDateHijri,");
            sqlQuery.AppendLine(" InsurerCode = @InsurerCode, HireFormNumber = @HireFormNumber, HireFormDate = @HireFormDate, HireFormDateHijri = @HireFormDateHijri,");
            sqlQuery.AppendLine(" TerminatedFormNumber = @TerminatedFormNumber, TerminatedFormDate = @TerminatedFormDate, TerminatedFormDateHijri = @TerminatedFormDateHijri, SupportEmployee = @SupportEmployee,");
            sqlQuery.AppendLine(" SupportCompany = @SupportCompany, PensionEmployee = @PensionEmployee, PensionCompany = @PensionCompany, RiskEmployee = @RiskEmployee,");
            sqlQuery.AppendLine(" RiskCompany = @RiskCompany");
            sqlQuery.AppendLine("WHERE EmployeeCode = @EmployeeCode;");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnection))
            {
                // Execute returns the number of rows the UPDATE changed. Zero means payroll has no
                // SocialInsurance row for this EmployeeCode yet, for example when the employee was
                // added without one, so the same object is inserted instead. A count of 2 or more
                // leaves things as they are.
                if (conn.Execute(sqlQuery.ToString(), entity) == 0)
                {
                    AddSocialInsurance(entity, payrollConnection);
                }
            }

        }
        /// <summary>
        /// Deletes an employee from payroll by code on a background task. It reads the connection
        /// strings up front and traces failures in the same way as SyncWithPayRoll.
        /// </summary>
        public static void SyncDeleteEmployee(int entityCode)
        {
            String connectionString = ConnectionManager.BranchConnectionString;
            String payrollConnectionString = ConnectionManager.PayrollConnectionString;
            Task.Run(() =>
            {
                try
                {
                    // Rows keyed by EmployeeCode in Salary_Details and SocialInsurance are deleted
                    // first and the Employees row last, so a failure partway leaves the employee
                    // row in place. The int is interpolated as digits; for example, 1045 gives
                    // "where EmployeeCode=1045".
                    DALTATO.Dapper.DapperDataLayer.Execute(payrollConnectionString, $"Delete from Salary_Details where EmployeeCode={entityCode}");
                    DALTATO.Dapper.DapperDataLayer.Execute(payrollConnectionString, $"Delete from  SocialInsurance where EmployeeCode={entityCode}");
                    DALTATO.Dapper.DapperDataLayer.Execute(payrollConnectionString, $"Delete from  Employees where EmployeeCode={entityCode}");
                    // Runs only after all three deletes returned without throwing.
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError("Employee payroll delete failed: " + ex);
                }
            });
        }


    }
}
