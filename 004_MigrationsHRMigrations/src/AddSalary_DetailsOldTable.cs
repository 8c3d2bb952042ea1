using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class AddSalary_DetailsOldTable : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the Salary_DetailsOld table, so any rows stored in it are lost.
            migrationBuilder.DropTable(
                name: "Salary_DetailsOld");
        }
    }
}
