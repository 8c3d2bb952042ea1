/*
 * Makes the ItemNumber column of dbo.PenaltiesList accept nulls while keeping its nvarchar(50)
 * type, and Down makes it required again. EF Core finds the migration through its DbContext and
 * Migration attributes, and runs Up or Down when the database is moved past it or back before it.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20240610111531_UpdateContract")]
    public partial class UpdateContract : Migration
    {
        /// <summary>
        /// Does nothing beyond what the implicit constructor would do. EF Core creates migrations
        /// through a public parameterless constructor.
        /// </summary>
        public UpdateContract()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only nullability changes here. The old type and length are repeated so the generated
            // ALTER COLUMN keeps nvarchar(50).
            migrationBuilder.AlterColumn<string>(
                name: "ItemNumber",
                schema: "dbo",
                table: "PenaltiesList",
                type: "nvarchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(50)",
                oldMaxLength: 50);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Restores NOT NULL and gives the column an empty-string default, which inserts that
            // leave ItemNumber out receive.
            migrationBuilder.AlterColumn<string>(
                name: "ItemNumber",
                schema: "dbo",
                table: "PenaltiesList",
                type: "nvarchar(50)",
                maxLength: 50,
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "nvarchar(50)",
                oldMaxLength: 50,
                oldNullable: true);
        }
    }
}
