using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20240722102703_updateVacationType")]
    public partial class updateVacationType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The indexes are created before the foreign keys so that lookups and cascade checks
            // on these columns can use them once the keys exist.
            migrationBuilder.CreateIndex(
                name: "IX_VacationType_CentralCode",
                schema: "dbo",
                table: "VacationType",
                column: "CentralCode");

            migrationBuilder.CreateIndex(
                name: "IX_VacationType_VacationCollectCode",
                schema: "dbo",
                table: "VacationType",
                column: "VacationCollectCode");

            // Adding this key fails if any VacationType row holds a non-null CentralCode that has
            // no matching VacationCode in CentralVacationTypes, so such rows must be fixed before
            // Up runs.
            migrationBuilder.AddForeignKey(
                name: "FK_VacationType_CentralVacationType",
                schema: "dbo",
                table: "VacationType",
                column: "CentralCode",
                principalSchema: "dbo",
                principalTable: "CentralVacationTypes",
                principalColumn: "VacationCode");

            // Same rule: every non-null VacationCollectCode must already exist in
            // VacationCollectTypes, or this statement fails.
            migrationBuilder.AddForeignKey(
                name: "FK_VacationType_VacationCollectType",
                schema: "dbo",
                table: "VacationType",
                column: "VacationCollectCode",
                principalSchema: "dbo",
                principalTable: "VacationCollectTypes",
                principalColumn: "VacationCollectCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down runs in reverse order: each key is dropped before the index on its column,
            // because SQL Server may refuse to drop an index that a foreign key relies on.
            migrationBuilder.DropForeignKey(
                name: "FK_VacationType_CentralVacationType",
                schema: "dbo",
                table: "VacationType");

            migrationBuilder.DropForeignKey(
                name: "FK_VacationType_VacationCollectType",
                schema: "dbo",
                table: "VacationType");

            migrationBuilder.DropIndex(
                name: "IX_VacationType_CentralCode",
                schema: "dbo",
                table: "VacationType");

            migrationBuilder.DropIndex(
                name: "IX_VacationType_VacationCollectCode",
                schema: "dbo",
                table: "VacationType");
        }
    }
}
