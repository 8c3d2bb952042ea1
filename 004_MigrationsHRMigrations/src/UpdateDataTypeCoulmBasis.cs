/*
 * Changes dbo.Basis.Tax2020Code from a nullable int to nullable nvarchar(50) text, and Down
 * changes it back to int.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20260208144300_UpdateDataTypeCoulmBasis")]
    public partial class UpdateDataTypeCoulmBasis : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing numbers become their text, so 123 becomes '123'. Nulls stay null.
            migrationBuilder.AlterColumn<string>(
                name: "Tax2020Code",
                schema: "dbo",
                table: "Basis",
                type: "nvarchar(50)",
                maxLength: 50,
                nullable: true,
                oldClrType: typeof(int),
                oldType: "int",
                oldNullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Succeeds only while every stored value converts to int. '123' gives 123, but any
            // text that is not a whole number makes SQL Server reject the change.
            migrationBuilder.AlterColumn<int>(
                name: "Tax2020Code",
                schema: "dbo",
                table: "Basis",
                type: "int",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(50)",
                oldMaxLength: 50,
                oldNullable: true);
        }
    }
}
