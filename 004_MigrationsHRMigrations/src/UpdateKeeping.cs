using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using DAL.HR.ApplicationContext;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20251231095125_UpdateKeeping")]
    public partial class UpdateKeeping : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<double>(
                name: "KeepingCount",
                schema: "dbo",
                table: "Keeping",
                type: "float",
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: "KeepingDescriptionNumber",
                schema: "dbo",
                table: "Keeping",
                type: "nvarchar(200)",
                maxLength: 200,
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "KeepingCount",
                schema: "dbo",
                table: "Keeping");

            migrationBuilder.DropColumn(
                name: "KeepingDescriptionNumber",
                schema: "dbo",
                table: "Keeping");
        }
    }
}
