using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class AddTabelAccountCalcSpecRegSysPayTaxBandTaxTotal23 : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No schema is given, so Accounts resolves in the connecting user's default schema,
            // unlike the five tables below, which are pinned to dbo.
            migrationBuilder.DropTable(
                name: "Accounts");

            // Each DropTable deletes the table's rows too, so rolling back this step discards all
            // data held in these tables.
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

            migrationBuilder.DropTable(
                name: "TaxTotal2023",
                schema: "dbo");
        }
    }
}
