/*
 * Creates three standalone lookup tables in the dbo schema of the HR database (bonus gifts,
 * installment types and payroll groups) when the migration is applied, and drops them when it is
 * reverted. Up and Down mirror each other table for table, and no table here declares a foreign
 * key to another, so each can be created or dropped on its own. All three share one column
 * pattern: an identity ID, a code used as the primary key, descriptive text, an active flag, an
 * ordering number and audit columns.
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
    [Migration("20240324134159_AddPayrollGroupAndInstallmentTypeAndBonusGift")]
    public partial class AddPayrollGroupAndInstallmentTypeAndBonusGift : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Value bounds and amounts are nullable float columns, except BonusGiftTotalValue,
            // which is an int and so holds whole numbers only. When an insert omits them, SQL
            // Server fills the defaults: IsActive becomes 0 (false), Order becomes 1, and
            // IsActiveDate takes the server time of the insert through getdate().
            migrationBuilder.CreateTable(
                name: "BonusGifts",
                schema: "dbo",
                columns: table => new
                {
                    BonusGiftID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    BonusGiftCode = table.Column<int>(type: "int", nullable: false),
                    BonusGiftNameAr = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    BonusGiftName = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                    BonusGiftFullName = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                    BonusGiftMinValue = table.Column<double>(type: "float", nullable: true),
                    BonusGiftMaxValue = table.Column<double>(type: "float", nullable: true),
                    BonusGiftTotalValue = table.Column<int>(type: "int", nullable: true),
                    BonusGiftMonthlyValue = table.Column<double>(type: "float", nullable: true),
                    BonusGiftDailyValue = table.Column<double>(type: "float", nullable: true),
                    BonusGiftIsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "((0))"),
                    BonusGiftOrder = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    BonusGiftIsActiveDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    BonusGiftCreatedBy = table.Column<int>(type: "int", nullable: true),
                    BonusGiftCreatedAt = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the code, not the identity ID, so the caller must supply a
                    // distinct BonusGiftCode for every row; it is a plain int with no identity
                    // annotation, so inserting a second row with code 5 is rejected by the key.
                    table.PrimaryKey("PK_BonusGifts", x => x.BonusGiftCode);
                });

            // Code, name and description are all required nvarchar(150) columns, so inserting a
            // row with any of them null, or longer than 150 characters, fails at the database. The
            // defaults for IsActive, Order and IsActiveDate match those of BonusGifts.
            migrationBuilder.CreateTable(
                name: "InstallmentTypes",
                schema: "dbo",
                columns: table => new
                {
                    InstallmentTypeID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    InstallmentTypeCode = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    InstallmentTypeName = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    InstallmentTypeDescription = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    InstallmentTypeIsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "((0))"),
                    InstallmentTypeOrder = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    InstallmentTypeIsActiveDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    InstallmentTypeCreatedBy = table.Column<int>(type: "int", nullable: true),
                    InstallmentTypeCreatedAt = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // Keyed on the text code, which must be unique per row; the identity
                    // InstallmentTypeID is generated automatically but carries no key constraint
                    // here.
                    table.PrimaryKey("PK_InstallmentTypes", x => x.InstallmentTypeCode);
                });

            // Same layout and defaults as InstallmentTypes, with required code, name and
            // description text of at most 150 characters.
            migrationBuilder.CreateTable(
                name: "PayrollGroups",
                schema: "dbo",
                columns: table => new
                {
                    PayrollGroupID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PayrollGroupCode = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    PayrollGroupName = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    PayrollGroupDescription = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    PayrollGroupIsActive = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "((0))"),
                    PayrollGroupOrder = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    PayrollGroupIsActiveDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    PayrollGroupCreatedBy = table.Column<int>(type: "int", nullable: true),
                    PayrollGroupCreatedAt = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // As with the other two tables, the code rather than the identity
                    // PayrollGroupID is the primary key, so duplicate codes are rejected.
                    table.PrimaryKey("PK_PayrollGroups", x => x.PayrollGroupCode);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a table deletes every row in it, so reverting this migration loses all
            // bonus gift data.
            migrationBuilder.DropTable(
                name: "BonusGifts",
                schema: "dbo");

            // No foreign keys link these tables, so this drop does not depend on the one before
            // it.
            migrationBuilder.DropTable(
                name: "InstallmentTypes",
                schema: "dbo");

            // Removes the last of the three tables created in Up, leaving the schema as it was
            // before this migration.
            migrationBuilder.DropTable(
                name: "PayrollGroups",
                schema: "dbo");
        }
    }
}
