using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class updatePenaltiesListAllowNUll : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_PenaltiesList_PenaltyCategories",
                schema: "dbo",
                table: "PenaltiesList");

            migrationBuilder.DropIndex(
                name: "IX_PenaltiesList_PenaltyCategoryCode",
                schema: "dbo",
                table: "PenaltiesList");

            migrationBuilder.AlterColumn<string>(
                name: "Name",
                schema: "dbo",
                table: "PenaltiesList",
                type: "nvarchar(150)",
                maxLength: 150,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(255)",
                oldMaxLength: 255);

            migrationBuilder.AlterColumn<bool>(
                name: "IgnoreDelayedDays",
                schema: "dbo",
                table: "PenaltiesList",
                type: "bit",
                nullable: true,
                oldClrType: typeof(bool),
                oldType: "bit");

            migrationBuilder.AlterColumn<string>(
                name: "Arabic_Name",
                schema: "dbo",
                table: "PenaltiesList",
                type: "nvarchar(150)",
                maxLength: 150,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(250)",
                oldMaxLength: 250);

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

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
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

            migrationBuilder.AlterColumn<string>(
                name: "Name",
                schema: "dbo",
                table: "PenaltiesList",
                type: "nvarchar(255)",
                maxLength: 255,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(150)",
                oldMaxLength: 150);

            migrationBuilder.AlterColumn<bool>(
                name: "IgnoreDelayedDays",
                schema: "dbo",
                table: "PenaltiesList",
                type: "bit",
                nullable: false,
                defaultValue: false,
                oldClrType: typeof(bool),
                oldType: "bit",
                oldNullable: true);

            migrationBuilder.AlterColumn<string>(
                name: "Arabic_Name",
                schema: "dbo",
                table: "PenaltiesList",
                type: "nvarchar(250)",
                maxLength: 250,
                nullable: false,
                oldClrType: typeof(string),
                oldType: "nvarchar(150)",
                oldMaxLength: 150);

            migrationBuilder.CreateIndex(
                name: "IX_PenaltiesList_PenaltyCategoryCode",
                schema: "dbo",
                table: "PenaltiesList",
                column: "PenaltyCategoryCode");

            migrationBuilder.AddForeignKey(
                name: "FK_PenaltiesList_PenaltyCategories",
                schema: "dbo",
                table: "PenaltiesList",
                column: "PenaltyCategoryCode",
                principalSchema: "dbo",
                principalTable: "PenaltyCategories",
                principalColumn: "PenaltyCategoryCode");
        }
    }
}
