/*
 * Aligns the HR database schema so the Basis table's code columns can reference their lookup
 * tables, and can undo that change. Up first gives both TaxTotal2023Code columns the same
 * nvarchar(100) type. It then indexes four Basis columns and adds a foreign key on each, with
 * Restrict on delete. Down runs the same steps in reverse order, because a column cannot be
 * altered while a key or index still depends on it.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20260114121649_UpdateRelationsBasis")]
    public partial class UpdateRelationsBasis : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Shrinks the principal key column from 450 to 100 characters so it matches the
            // referencing column on Basis, since SQL Server requires both sides of a foreign key
            // to have the same type and length. The alter fails if any stored code is longer than
            // 100 characters.
            migrationBuilder.AlterColumn<string>(
                name: "TaxTotal2023Code",
                schema: "dbo",
                table: "TaxTotal2023",
                type: "nvarchar(100)",
                maxLength: 100,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(450)");

            // Widens Basis.TaxTotal2023Code from 30 to 100 characters, which existing values
            // always fit. The column stays nullable, so a Basis row may have no TaxTotal2023
            // reference.
            migrationBuilder.AlterColumn<string>(
                name: "TaxTotal2023Code",
                schema: "dbo",
                table: "Basis",
                type: "nvarchar(100)",
                maxLength: 100,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(30)",
                oldMaxLength: 30,
                oldNullable: true);

            // Indexes each referencing column before its foreign key is added, so lookups and
            // restricted-delete checks against Basis do not have to scan the whole table.
            migrationBuilder.CreateIndex(
                name: "IX_Basis_DayRateNumber",
                schema: "dbo",
                table: "Basis",
                column: "DayRateNumber");

            migrationBuilder.CreateIndex(
                name: "IX_Basis_MandatoryCalculateType",
                schema: "dbo",
                table: "Basis",
                column: "MandatoryCalculateType");

            migrationBuilder.CreateIndex(
                name: "IX_Basis_SystemPayCode",
                schema: "dbo",
                table: "Basis",
                column: "SystemPayCode");

            migrationBuilder.CreateIndex(
                name: "IX_Basis_TaxTotal2023Code",
                schema: "dbo",
                table: "Basis",
                column: "TaxTotal2023Code");

            // Each key fails to create if an existing Basis value has no matching principal row.
            // Restrict makes the database reject deleting a principal row that Basis still
            // references, rather than cascading or nulling. The principal column must be a primary
            // key or carry a unique constraint.
            migrationBuilder.AddForeignKey(
                name: "FK_Basis_CalculateTypes_MandatoryCalculateType",
                schema: "dbo",
                table: "Basis",
                column: "MandatoryCalculateType",
                principalSchema: "dbo",
                principalTable: "CalculateTypes",
                principalColumn: "CalculateType",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_Basis_DayRate_DayRateNumber",
                schema: "dbo",
                table: "Basis",
                column: "DayRateNumber",
                principalSchema: "dbo",
                principalTable: "DayRate",
                principalColumn: "DayRateCode",
                onDelete: ReferentialAction.Restrict);

            migrationBuilder.AddForeignKey(
                name: "FK_Basis_SystemPayments_SystemPayCode",
                schema: "dbo",
                table: "Basis",
                column: "SystemPayCode",
                principalSchema: "dbo",
                principalTable: "SystemPayments",
                principalColumn: "SystemPaymentCode",
                onDelete: ReferentialAction.Restrict);

            // Added only after both TaxTotal2023Code columns were set to nvarchar(100) above,
            // because the types must match for the key to be created.
            migrationBuilder.AddForeignKey(
                name: "FK_Basis_TaxTotal2023_TaxTotal2023Code",
                schema: "dbo",
                table: "Basis",
                column: "TaxTotal2023Code",
                principalSchema: "dbo",
                principalTable: "TaxTotal2023",
                principalColumn: "TaxTotal2023Code",
                onDelete: ReferentialAction.Restrict);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Foreign keys are dropped first because they depend on both the indexes and the
            // column types that are restored below.
            migrationBuilder.DropForeignKey(
                name: "FK_Basis_CalculateTypes_MandatoryCalculateType",
                schema: "dbo",
                table: "Basis");

            migrationBuilder.DropForeignKey(
                name: "FK_Basis_DayRate_DayRateNumber",
                schema: "dbo",
                table: "Basis");

            migrationBuilder.DropForeignKey(
                name: "FK_Basis_SystemPayments_SystemPayCode",
                schema: "dbo",
                table: "Basis");

            migrationBuilder.DropForeignKey(
                name: "FK_Basis_TaxTotal2023_TaxTotal2023Code",
                schema: "dbo",
                table: "Basis");

            // Indexes are dropped before the alters, since SQL Server will not change the type of
            // an indexed column.
            migrationBuilder.DropIndex(
                name: "IX_Basis_DayRateNumber",
                schema: "dbo",
                table: "Basis");

            migrationBuilder.DropIndex(
                name: "IX_Basis_MandatoryCalculateType",
                schema: "dbo",
                table: "Basis");

            migrationBuilder.DropIndex(
                name: "IX_Basis_SystemPayCode",
                schema: "dbo",
                table: "Basis");

            migrationBuilder.DropIndex(
                name: "IX_Basis_TaxTotal2023Code",
                schema: "dbo",
                table: "Basis");

            // Restores the principal column to nvarchar(450) with no max length, which cannot
            // truncate existing data.
            migrationBuilder.AlterColumn<string>(
                name: "TaxTotal2023Code",
                schema: "dbo",
                table: "TaxTotal2023",
                type: "nvarchar(450)",
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(100)",
                oldMaxLength: 100);

            // Narrowing Basis.TaxTotal2023Code back to 30 characters fails if any row now holds a
            // longer code.
            migrationBuilder.AlterColumn<string>(
                name: "TaxTotal2023Code",
                schema: "dbo",
                table: "Basis",
                type: "nvarchar(30)",
                maxLength: 30,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(100)",
                oldMaxLength: 100,
                oldNullable: true);
        }
    }
}
