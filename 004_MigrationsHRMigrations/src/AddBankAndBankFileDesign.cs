/*
 * Adds an Entity Framework Core migration that creates two SQL Server tables in the dbo schema:
 * BankFileDesign, and Banks, which links to it. Up builds BankFileDesign first because Banks holds
 * a foreign key to it, and Banks also points at an existing Currencies table. Up then indexes both
 * foreign key columns on Banks. Down undoes the work in reverse order, dropping Banks before
 * BankFileDesign so that no foreign key still refers to a table being dropped.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20240327104151_AddBankAndBankFileDesign")]
    public partial class AddBankAndBankFileDesign : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // BankFileNumber is an identity that starts at 1 and grows by 1. Closed defaults to 0,
            // CreatedBy to 1 and CreationDate to the server's getdate(), and each default is used
            // only when an insert leaves that column out. FileSort and FileType are tinyint, so
            // they hold 0 to 255, while the line and column counts are nullable ints.
            migrationBuilder.CreateTable(
                name: "BankFileDesign",
                schema: "dbo",
                columns: table => new
                {
                    BankFileNumber = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    AddGosiToIncomeAndDeduction = table.Column<bool>(type: "bit", nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    BankCondition = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    Closed = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "((0))"),
                    DetailsColumnsCount = table.Column<int>(type: "int", nullable: true),
                    FileSort = table.Column<byte>(type: "tinyint", nullable: true),
                    FileType = table.Column<byte>(type: "tinyint", nullable: true),
                    FirstLineColumnsCount = table.Column<int>(type: "int", nullable: true),
                    LastLineColumnsCount = table.Column<int>(type: "int", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    SecondLineColumnsCount = table.Column<int>(type: "int", nullable: true),
                    Serial = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    ShowBanksFilter = table.Column<bool>(type: "bit", nullable: false),
                    ShowFoundationsFilter = table.Column<bool>(type: "bit", nullable: false),
                    ShowMainAddedFilter = table.Column<bool>(type: "bit", nullable: false),
                    ShowSelectDateRequired = table.Column<bool>(type: "bit", nullable: false),
                    ThirdLineColumnsCount = table.Column<int>(type: "int", nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key on BankFileNumber is the principal column that
                    // Banks.ExportFileType refers to, so this table must exist before the Banks
                    // table is created.
                    table.PrimaryKey("PK_BankFileDesign", x => x.BankFileNumber);
                });

            // BankCode is a tinyint identity with seed 1 and increment 1, so it can number at most
            // 255 banks (1 through 255) before the next insert overflows and fails. The audit
            // columns at the end use the same defaults as in BankFileDesign.
            migrationBuilder.CreateTable(
                name: "Banks",
                schema: "dbo",
                columns: table => new
                {
                    BankCode = table.Column<byte>(type: "tinyint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CurrencyCode = table.Column<byte>(type: "tinyint", nullable: true),
                    ExportFileType = table.Column<int>(type: "int", nullable: true),
                    AccountNumber = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    AccountNumber2 = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    ArbStringNet = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                    BankAddress = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    BankNet = table.Column<double>(type: "float", nullable: true),
                    BankShortName = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    Branch = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    CompanyAddress = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    CompanyCode = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    EmployeesCountDigits = table.Column<int>(type: "int", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    NetSalariesAccount = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    OutOfExportBankFile = table.Column<bool>(type: "bit", nullable: false),
                    Serial = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    SpecialText1 = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    SpecialText2 = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    SpecialText3 = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    Stop = table.Column<bool>(type: "bit", nullable: false),
                    StringNet = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                    TotalAmountFormat = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the single tinyint BankCode column, so any table that refers to a
                    // bank must use a tinyint column too.
                    table.PrimaryKey("PK_Banks", x => x.BankCode);
                    // CurrencyCode is nullable, so a bank may have no currency. Because no
                    // onDelete is given, the constraint uses NoAction, and SQL Server rejects the
                    // delete of a currency that a bank still refers to. dbo.Currencies must
                    // already exist with a CurrencyCode key of a matching type, or this migration
                    // fails.
                    table.ForeignKey(
                        name: "FK_Banks_CurrencyCode",
                        column: x => x.CurrencyCode,
                        principalSchema: "dbo",
                        principalTable: "Currencies",
                        principalColumn: "CurrencyCode");
                    // ExportFileType is an int so that it matches BankFileDesign.BankFileNumber.
                    // It is nullable, so a bank need not have a file design. NoAction applies here
                    // as well, so a design that a bank still uses cannot be deleted.
                    table.ForeignKey(
                        name: "FK_Banks_ExportFileType",
                        column: x => x.ExportFileType,
                        principalSchema: "dbo",
                        principalTable: "BankFileDesign",
                        principalColumn: "BankFileNumber");
                });

            // SQL Server does not index foreign key columns on its own. This index supports
            // lookups of banks by currency and the check SQL Server runs when a currency row is
            // deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Banks_CurrencyCode",
                schema: "dbo",
                table: "Banks",
                column: "CurrencyCode");

            // This index serves the same purpose for ExportFileType, where it speeds up finding
            // the banks that use a given file design.
            migrationBuilder.CreateIndex(
                name: "IX_Banks_ExportFileType",
                schema: "dbo",
                table: "Banks",
                column: "ExportFileType");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Banks is dropped first, because while it exists its FK_Banks_ExportFileType
            // constraint blocks dropping BankFileDesign. Dropping the table also removes its
            // indexes and foreign keys.
            migrationBuilder.DropTable(
                name: "Banks",
                schema: "dbo");

            // BankFileDesign can be dropped once no constraint refers to it. The Currencies table
            // is left untouched, since this migration did not create it.
            migrationBuilder.DropTable(
                name: "BankFileDesign",
                schema: "dbo");
        }
    }
}
