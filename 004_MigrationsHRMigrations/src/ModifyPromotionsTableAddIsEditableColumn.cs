/*
 * Adds a required IsEditable flag to Promotions, fills it in for existing rows, and removes it
 * again when rolled back.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20260104122745_ModifyPromotionsTableAddIsEditableColumn")]
    public partial class ModifyPromotionsTableAddIsEditableColumn : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<bool>(
                name: "IsEditable",
                table: "Promotions",
                type: "bit",
                nullable: false,
                defaultValue: false);
            // This runs after the column exists, so every existing row starts as false and only
            // rows with closed = 0 become editable.
            migrationBuilder.Sql("UPDATE Promotions set IsEditable=1 where closed =0");

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column loses any edited flag values; reapplying Up derives them again
            // from closed.
            migrationBuilder.DropColumn(
                name: "IsEditable",
                table: "Promotions");
        }
    }
}
