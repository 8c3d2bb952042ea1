#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class AddPension : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the whole Pensions table in dbo, so any stored pension rows are
            // lost.
            migrationBuilder.DropTable(
                name: "Pensions",
                schema: "dbo");
        }
    }
}
