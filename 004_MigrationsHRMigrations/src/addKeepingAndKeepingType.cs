/*
 * Entity Framework Core migration that adds two dbo tables for HR: a lookup of keeping types, and
 * a per-employee keeping table that references both the existing Employees table and that lookup.
 * Up must create KeepingTypes before Keeping, because Keeping's foreign key names KeepingTypes as
 * its principal table. It then indexes both foreign key columns, and Down undoes the work in
 * reverse order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::DAL.HR.ApplicationContext.HRContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20251223151011_addKeepingAndKeepingType")]
    public partial class addKeepingAndKeepingType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // KeepingTypeCode is an identity column seeded at 1 with step 1, so SQL Server assigns
            // codes 1, 2, 3 and so on, and inserts must not supply it. When an insert omits them,
            // Closed defaults to 0, CreatedBy to 1 and CreationDate to the server's getdate().
            migrationBuilder.CreateTable(
                name: "KeepingTypes",
                schema: "dbo",
                columns: table => new
                {
                    KeepingTypeCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Serial = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Closed = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    CentralCode = table.Column<int>(type: "int", nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The key name is given explicitly instead of using EF's default naming, so
                    // any later migration that drops or alters this key must use exactly this
                    // name.
                    table.PrimaryKey("PK_HR_KeepingTypes", x => x.KeepingTypeCode);
                });

            // Serial here is a required int, whereas KeepingTypes.Serial is a nullable
            // nvarchar(max). KeepingTypeCode is not nullable, so every row must point at an
            // existing keeping type, and Retrieve defaults to 0 when omitted.
            migrationBuilder.CreateTable(
                name: "Keeping",
                schema: "dbo",
                columns: table => new
                {
                    KeepingCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Serial = table.Column<int>(type: "int", nullable: false),
                    EmployeeCode = table.Column<int>(type: "int", nullable: false),
                    FromDate = table.Column<DateTime>(type: "datetime", nullable: false),
                    KeepingValue = table.Column<double>(type: "float", nullable: true),
                    KeepingDeception = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                    Retrieve = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    RetrieveDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    KeepingTypeCode = table.Column<int>(type: "int", nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HR_Keeping", x => x.KeepingCode);
                    // No onDelete argument is passed, so both constraints use NoAction. SQL Server
                    // then rejects deleting an Employees or KeepingTypes row that Keeping rows
                    // still reference. The Employees table with its EmployeeCode key must already
                    // exist when this runs.
                    table.ForeignKey(
                        name: "FK_Keeping_Employee",
                        column: x => x.EmployeeCode,
                        principalSchema: "dbo",
                        principalTable: "Employees",
                        principalColumn: "EmployeeCode");
                    table.ForeignKey(
                        name: "FK_Keeping_KeepingType",
                        column: x => x.KeepingTypeCode,
                        principalSchema: "dbo",
                        principalTable: "KeepingTypes",
                        principalColumn: "KeepingTypeCode");
                });

            // SQL Server does not index foreign key columns on its own. These non-unique indexes
            // speed up fetching one employee's or one type's keeping rows, and the reference
            // checks made when a parent row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Keeping_EmployeeCode",
                schema: "dbo",
                table: "Keeping",
                column: "EmployeeCode");

            migrationBuilder.CreateIndex(
                name: "IX_Keeping_KeepingTypeCode",
                schema: "dbo",
                table: "Keeping",
                column: "KeepingTypeCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Keeping goes first because it holds a foreign key to KeepingTypes; dropping
            // the lookup table first would fail.
            migrationBuilder.DropTable(
                name: "Keeping",
                schema: "dbo");

            // Dropping the tables also removes their keys, the two indexes from Up and all stored
            // rows, so rolling back loses every keeping record.
            migrationBuilder.DropTable(
                name: "KeepingTypes",
                schema: "dbo");
        }
    }
}
