using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20240429111002_removePenaltyCategoriesPenaltyCategoryCode")]
    public partial class removePenaltyCategoriesPenaltyCategoryCode : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_PenaltiesList_PenaltyCategories_PenaltyCategoriesPenaltyCategoryCode",
                schema: "dbo",
                table: "PenaltiesList");

            migrationBuilder.DropIndex(
                name: "IX_PenaltiesList_PenaltyCategoriesPenaltyCategoryCode",
                schema: "dbo",
                table: "PenaltiesList");

            migrationBuilder.DropColumn(
                name: "PenaltyCategoriesPenaltyCategoryCode",
                schema: "dbo",
                table: "PenaltiesList");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "PenaltyCategoriesPenaltyCategoryCode",
                schema: "dbo",
                table: "PenaltiesList",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_PenaltiesList_PenaltyCategoriesPenaltyCategoryCode",
                schema: "dbo",
                table: "PenaltiesList",
                column: "PenaltyCategoriesPenaltyCategoryCode");

            migrationBuilder.AddForeignKey(
                name: "FK_PenaltiesList_PenaltyCategories_PenaltyCategoriesPenaltyCategoryCode",
                schema: "dbo",
                table: "PenaltiesList",
                column: "PenaltyCategoriesPenaltyCategoryCode",
                principalSchema: "dbo",
                principalTable: "PenaltyCategories",
                principalColumn: "PenaltyCategoryCode");
        }
    }
}
