using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20260112143213_MilitaryData_Cities_Relation")]
    public partial class MilitaryData_Cities_Relation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateIndex(
                name: "IX_MilitaryData_CityCode",
                schema: "dbo",
                table: "MilitaryData",
                column: "CityCode");

            migrationBuilder.AddForeignKey(
                name: "FK_MilitaryData_Cities",
                schema: "dbo",
                table: "MilitaryData",
                column: "CityCode",
                principalSchema: "dbo",
                principalTable: "Cities",
                principalColumn: "CityCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_MilitaryData_Cities",
                schema: "dbo",
                table: "MilitaryData");

            migrationBuilder.DropIndex(
                name: "IX_MilitaryData_CityCode",
                schema: "dbo",
                table: "MilitaryData");
        }
    }
}
