/*
 * Adds six lookup and reference tables to the HR database and fills four of them with starting
 * rows. Up creates Accounts in the default schema and the other five in dbo, each with the same
 * audit columns (Closed, CreatedBy, CreationDate, ModifiedBy, ModificationDate). It then runs four
 * raw SQL scripts from InsertQuery, which must come after the CreateTable steps because they
 * insert into those tables. Down drops all six tables, which also discards the seeded rows. The
 * DbContext attribute ties this migration to HRContext.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20260114121600_AddTabelAccountCalcSpecRegSysPayTaxBandTaxTotal23")]
    public partial class AddTabelAccountCalcSpecRegSysPayTaxBandTaxTotal23 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Accounts is keyed by a caller-supplied code of up to 50 characters rather than an
            // identity, so every insert must supply AccountCode and a repeated code fails on the
            // primary key. No schema is given, so the table lands in the connection's default
            // schema. RemoveCostCenter is non-null with a constant default of false. Closed is
            // nullable and defaults to 0 only when an insert omits it, so an explicit NULL is
            // still stored. CreatedBy defaults to 1 and CreationDate to the server's getdate()
            // value.
            migrationBuilder.CreateTable(
                name: "Accounts",
                columns: table => new
                {
                    AccountCode = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    Name = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    Arabic_Name = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    AccountType = table.Column<byte>(type: "tinyint", nullable: true),
                    CostCenterLine = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    FixedTCode3 = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    FixedTCode4 = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    AccountTypeText = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    RemoveCostCenter = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    Closed = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Accounts", x => x.AccountCode);
                });

            // CalculateType is an int identity seeded at 1 and stepping by 1, so the database
            // assigns keys 1, 2, 3 in insert order. Name and Arabic_Name are both required, up to
            // 150 characters each.
            migrationBuilder.CreateTable(
                name: "CalculateTypes",
                schema: "dbo",
                columns: table => new
                {
                    CalculateType = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Closed = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The key constraint is named CalculateType, the same as its column, so any
                    // later step that drops or alters the key by name must use that exact name.
                    table.PrimaryKey("CalculateType", x => x.CalculateType);
                });

            // RegisterSheetCode is a tinyint identity, so generated keys run from 1 up to 255, and
            // generating one more fails with an arithmetic overflow. No seed script in Up targets
            // this table, so it starts empty.
            migrationBuilder.CreateTable(
                name: "SpecialRegister",
                schema: "dbo",
                columns: table => new
                {
                    RegisterSheetCode = table.Column<byte>(type: "tinyint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Closed = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The constraint name RegisterSheet1Code differs from the column name, and
                    // later steps that refer to the key by name must use it as written.
                    table.PrimaryKey("RegisterSheet1Code", x => x.RegisterSheetCode);
                });

            // SystemPaymentCode, like the other tinyint identities here, caps generated keys at
            // 255.
            migrationBuilder.CreateTable(
                name: "SystemPayments",
                schema: "dbo",
                columns: table => new
                {
                    SystemPaymentCode = table.Column<byte>(type: "tinyint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Closed = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SystemPayments", x => x.SystemPaymentCode);
                });

            // TaxSheetCode is also a tinyint identity starting at 1, with the same 255-key
            // ceiling.
            migrationBuilder.CreateTable(
                name: "TaxSheetBands",
                schema: "dbo",
                columns: table => new
                {
                    TaxSheetCode = table.Column<byte>(type: "tinyint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Closed = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("TaxSheetCode", x => x.TaxSheetCode);
                });

            // TaxTotal2023Code is a string key with no identity, so its values come from whatever
            // inserts the rows. Its nvarchar(450) length is 900 bytes at two bytes per character,
            // which matches SQL Server's 900-byte limit for a clustered index key.
            migrationBuilder.CreateTable(
                name: "TaxTotal2023",
                schema: "dbo",
                columns: table => new
                {
                    TaxTotal2023Code = table.Column<string>(type: "nvarchar(450)", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Closed = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TaxTotal2023", x => x.TaxTotal2023Code);
                });

            // Each Sql call executes the string returned by InsertQuery exactly as given, so the
            // seed rows depend entirely on that text. These calls run in the order written, after
            // every table above exists.
            migrationBuilder.Sql(InsertQuery.GetInsertQueryForCalculateTypes());

            migrationBuilder.Sql(InsertQuery.GetInsertQueryForSystemPayment());

            migrationBuilder.Sql(InsertQuery.GetInsertQueryForTaxSheetBandCode());

            // The TaxTotal2023 rows must carry their own key values, because that table has no
            // identity to generate them.
            migrationBuilder.Sql(InsertQuery.GetInsertQueryForTaxTotal2023());
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Tables are dropped in the same order they were created. No foreign keys are declared
            // between them in Up, so this order can change freely. Dropping also removes the rows
            // seeded in Up, so applying the migration again reseeds the tables from scratch.
            migrationBuilder.DropTable(
                name: "Accounts");

            migrationBuilder.DropTable(
                name: "CalculateTypes",
                schema: "dbo");

            migrationBuilder.DropTable(
                name: "SpecialRegister",
                schema: "dbo");

            migrationBuilder.DropTable(
                name: "SystemPayments",
                schema: "dbo");

            migrationBuilder.DropTable(
                name: "TaxSheetBands",
                schema: "dbo");

            // The dbo schema here must match the schema Up used for TaxTotal2023. Accounts, by
            // contrast, is dropped without a schema, just as it was created.
            migrationBuilder.DropTable(
                name: "TaxTotal2023",
                schema: "dbo");
        }
    }
}
