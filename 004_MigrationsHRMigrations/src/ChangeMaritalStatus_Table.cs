/*
 * Creates dbo.ChangeMaritalStatus, where each row records one marital status change for an
 * employee and links it to an employee, an old status and a new status. Up first builds the table
 * with its key and three foreign keys, then adds one index per foreign key column; the indexes
 * need the table to exist first. The foreign keys need dbo.Employees and dbo.MaritalStatus, with
 * the columns they reference, to exist already, so this migration must run after those tables are
 * created. Down drops the table again.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20260104143250_ChangeMaritalStatus_Table")]
    public partial class ChangeMaritalStatus_Table : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // OldStatus and NewStatus are tinyint because a foreign key column must match the type
            // of the MaritalCode column it references. Unlike Currencies, Closed and Serial here
            // have no default, so every insert must supply them.
            migrationBuilder.CreateTable(
                name: "ChangeMaritalStatus",
                schema: "dbo",
                columns: table => new
                {
                    ChangeMaritalStatusCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    EmployeeCode = table.Column<int>(type: "int", nullable: false),
                    OldStatus = table.Column<byte>(type: "tinyint", nullable: false),
                    NewStatus = table.Column<byte>(type: "tinyint", nullable: false),
                    EffectDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    Closed = table.Column<bool>(type: "bit", nullable: false),
                    Serial = table.Column<int>(type: "int", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The key constraint is named after the column rather than the table, so any
                    // later drop of it must use this exact name.
                    table.PrimaryKey("PK_ChangeMaritalStatusCode", x => x.ChangeMaritalStatusCode);
                    // No onDelete is given, so the relationship uses no referential action. The
                    // database therefore refuses to delete an employee who still has change rows.
                    table.ForeignKey(
                        name: "FK_ChangeMaritalStatus_Employee",
                        column: x => x.EmployeeCode,
                        principalSchema: "dbo",
                        principalTable: "Employees",
                        principalColumn: "EmployeeCode");
                    // Both status columns reference MaritalStatus.MaritalCode, so each needs its
                    // own named key. Nothing stops OldStatus and NewStatus from holding the same
                    // code.
                    table.ForeignKey(
                        name: "FK_ChangeMaritalStatus_NewMaritalStatus",
                        column: x => x.NewStatus,
                        principalSchema: "dbo",
                        principalTable: "MaritalStatus",
                        principalColumn: "MaritalCode");
                    // Same principal column as the previous key; its distinct name keeps the
                    // constraint names unique.
                    table.ForeignKey(
                        name: "FK_ChangeMaritalStatus_OldMaritalStatus",
                        column: x => x.OldStatus,
                        principalSchema: "dbo",
                        principalTable: "MaritalStatus",
                        principalColumn: "MaritalCode");
                });

            // SQL Server does not index foreign key columns by itself, so each one gets an index
            // here. This one serves lookups and delete checks by employee.
            migrationBuilder.CreateIndex(
                name: "IX_ChangeMaritalStatus_EmployeeCode",
                schema: "dbo",
                table: "ChangeMaritalStatus",
                column: "EmployeeCode");

            // Index for checks against MaritalStatus through the new status column.
            migrationBuilder.CreateIndex(
                name: "IX_ChangeMaritalStatus_NewStatus",
                schema: "dbo",
                table: "ChangeMaritalStatus",
                column: "NewStatus");

            // Index for checks against MaritalStatus through the old status column.
            migrationBuilder.CreateIndex(
                name: "IX_ChangeMaritalStatus_OldStatus",
                schema: "dbo",
                table: "ChangeMaritalStatus",
                column: "OldStatus");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its key, foreign keys and indexes, so no separate
            // drops are needed. Rows in Employees and MaritalStatus stay as they are.
            migrationBuilder.DropTable(
                name: "ChangeMaritalStatus",
                schema: "dbo");
        }
    }
}
