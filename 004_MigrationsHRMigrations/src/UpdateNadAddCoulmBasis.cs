/*
 * Applies a schema migration for the HR database context. Up hands a raw SQL string, built by
 * InsertQuery.GetInsertQueryForAddCoulmBasis, to Entity Framework Core for execution. Down
 * reverses the migration by dropping thirty-five columns from the dbo.Basis table, and dropping a
 * column discards the values stored in it. The DbContext attribute ties the migration to
 * HRContext. The Migration attribute supplies the identifier that EF Core sorts on to decide when
 * this migration runs relative to others, and it records that identifier in its history table.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20260114101420_UpdateNadAddCoulmBasis")]
    public partial class UpdateNadAddCoulmBasis : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // EF Core passes this string to the database without parsing it, so an error in the
            // generated SQL only shows up when the migration is applied. By default the statement
            // runs inside the migration's transaction, so a failure rolls back together with the
            // migration.
            migrationBuilder.Sql(InsertQuery.GetInsertQueryForAddCoulmBasis());
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Each DropColumn becomes its own ALTER TABLE statement against dbo.Basis, and the SQL
            // Server provider first drops any default constraint on the column. If the named
            // column does not exist, the statement fails and the rollback stops there.
            migrationBuilder.DropColumn(
              name: "AutomaticDuplicateOvertime",
              table: "Basis",
              schema: "dbo");

            migrationBuilder.DropColumn(
                name: "AutomaticDuplicateOvertimeBandCode",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "BandPostKey",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "BankFileTypeCode",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "BeforeHireDaysPayCode",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "BelongToUpServiceChargeSalary",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "CentralCode",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "ComprehensiveHealthInsurance",
                table: "Basis",
                schema: "dbo");

            // CreatedBy and CreationDate here, like ModificationDate and ModifiedBy further down,
            // are removed through the same call as every other column, so reverting this migration
            // also discards their stored values.
            migrationBuilder.DropColumn(
                name: "CreatedBy",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "CreationDate",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "DayRateBasedOn30",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "DayRateExceptInsurance",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "DeductInNoneWorkVacationDays",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "DeductInSameBandInVacation4Days",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "DeductInSameBandInVacationWithSettlement",
                table: "Basis",
                schema: "dbo");

            // The drops run in the listed order. If an index or constraint that is not removed
            // here still references one of these columns, SQL Server rejects that drop and the
            // later drops do not run.
            migrationBuilder.DropColumn(
                name: "DeductInSameBandinSickDaysAsFullDay",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "InsuranceBasicSalary",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "JvAllocation",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "JvCreateSaveVacationAccrualDataTakenDaysFromSalaries",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "ModificationDate",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "ModifiedBy",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "NotApplicableToBeforeHireDays",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "RepeatInCalculateBandCode",
                table: "Basis",
                schema: "dbo");

            // Every call names the dbo schema explicitly, so the drops target dbo.Basis whatever
            // default schema the context is configured with.
            migrationBuilder.DropColumn(
                name: "SCSpecialPayMainSalary",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "SameBandSickAsFullDay",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "SameBandVacation4",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "SameBandVacationWithSettlement",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "ShowEmployeeAccoutAsT4",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "SubBand",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "Tax2020Code",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "Tax2023Code",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
                name: "TaxFixedPercent",
                table: "Basis",
                schema: "dbo");

            migrationBuilder.DropColumn(
              name: "TaxTotal2023Code",
              table: "Basis",
              schema: "dbo");

            migrationBuilder.DropColumn(
                name: "TemporaryAllowance",
                table: "Basis",
                schema: "dbo");

            // This is the last drop. Once Down completes, EF Core deletes this migration's row
            // from its history table, so the migration counts as unapplied and Up runs again on
            // the next update.
            migrationBuilder.DropColumn(
                name: "VirtualAmount",
                table: "Basis",
                schema: "dbo");
        }
    }
}
