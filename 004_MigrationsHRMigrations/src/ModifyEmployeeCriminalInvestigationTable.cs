/*
 * Extends the EmployeeCriminalInvestigation table with audit columns (creator, creation and
 * modification time, modifier) and request details, then ties each row to an employee. Up adds the
 * columns, deletes rows whose EmployeeCode has no match in Employees, and only then creates the
 * foreign key to Employees.EmployeeCode. Down drops the key first and then each added column. The
 * deleted rows are not restored by Down.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using DAL.HR.ApplicationContext;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20260113101100_ModifyEmployeeCriminalInvestigationTable")]
    public partial class ModifyEmployeeCriminalInvestigationTable : Migration
    {
        /// <summary>
        /// The delete must run before AddForeignKey, because SQL Server checks existing rows when
        /// the constraint is added and would fail on any leftover orphan.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is NOT NULL on a table that may already hold rows, so the default fills
            // those rows with 1. New inserts that omit the column also get 1.
            migrationBuilder.AddColumn<int>(
                name: "CreatedBy",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation",
                type: "int",
                nullable: false,
                defaultValueSql: "((1))");

            // Existing rows receive the server time at the moment the migration runs, not their
            // real creation time.
            migrationBuilder.AddColumn<DateTime>(
                name: "CreationDate",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation",
                type: "datetime",
                nullable: false,
                defaultValueSql: "getdate()");

            // Nullable with no default, so existing rows simply get NULL here and in the remaining
            // added columns.
            migrationBuilder.AddColumn<string>(
                name: "IncomingNumber",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation",
                type: "nvarchar(150)",
                maxLength: 150,
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "ModificationDate",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation",
                type: "datetime",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "ModifiedBy",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "RequestDate",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation",
                type: "datetime",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "RequestDateHijri",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation",
                type: "nvarchar(10)",
                maxLength: 10,
                nullable: true);

            // Remove orphant data
            migrationBuilder.Sql("DELETE EmployeeCriminalInvestigation WHERE EmployeeCode NOT IN (SELECT distinct EmployeeCode FROM Employees)");

            // After the orphan delete, every non-null EmployeeCode left in the table exists in
            // Employees. A row with a NULL EmployeeCode is not removed by NOT IN and is also not
            // checked by the key.
            migrationBuilder.AddForeignKey(
                name: "FK_EmployeeCriminalInvestigation_Employees_EmployeeCode",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation",
                column: "EmployeeCode",
                principalSchema: "dbo",
                principalTable: "Employees",
                principalColumn: "EmployeeCode");
        }

        /// <summary>
        /// Dropping the key first keeps the reverse order of Up.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_EmployeeCriminalInvestigation_Employees_EmployeeCode",
                table: "EmployeeCriminalInvestigation",
                schema: "dbo");

            // For CreatedBy and CreationDate, the SQL Server provider drops the default constraint
            // that Up attached before dropping the column.
            migrationBuilder.DropColumn(
                name: "CreatedBy",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation");

            migrationBuilder.DropColumn(
                name: "CreationDate",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation");

            migrationBuilder.DropColumn(
                name: "IncomingNumber",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation");

            migrationBuilder.DropColumn(
                name: "ModificationDate",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation");

            migrationBuilder.DropColumn(
                name: "ModifiedBy",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation");

            migrationBuilder.DropColumn(
                name: "RequestDate",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation");

            migrationBuilder.DropColumn(
                name: "RequestDateHijri",
                schema: "dbo",
                table: "EmployeeCriminalInvestigation");
        }
    }
}
