/*
 * Creates the Salary_DetailsOld table in Up and drops it in Down, as an Entity Framework Core
 * migration bound to HRContext. Up builds the table with its key and three foreign keys, then adds
 * one index per foreign-key column; Down removes the whole table.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20260208144200_AddSalary_DetailsOldTable")]
    public partial class AddSalary_DetailsOldTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SerialAuto is a SQL Server identity with seed 1 and step 1, so the first row gets 1
            // and the next gets 2. LinkSerial, NewAmount and CurrencyCode default to 0 when an
            // insert leaves them out. The four nvarchar(255) text columns are non-null and have no
            // default, so every insert must supply them.
            migrationBuilder.CreateTable(
                name: "Salary_DetailsOld",
                columns: table => new
                {
                    SerialAuto = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PromotionCode = table.Column<int>(type: "int", nullable: false),
                    EmployeeCode = table.Column<int>(type: "int", nullable: true),
                    BandCode = table.Column<int>(type: "int", nullable: true),
                    Amount = table.Column<double>(type: "float", nullable: true),
                    LinkSerial = table.Column<double>(type: "float", nullable: true, defaultValue: 0.0),
                    NewAmount = table.Column<double>(type: "float", nullable: true, defaultValue: 0.0),
                    CurrencyCode = table.Column<byte>(type: "tinyint", nullable: true, defaultValue: (byte)0),
                    CurrencyAmount = table.Column<double>(type: "float", nullable: true),
                    NewCurrencyAmount = table.Column<double>(type: "float", nullable: true),
                    EnglishAmount = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    ArabicAmount = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    EnglishNewAmount = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false),
                    ArabicNewAmount = table.Column<string>(type: "nvarchar(255)", maxLength: 255, nullable: false)
                },
                constraints: table =>
                {
                    // Rows are keyed only by the generated SerialAuto, so nothing here stops two
                    // rows with the same promotion, employee and band.
                    table.PrimaryKey("PK_Salary_DetailsOld", x => x.SerialAuto);
                    // Restrict makes deleting a Basis row fail while any detail row points to it.
                    // BandCode is nullable, so a row may carry no band at all.
                    table.ForeignKey(
                        name: "FK_Salary_DetailsOld_Basis_BandCode",
                        column: x => x.BandCode,
                        principalSchema: "dbo",
                        principalTable: "Basis",
                        principalColumn: "BandCode",
                        onDelete: ReferentialAction.Restrict);
                    // EmployeeCode is also nullable and restricted, so a referenced employee
                    // cannot be deleted until its detail rows are removed or cleared.
                    table.ForeignKey(
                        name: "FK_Salary_DetailsOld_Employees_EmployeeCode",
                        column: x => x.EmployeeCode,
                        principalSchema: "dbo",
                        principalTable: "Employees",
                        principalColumn: "EmployeeCode",
                        onDelete: ReferentialAction.Restrict);
                    // PromotionCode is the only required foreign key. No principalSchema is given,
                    // so Promotions resolves in the model's default schema rather than the
                    // explicit dbo used above.
                    table.ForeignKey(
                        name: "FK_Salary_DetailsOld_Promotions_PromotionCode",
                        column: x => x.PromotionCode,
                        principalTable: "Promotions",
                        principalColumn: "PromotionCode",
                        onDelete: ReferentialAction.Restrict);
                });

            // These indexes come after CreateTable because they need the table to exist. They back
            // the three foreign-key columns used in joins and restrict checks.
            migrationBuilder.CreateIndex(
                name: "IX_Salary_DetailsOld_BandCode",
                table: "Salary_DetailsOld",
                column: "BandCode");

            migrationBuilder.CreateIndex(
                name: "IX_Salary_DetailsOld_EmployeeCode",
                table: "Salary_DetailsOld",
                column: "EmployeeCode");

            migrationBuilder.CreateIndex(
                name: "IX_Salary_DetailsOld_PromotionCode",
                table: "Salary_DetailsOld",
                column: "PromotionCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its key, foreign keys and indexes, along with any
            // rows it holds.
            migrationBuilder.DropTable(
                name: "Salary_DetailsOld");
        }
    }
}
