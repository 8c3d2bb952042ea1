/*
 * An Entity Framework Core migration for the HR context that adds a dbo.ContractsRenewal table,
 * where each row pairs an old contract with its new one and keeps the renewal duration, renewal
 * date and expiration from before and after the renewal, plus status and audit columns. Up creates
 * the table with its key and three foreign keys, then indexes each foreign key column. Down drops
 * the table, which also removes its indexes and constraints. The migration id in the attribute
 * sets where this runs among the context's other migrations.
 */
using System;
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20260105135814_addContractsRenewal")]
    public partial class addContractsRenewal : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity seed and step "1, 1" number rows 1, 2, 3 and so on. The tinyint
            // durations hold 0 to 255. The SQL defaults apply only when an insert leaves the
            // column out, so such a row gets Status 0, EmployeeCode 1 and the server's current
            // time in CreatedOn.
            migrationBuilder.CreateTable(
                name: "ContractsRenewal",
                schema: "dbo",
                columns: table => new
                {
                    ContractsRenewalCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ContractCodeOld = table.Column<int>(type: "int", nullable: false),
                    ContractCodeNew = table.Column<int>(type: "int", nullable: false),
                    RenewalDuration_Old = table.Column<byte>(type: "tinyint", nullable: false),
                    RenewalDate_Old = table.Column<DateTime>(type: "datetime", nullable: false),
                    Expiration_Old = table.Column<DateTime>(type: "datetime", nullable: false),
                    RenewalDuration_New = table.Column<byte>(type: "tinyint", nullable: false),
                    RenewalDate_New = table.Column<DateTime>(type: "datetime", nullable: false),
                    Expiration_New = table.Column<DateTime>(type: "datetime", nullable: false),
                    FingerPrint_Old = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    UserNumber_Old = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    TimeRecord_Old = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    Archive_Old = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    DeletedOn = table.Column<DateTime>(type: "datetime", nullable: true),
                    Status = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    EmployeeCode = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreatedOn = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    UpdatedBy = table.Column<int>(type: "int", nullable: true),
                    UpdatedOn = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the identity column, so the database assigns each row's key.
                    table.PrimaryKey("PK_HR_ContractsRenewal", x => x.ContractsRenewalCode);
                    // No onDelete is given, so this uses the migration builder's default of no
                    // action, and deleting a Contract row that is still named here as the new
                    // contract fails.
                    table.ForeignKey(
                        name: "FK_ContractsRenewal_ContractCodeNew",
                        column: x => x.ContractCodeNew,
                        principalSchema: "dbo",
                        principalTable: "Contract",
                        principalColumn: "ContractCode");
                    // Both contract keys point at the same Contract column, and neither cascades,
                    // so SQL Server's ban on multiple cascade paths is not hit.
                    table.ForeignKey(
                        name: "FK_ContractsRenewal_ContractCodeOld",
                        column: x => x.ContractCodeOld,
                        principalSchema: "dbo",
                        principalTable: "Contract",
                        principalColumn: "ContractCode");
                    // Because EmployeeCode defaults to 1, an insert that leaves it out succeeds
                    // only if an Employees row with code 1 exists.
                    table.ForeignKey(
                        name: "FK_ContractsRenewal_Employee",
                        column: x => x.EmployeeCode,
                        principalSchema: "dbo",
                        principalTable: "Employees",
                        principalColumn: "EmployeeCode");
                });

            // SQL Server does not index foreign key columns on its own, so each key gets an index
            // here to speed up joins and the reference check when a Contract row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ContractsRenewal_ContractCodeNew",
                schema: "dbo",
                table: "ContractsRenewal",
                column: "ContractCodeNew");

            // This index covers lookups from an old contract to its renewals.
            migrationBuilder.CreateIndex(
                name: "IX_ContractsRenewal_ContractCodeOld",
                schema: "dbo",
                table: "ContractsRenewal",
                column: "ContractCodeOld");

            // This index supports queries by employee and the reference check when an Employees
            // row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_ContractsRenewal_EmployeeCode",
                schema: "dbo",
                table: "ContractsRenewal",
                column: "EmployeeCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every renewal row. The Contract and Employees tables it
            // points to are left as they are.
            migrationBuilder.DropTable(
                name: "ContractsRenewal",
                schema: "dbo");
        }
    }
}
