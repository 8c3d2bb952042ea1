using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20260111101448_AddEmployeeHealthIDCardTable")]
    public partial class AddEmployeeHealthIDCardTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "EmployeeHealthIDCard",
                schema: "dbo",
                columns: table => new
                {
                    EmployeeCode = table.Column<int>(type: "int", nullable: false),
                    CardNumber = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    IssuePlace = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: true),
                    IssueDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    IssueDateHijri = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    ExpireDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ExpireDateHijri = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                    HealthIDTypeCode = table.Column<int>(type: "int", nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmployeeHealthIDCard", x => x.EmployeeCode);
                    table.ForeignKey(
                        name: "FK_EmployeeHealthIDCard_Employees_EmployeeCode",
                        column: x => x.EmployeeCode,
                        principalSchema: "dbo",
                        principalTable: "Employees",
                        principalColumn: "EmployeeCode");
                    table.ForeignKey(
                        name: "FK_EmployeeHealthIDCard_HealthIDType_HealthIDTypeCode",
                        column: x => x.HealthIDTypeCode,
                        principalSchema: "dbo",
                        principalTable: "HealthIDType",
                        principalColumn: "HealthIDTypeCode");
                });

            migrationBuilder.CreateIndex(
                name: "IX_EmployeeHealthIDCard_HealthIDTypeCode",
                schema: "dbo",
                table: "EmployeeHealthIDCard",
                column: "HealthIDTypeCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "EmployeeHealthIDCard",
                schema: "dbo");
        }
    }
}
