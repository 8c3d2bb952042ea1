using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class addKeepingAndKeepingType : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Keeping goes first because it likely holds a foreign key to KeepingTypes; dropping
            // the lookup table first would fail.
            migrationBuilder.DropTable(
                name: "Keeping",
                schema: "dbo");

            migrationBuilder.DropTable(
                name: "KeepingTypes",
                schema: "dbo");
        }
    }
}
