using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.HR.Migrations;

public partial class AddPayrollGroupAndInstallmentTypeAndBonusGift : Migration {
    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder) {
        // Rolling back this step drops all three tables in the dbo schema, permanently losing
        // every row they hold, so any data worth keeping must be copied out beforehand.
        migrationBuilder.DropTable(
            name: "BonusGifts",
            schema: "dbo");

        migrationBuilder.DropTable(
            name: "InstallmentTypes",
            schema: "dbo");

        migrationBuilder.DropTable(
            name: "PayrollGroups",
            schema: "dbo");
    }
}
