/*
 * Copies an HR promotion into the payroll database on a background task and moves the payroll
 * employee to match it. SyncWithPayRoll inserts or updates the Promotions row, then applies the
 * promotion's New placement and salary amounts. SyncDelete removes the row and applies the Old
 * ones. Each step opens its own payroll connection. Last, the inherited UpdateConfigParameter
 * stamps the branch's payroll-changed marker.
 */
using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using Dapper;
using SqlServerStandIn;
using System.Data;
using System.Text;

namespace SyncWithPayRoll.HR
{
    /// <summary>
    /// Mirrors promotions, matched by Serial, into payroll, together with the placement the
    /// promotion gives the employee on the payroll Employees row and the amounts of its salary lines.
    /// </summary>
    public class SyncPromotion : SyncCommon
    {
        /// <summary>
        /// Returns immediately; the work runs on a background task and any exception is traced.
        /// The employee takes the promotion's New values, as in HR.
        /// </summary>
        public static void SyncWithPayRoll(Promotion entity, bool isAdd)
        {
            // Both strings are read before Task.Run, so the task works with the values current at
            // the call.
            String connectionString = ConnectionManager.BranchConnectionString;
            String payrollConnectionString = ConnectionManager.PayrollConnectionString;
            // The task is neither awaited nor returned, so the caller cannot learn whether the
            // sync finished or failed.
            Task.Run(() =>
            {
                try
                {
                    // isAdd chooses INSERT for a new promotion or UPDATE by Serial for an existing
                    // one. An update that finds no row changes nothing and raises no error, and
                    // the employee update below still runs.
                    if (isAdd)
                    {
                        Add(entity, payrollConnectionString);
                    }
                    else
                    {
                        Update(entity, payrollConnectionString);
                    }
                    // Runs after the promotion row is written. If Add or Update throws, this step
                    // and the marker are skipped, while steps already done stay written.
                    UpdateEmployee(entity, true, payrollConnectionString);
                    // Stamped last, so the marker changes only once every payroll step above has
                    // succeeded.
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError("Promotion payroll sync failed: " + ex);
                }
            });
        }
        /// <summary>
        /// Deletes the payroll promotion and puts the employee back to the promotion's Old values,
        /// as the HR delete does.
        /// </summary>
        public static void SyncDelete(Promotion entity)
        {
            String connectionString = ConnectionManager.BranchConnectionString;
            String payrollConnectionString = ConnectionManager.PayrollConnectionString;
            Task.Run(() =>
            {
                try
                {
                    using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
                    {
                        // Dapper takes @Serial from the entity's Serial member. A Serial with no
                        // payroll row deletes nothing, yet the employee is still put back to the
                        // Old values below.
                        conn.Execute("DELETE FROM Promotions WHERE Serial = @Serial;", entity);
                    }
                    // false makes UpdateEmployee bind the Old members, so the employee returns to
                    // the placement and salary amounts held before the promotion.
                    UpdateEmployee(entity, false, payrollConnectionString);
                    UpdateConfigParameter(connectionString);
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.TraceError("Promotion payroll delete failed: " + ex);
                }
            });
        }
        public static void Add(Promotion entity, string payrollConnectionString)
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("INSERT INTO Promotions (");
            sqlQuery.AppendLine(" Serial, EmployeeCode, PromotionReasonCode, PromotionDate, PromotionDateHijri, OldSalary, NewSalary,");
            sqlQuery.AppendLine(" OldGuest, OldSection, OldPosition, OldLevel, NewGuest, NewSection, NewPosition, NewLevel, Closed,");
            sqlQuery.AppendLine(" OldLocation, NewLocation, OldBasicSalary, NewBasicSalary, PositingDate, PositingDateHijri, IncreasesAmount,");
            sqlQuery.AppendLine(" Fixedinsurance, OldExSalary, NewExSalary, CurrencyCode, IncreasesCurrencyAmount, OldBasicCurrency, NewBasicCurrency,");
            sqlQuery.AppendLine(" SystemType, Comment, OldProjectCode, NewProjectCode, OldEmployeeGradeCode, NewEmployeeGradeCode, ChangeTypeCode,");
            sqlQuery.AppendLine(" LocationApprovedProgressNumber, LocationApproved, DepartmentalProgressNumber, DepartmentalApproved, SalaryApproved,");
            sqlQuery.AppendLine(" IndemnityAmount, VacationsAmount");
            sqlQuery.AppendLine(")");
            sqlQuery.AppendLine("VALUES (");
            sqlQuery.AppendLine(" @Serial, @EmployeeCode, @PromotionReasonCode, @PromotionDate, @PromotionDateHijri, @OldSalary, @NewSalary,");
            sqlQuery.AppendLine(" @OldGuest, @OldSection, @OldPosition, @OldLevel, @NewGuest, @NewSection, @NewPosition, @NewLevel, @Closed,");
            sqlQuery.AppendLine(" @OldLocation, @NewLocation, @OldBasicSalary, @NewBasicSalary, @PositingDate, @PositingDateHijri, @IncreasesAmount,");
            sqlQuery.AppendLine(" @Fixedinsurance, @OldExSalary, @NewExSalary, @CurrencyCode, @IncreasesCurrencyAmount, @OldBasicCurrency, @NewBasicCurrency,");
            sqlQuery.AppendLine(" @SystemType, @Comment, @OldProjectCode, @NewProjectCode, @OldEmployeeGradeCode, @NewEmployeeGradeCode, @ChangeTypeCode,");
            sqlQuery.AppendLine(" @LocationApprovedProgressNumber, @LocationApproved, @DepartmentalProgressNumber, @DepartmentalApproved, @SalaryApproved,");
            sqlQuery.AppendLine(" @IndemnityAmount, @VacationsAmount");
            sqlQuery.AppendLine(");");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {
                conn.Execute(sqlQuery.ToString(), entity);
            }
        }
        /// <summary>
        /// Rewrites every listed column of the Promotions row whose Serial matches, leaving Serial
        /// as the key. Parameters bind to members by name, as in Add.
        /// </summary>
        public static void Update(Promotion entity, string payrollConnectionString)
        {
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("UPDATE Promotions SET");
            sqlQuery.AppendLine(" EmployeeCode = @EmployeeCode, PromotionReasonCode = @PromotionReasonCode, PromotionDate = @PromotionDate, PromotionDateHijri = @PromotionDateHijri,");
            sqlQuery.AppendLine(" OldSalary = @OldSalary, NewSalary = @NewSalary, OldGuest = @OldGuest, OldSection = @OldSection, OldPosition = @OldPosition, OldLevel = @OldLevel,");
            sqlQuery.AppendLine(" NewGuest = @NewGuest, NewSection = @NewSection, NewPosition = @NewPosition, NewLevel = @NewLevel, Closed = @Closed,");
            sqlQuery.AppendLine(" OldLocation = @OldLocation, NewLocation = @NewLocation, OldBasicSalary = @OldBasicSalary, NewBasicSalary = @NewBasicSalary,");
            sqlQuery.AppendLine(" PositingDate = @PositingDate, PositingDateHijri = @PositingDateHijri, IncreasesAmount = @IncreasesAmount, Fixedinsurance = @Fixedinsurance,");
            sqlQuery.AppendLine(" OldExSalary = @OldExSalary, NewExSalary = @NewExSalary, CurrencyCode = @CurrencyCode, IncreasesCurrencyAmount = @IncreasesCurrencyAmount,");
            sqlQuery.AppendLine(" OldBasicCurrency = @OldBasicCurrency, NewBasicCurrency = @NewBasicCurrency, SystemType = @SystemType, Comment = @Comment,");
            sqlQuery.AppendLine(" OldProjectCode = @OldProjectCode, NewProjectCode = @NewProjectCode, OldEmployeeGradeCode = @OldEmployeeGradeCode, NewEmployeeGradeCode = @NewEmployeeGradeCode,");
            sqlQuery.AppendLine(" ChangeTypeCode = @ChangeTypeCode, LocationApprovedProgressNumber = @LocationApprovedProgressNumber, LocationApproved = @LocationApproved,");
            sqlQuery.AppendLine(" DepartmentalProgressNumber = @DepartmentalProgressNumber, DepartmentalApproved = @DepartmentalApproved, SalaryApproved = @SalaryApproved,");
            sqlQuery.AppendLine(" IndemnityAmount = @IndemnityAmount, VacationsAmount = @VacationsAmount");
            sqlQuery.AppendLine("WHERE Serial = @Serial;");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {
                conn.Execute(sqlQuery.ToString(), entity);
            }
        }
        /// <summary>
        /// Sets the employee's location, section, position and level to the promotion's New values
        /// (isNew) or Old values; the grade only when the promotion gives a new grade. The salary
        /// lines of the promotion's bands take their new amounts, or get their old ones back, as HR's.
        /// </summary>
        public static void UpdateEmployee(Promotion entity, bool isNew, string payrollConnectionString)
        {
            // The prefix picks which members feed the placement. With isNew false, the line reads
            // LocationCode = @OldLocation, SectionCode = @OldSection, and so on.
            string values = isNew ? "New" : "Old";
            StringBuilder sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("UPDATE Employees SET");
            sqlQuery.AppendLine($" LocationCode = @{values}Location, SectionCode = @{values}Section, PositionCode = @{values}Position, LevelCode = @{values}Level");
            // The test reads NewEmployeeGradeCode in both directions. When restoring, the grade
            // goes back to OldEmployeeGradeCode only if the promotion had set a new one. A
            // promotion with no new grade leaves the grade untouched either way.
            if (entity.NewEmployeeGradeCode != null)
            {
                // Begins with a comma because it continues the SET list of the line above, ahead
                // of the WHERE line.
                sqlQuery.AppendLine($" , EmployeeGradeCode = @{values}EmployeeGradeCode");
            }
            sqlQuery.AppendLine("WHERE EmployeeCode = @EmployeeCode;");

            using (IDbConnection conn = StandIn.NewConnection(payrollConnectionString))
            {
                conn.Execute(sqlQuery.ToString(), entity);
                // When SalaryDetailOlds is a list, Dapper runs this once per element, taking
                // EmployeeCode, BandCode and the amounts from each element rather than from the
                // promotion. An empty list changes no line. When applying, COALESCE keeps the
                // current amount if NewAmount is null: NewAmount 6000 sets 6000, while null leaves
                // 5000 at 5000. When deleting, Amount is set to the element's Amount.
                conn.Execute($"UPDATE Salary_Details SET Amount = {(isNew ? "COALESCE(@NewAmount, Amount)" : "@Amount")} WHERE EmployeeCode = @EmployeeCode AND BandCode = @BandCode;", entity.SalaryDetailOlds);
            }
        }
    }
}
