/*
 * Adds foreign keys from Employees and Salary_Details to their lookup tables and to Employees, and
 * runs as an EF Core migration against HRContext. Up first sets column types: CurrencyCode on
 * Salary_Details becomes tinyint and PositionCode on Employees widens to 30 characters. It then
 * builds an index on each referencing column. For each relation it then repairs existing rows with
 * raw SQL right before adding the constraint, because the constraint is checked against data
 * already in the table. Down removes the keys, then the indexes, then restores the old column
 * types; it does not restore any rows or codes that Up cleared or deleted.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using DAL.HR.ApplicationContext;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20251118065831_AddForeignKeys01")]
    public partial class AddForeignKeys01 : Migration
    {
        /// <summary>
        /// The migrations runtime creates migration classes through a public parameterless
        /// constructor; this one holds no state, so all the work is in Up and Down.
        /// </summary>
        public AddForeignKeys01()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Narrowing smallint to tinyint limits stored values to 0–255; a row holding, for
            // example, 300 or -1 cannot be converted, and the ALTER fails before any index or key
            // is built. This runs first so the later index and foreign key on
            // Salary_Details.CurrencyCode are created on the final tinyint column.
            migrationBuilder.AlterColumn<byte>(
                name: "CurrencyCode",
                table: "Salary_Details",
                type: "tinyint",
                schema: "dbo",
                nullable: true,
                oldClrType: typeof(short),
                oldType: "smallint",
                oldNullable: true);

            // Widening PositionCode from 3 to 30 characters keeps every existing value, since any
            // 3-character string fits. It comes before IX_Employees_PositionCode and
            // FK_Employees_Positions_PositionCode, so both are built on the new column definition
            // instead of one that would have to be altered under them.
            migrationBuilder.AlterColumn<string>(
                name: "PositionCode",
                table: "Employees",
                type: "nvarchar(30)",
                maxLength: 30,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(3)",
                oldMaxLength: 3,
                oldNullable: true);

            migrationBuilder.AlterColumn<byte>(
                name: "CurrencyCode",
                table: "Salary_Details",
                type: "tinyint",
                schema: "dbo",
                nullable: true,
                oldClrType: typeof(short),
                oldType: "smallint",
                oldNullable: true);

            // One single-column index is created for each column that later gets a foreign key.
            // They all exist before any constraint is added, so joins and the principal-row checks
            // made on delete can seek on the referencing column instead of scanning Salary_Details
            // or Employees.
            migrationBuilder.CreateIndex(
                name: "IX_Salary_Details_BandCode",
                table: "Salary_Details",
                column: "BandCode",
                schema: "dbo");

            migrationBuilder.CreateIndex(
                name: "IX_Salary_Details_CurrencyCode",
                table: "Salary_Details",
                column: "CurrencyCode",
                schema: "dbo");

            // Employees indexes carry no schema argument, unlike the Salary_Details ones above;
            // Down drops them with the same names and the same omitted schema, so the two lists
            // must be kept in step.
            migrationBuilder.CreateIndex(
                name: "IX_Employees_ContractCode",
                table: "Employees",
                column: "ContractCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_CurrencyCode",
                table: "Employees",
                column: "CurrencyCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_DepartmentCode",
                table: "Employees",
                column: "DepartmentCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_DivisionCode",
                table: "Employees",
                column: "DivisionCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_EmployeeGradeCode",
                table: "Employees",
                column: "EmployeeGradeCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_GeneralTypeCode",
                table: "Employees",
                column: "GeneralTypeCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_GuestCode",
                table: "Employees",
                column: "GuestCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_LevelCode",
                table: "Employees",
                column: "LevelCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_MaritalCode",
                table: "Employees",
                column: "MaritalCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_NationalityCode",
                table: "Employees",
                column: "NationalityCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_PositionCode",
                table: "Employees",
                column: "PositionCode");

            migrationBuilder.CreateIndex(
                name: "IX_Employees_VacationCalcCode",
                table: "Employees",
                column: "VacationCalcCode");

            // исправляем несоответствующие ссылки на связанные дочерние таблицы

            migrationBuilder.Sql("UPDATE Employees SET ContractCode = NULL WHERE ContractCode NOT IN " +
                "(SELECT distinct ContractCode FROM Contract)");
            // ADD CONSTRAINT validates every existing row, so any ContractCode still pointing at a
            // missing Contract row would make it fail; the UPDATE just above clears those codes to
            // NULL first. Every later pair follows the same order: cleanup statement, then
            // constraint.
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_Contract_ContractCode",
                table: "Employees",
                column: "ContractCode",
                principalTable: "Contract",
                principalSchema: "dbo",
                principalColumn: "ContractCode",
                onDelete: ReferentialAction.Restrict);

            // Rows whose CurrencyCode is already NULL are not touched, because NULL NOT IN (...)
            // is not true; that is harmless here, since a foreign key accepts NULL. A non-NULL
            // code with no match in Currencies is set to NULL and lost for good.
            migrationBuilder.Sql("UPDATE Employees SET CurrencyCode = NULL WHERE CurrencyCode NOT IN " +
                "(SELECT distinct CurrencyCode FROM Currencies)");
            // Restrict means a Currencies row cannot be deleted while any employee still
            // references its code; the delete fails instead of cascading or nulling the employee's
            // value.
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_Currencies_CurrencyCode",
                table: "Employees",
                column: "CurrencyCode",
                principalTable: "Currencies",
                principalSchema: "dbo",
                principalColumn: "CurrencyCode",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.Sql("UPDATE Employees SET DepartmentCode = NULL WHERE DepartmentCode NOT IN " +
                "(SELECT distinct DepartmentCode FROM Departments)");
            // No principalSchema is given for Departments, so the generated SQL names that table
            // without a schema.
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_Departments_DepartmentCode",
                table: "Employees",
                column: "DepartmentCode",
                principalTable: "Departments",
                principalColumn: "DepartmentCode",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.Sql("UPDATE Employees SET DivisionCode = NULL WHERE DivisionCode NOT IN " +
                "(SELECT distinct DivisionCode FROM Divisions)");
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_Divisions_DivisionCode",
                table: "Employees",
                column: "DivisionCode",
                principalTable: "Divisions",
                principalColumn: "DivisionCode",
                onDelete: ReferentialAction.Restrict);

            // Each cleanup must run before its own AddForeignKey but has no dependence on the
            // other pairs, so the pairs can be reordered as long as each statement stays above its
            // constraint.
            migrationBuilder.Sql("UPDATE Employees SET EmployeeGradeCode = NULL WHERE EmployeeGradeCode NOT IN " +
                "(SELECT distinct EmployeeGradeCode FROM EmployeeGrades)");
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_EmployeeGrades_EmployeeGradeCode",
                table: "Employees",
                column: "EmployeeGradeCode",
                principalTable: "EmployeeGrades",
                principalSchema: "dbo",
                principalColumn: "EmployeeGradeCode",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.Sql("UPDATE Employees SET GeneralTypeCode = NULL WHERE GeneralTypeCode NOT IN " +
                "(SELECT distinct GeneralTypeCode FROM GeneralTypes)");
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_GeneralTypes_GeneralTypeCode",
                table: "Employees",
                column: "GeneralTypeCode",
                principalTable: "GeneralTypes",
                principalColumn: "GeneralTypeCode",
                onDelete: ReferentialAction.Restrict);

            // Guest is written in square brackets, the SQL Server quoted-identifier form, while
            // the key below names the same table as "Guest" through principalTable.
            migrationBuilder.Sql("UPDATE Employees SET GuestCode = NULL WHERE GuestCode NOT IN " +
                "(SELECT distinct GuestCode FROM [Guest])");
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_Guest_GuestCode",
                table: "Employees",
                column: "GuestCode",
                principalTable: "Guest",
                principalSchema: "dbo",
                principalColumn: "GuestCode",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.Sql("UPDATE Employees SET LevelCode = NULL WHERE LevelCode NOT IN " +
                "(SELECT distinct LevelCode FROM Levels)");
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_Levels_LevelCode",
                table: "Employees",
                column: "LevelCode",
                principalTable: "Levels",
                principalColumn: "LevelCode",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.Sql("UPDATE Employees SET MaritalCode = NULL WHERE MaritalCode NOT IN " +
                "(SELECT distinct MaritalCode FROM MaritalStatus)");
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_MaritalStatus_MaritalCode",
                table: "Employees",
                column: "MaritalCode",
                principalTable: "MaritalStatus",
                principalSchema: "dbo",
                principalColumn: "MaritalCode",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.Sql("UPDATE Employees SET NationalityCode = NULL WHERE NationalityCode NOT IN " +
                "(SELECT distinct NationalityCode FROM Nationality)");
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_Nationality_NationalityCode",
                table: "Employees",
                column: "NationalityCode",
                principalTable: "Nationality",
                principalSchema: "dbo",
                principalColumn: "NationalityCode",
                onDelete: ReferentialAction.Restrict);

            // This cleanup runs against the PositionCode values as widened above; codes absent
            // from Positions become NULL before the constraint is checked.
            migrationBuilder.Sql("UPDATE Employees SET PositionCode = NULL WHERE PositionCode NOT IN " +
                "(SELECT distinct PositionCode FROM Positions)");
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_Positions_PositionCode",
                table: "Employees",
                column: "PositionCode",
                principalTable: "Positions",
                principalColumn: "PositionCode",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.Sql("UPDATE Employees SET VacationCalcCode = NULL WHERE VacationCalcCode NOT IN " +
                "(SELECT distinct VacationCalcCode FROM VacationCalculationWays)");
            migrationBuilder.AddForeignKey(
                name: "FK_Employees_VacationCalculationWays_VacationCalcCode",
                table: "Employees",
                column: "VacationCalcCode",
                principalTable: "VacationCalculationWays",
                principalSchema: "dbo",
                principalColumn: "VacationCalcCode",
                onDelete: ReferentialAction.Restrict);

            // Salary_Details pairs pass schema "dbo" for the referencing table, matching the
            // indexes created on it earlier; the raw UPDATE names the table without a schema.
            migrationBuilder.Sql("UPDATE Salary_Details SET BandCode = NULL WHERE BandCode NOT IN " +
                "(SELECT distinct BandCode FROM Basis)");
            migrationBuilder.AddForeignKey(
                name: "FK_Salary_Details_Basis_BandCode",
                table: "Salary_Details",
                column: "BandCode",
                principalTable: "Basis",
                schema: "dbo",
                principalSchema: "dbo",
                principalColumn: "BandCode",
                onDelete: ReferentialAction.Restrict);

            // By this point Salary_Details.CurrencyCode is tinyint, so the cleanup compares those
            // values against Currencies.CurrencyCode before the key links the two.
            migrationBuilder.Sql("UPDATE Salary_Details SET CurrencyCode = NULL WHERE CurrencyCode NOT IN " +
                "(SELECT distinct CurrencyCode FROM Currencies)");
            migrationBuilder.AddForeignKey(
                name: "FK_Salary_Details_Currencies_CurrencyCode",
                table: "Salary_Details",
                column: "CurrencyCode",
                principalTable: "Currencies",
                schema: "dbo",
                principalSchema: "dbo",
                principalColumn: "CurrencyCode",
                onDelete: ReferentialAction.Restrict);

            // Unlike the other cleanups, this one deletes whole Salary_Details rows whose
            // EmployeeCode has no match in Employees, rather than clearing a column. These rows
            // are not brought back by Down.
            migrationBuilder.Sql("DELETE Salary_Details WHERE EmployeeCode NOT IN " +
                "(SELECT distinct EmployeeCode FROM Employees)");
            // Added last, after every Employees cleanup and the orphan delete above, so the check
            // runs against the final set of salary rows. With Restrict, an employee that still has
            // salary rows cannot be deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_Salary_Details_Employees_EmployeeCode",
                table: "Salary_Details",
                column: "EmployeeCode",
                principalTable: "Employees",
                schema: "dbo",
                principalColumn: "EmployeeCode",
                onDelete: ReferentialAction.Restrict);

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Keys are dropped before the indexes they were created alongside, reversing Up. Only
            // the constraints disappear; codes set to NULL and salary rows deleted by Up stay as
            // they are.
            migrationBuilder.DropForeignKey(
                name: "FK_Employees_Contract_ContractCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_Currencies_CurrencyCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_Departments_DepartmentCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_Divisions_DivisionCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_EmployeeGrades_EmployeeGradeCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_GeneralTypes_GeneralTypeCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_Guest_GuestCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_Levels_LevelCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_MaritalStatus_MaritalCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_Nationality_NationalityCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_Positions_PositionCode",
                table: "Employees");

            migrationBuilder.DropForeignKey(
                name: "FK_Employees_VacationCalculationWays_VacationCalcCode",
                table: "Employees");

            // These three drops pass schema "dbo" because their keys were created on
            // Salary_Details with that schema; a drop must name the table the same way the
            // constraint was added.
            migrationBuilder.DropForeignKey(
                name: "FK_Salary_Details_Basis_BandCode",
                table: "Salary_Details",
                schema: "dbo");

            migrationBuilder.DropForeignKey(
                name: "FK_Salary_Details_Currencies_CurrencyCode",
                table: "Salary_Details",
                schema: "dbo");

            migrationBuilder.DropForeignKey(
                name: "FK_Salary_Details_Employees_EmployeeCode",
                table: "Salary_Details",
                schema: "dbo");

            // Index drops follow the key drops, in the same order the indexes were created in Up.
            migrationBuilder.DropIndex(
                name: "IX_Salary_Details_BandCode",
                table: "Salary_Details",
                schema: "dbo");

            migrationBuilder.DropIndex(
                name: "IX_Salary_Details_CurrencyCode",
                table: "Salary_Details",
                schema: "dbo");

            migrationBuilder.DropIndex(
                name: "IX_Employees_ContractCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_CurrencyCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_DepartmentCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_DivisionCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_EmployeeGradeCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_GeneralTypeCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_GuestCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_LevelCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_MaritalCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_NationalityCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_PositionCode",
                table: "Employees");

            migrationBuilder.DropIndex(
                name: "IX_Employees_VacationCalcCode",
                table: "Employees");

            // Going back from tinyint to smallint always fits, since every value 0–255 is within
            // smallint's range. This runs after the CurrencyCode index and key are gone, so
            // nothing depends on the column during the change.
            migrationBuilder.AlterColumn<short>(
                name: "CurrencyCode",
                table: "Salary_Details",
                type: "smallint",
                schema: "dbo",
                nullable: true,
                oldClrType: typeof(byte),
                oldType: "tinyint",
                oldNullable: true);

            // Shrinking PositionCode back to 3 characters fails if any row now holds a longer
            // value. For example, a 5-character code stored after Up would make this ALTER stop.
            // It runs last, once the PositionCode index and key are already dropped.
            migrationBuilder.AlterColumn<string>(
                name: "PositionCode",
                table: "Employees",
                type: "nvarchar(3)",
                maxLength: 3,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(30)",
                oldMaxLength: 30,
                oldNullable: true);
        }
    }
}
