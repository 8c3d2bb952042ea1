/*
 * Adds the dbo.Pensions table when the migration is applied and drops it when rolled back, so Up
 * and Down must keep the same table name and schema to stay exact inverses.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class AddPension : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // PensionCode is a SQL Server identity with seed 1 and step 1, so the first inserted
            // row gets 1 and the next gets 2. When an insert omits them, Closed defaults to 0
            // (false), CreatedBy to 1 and CreationDate to the server's getdate(). Name and
            // Arabic_Name are required and capped at 250 characters.
            migrationBuilder.CreateTable(
                name: "Pensions",
                schema: "dbo",
                columns: table => new
                {
                    PensionCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Arabic_Name = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: false),
                    Closed = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "((0))"),
                    CompanyShare = table.Column<double>(type: "float", nullable: true),
                    CompanySharePayCode = table.Column<int>(type: "int", nullable: true),
                    EmployeeShare = table.Column<double>(type: "float", nullable: true),
                    EmployeeShareAdd = table.Column<double>(type: "float", nullable: true),
                    EmployeeShareAddPayCode = table.Column<int>(type: "int", nullable: true),
                    EmployeeSharePayCode = table.Column<int>(type: "int", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: false),
                    PayrollEffecta = table.Column<bool>(type: "bit", nullable: false),
                    Serial = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // No foreign keys are declared, so the pay-code columns are plain integers the
                    // database does not check against any other table.
                    table.PrimaryKey("PK_Pensions", x => x.PensionCode);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removes the table together with all of its rows, so rolling back loses every stored
            // pension record.
            migrationBuilder.DropTable(
                name: "Pensions",
                schema: "dbo");
        }
    }
}
