using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20251224130201_DeleteSerialFromEmployeeResignationReason")]
    public partial class DeleteSerialFromEmployeeResignationReason : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Index is the per-employee serial that addEmployeeResignationReasonAndGeneralTerminatedReasons created.
            migrationBuilder.DropColumn(
                name: "Index",
                schema: "dbo",
                table: "EmployeeResignationReasons");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<byte>(
                name: "Index",
                schema: "dbo",
                table: "EmployeeResignationReasons",
                type: "tinyint",
                nullable: false,
                defaultValue: (byte)0);
        }
    }
}
