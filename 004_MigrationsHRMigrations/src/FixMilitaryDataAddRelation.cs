/*
 * Links MilitaryData to Employees and Military through foreign keys on EmployeeCode and
 * MilitaryCode, indexing both columns first. Before each key is added, rows that would break it
 * are cleaned up: rows whose employee is missing are deleted, and military codes with no match are
 * set to NULL. Down removes the keys and indexes but does not bring back the deleted rows or
 * cleared codes.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20260113133911_FixMilitaryDataAddRelation")]
    public partial class FixMilitaryDataAddRelation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateIndex(
                name: "IX_MilitaryData_EmployeeCode",
                schema: "dbo",
                table: "MilitaryData",
                column: "EmployeeCode");

            migrationBuilder.CreateIndex(
                name: "IX_MilitaryData_MilitaryCode",
                schema: "dbo",
                table: "MilitaryData",
                column: "MilitaryCode");

            // Must run before the employee foreign key is added, because existing rows without a
            // matching employee would make creating the constraint fail. Such rows are removed
            // outright rather than kept.
            migrationBuilder.Sql("DELETE MilitaryData WHERE EmployeeCode NOT IN (SELECT distinct EmployeeCode FROM Employees)");

            // NoAction on delete and update means a referenced employee cannot be removed or
            // re-keyed while MilitaryData rows still point at it.
            migrationBuilder.AddForeignKey(
                name: "FK_MilitaryData_EmployeeCode",
                schema: "dbo",
                table: "MilitaryData",
                column: "EmployeeCode",
                principalSchema: "dbo",
                principalTable: "Employees",
                principalColumn: "EmployeeCode",
                onDelete: ReferentialAction.NoAction,
                onUpdate: ReferentialAction.NoAction);

            // Unlike the employee case, unmatched military codes are cleared instead of deleting
            // the row, so the record survives without a military link. Rows already NULL are
            // untouched, and NULL passes the key check.
            migrationBuilder.Sql("UPDATE MilitaryData SET MilitaryCode = NULL WHERE MilitaryCode NOT IN (SELECT distinct MilitaryCode FROM Military)");

            migrationBuilder.AddForeignKey(
                name: "FK_MilitaryData_MilitaryCode",
                schema: "dbo",
                table: "MilitaryData",
                column: "MilitaryCode",
                principalSchema: "dbo",
                principalTable: "Military",
                principalColumn: "MilitaryCode",
                onDelete: ReferentialAction.NoAction,
                onUpdate: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_MilitaryData_EmployeeCode",
                schema: "dbo",
                table: "MilitaryData");

            migrationBuilder.DropForeignKey(
                name: "FK_MilitaryData_MilitaryCode",
                schema: "dbo",
                table: "MilitaryData");

            migrationBuilder.DropIndex(
                name: "IX_MilitaryData_EmployeeCode",
                schema: "dbo",
                table: "MilitaryData");

            migrationBuilder.DropIndex(
                name: "IX_MilitaryData_MilitaryCode",
                schema: "dbo",
                table: "MilitaryData");
        }
    }
}
