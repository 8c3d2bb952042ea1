using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class addEmployeeResignationReasonAndGeneralTerminatedReasons : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first because it makes ResignationReasons reference
            // GeneralTerminatedReasons, and SQL Server refuses to drop a table that a foreign key
            // still references.
            migrationBuilder.DropForeignKey(
                name: "FK_ResignationReason_GeneralTerminatedReason",
                schema: "dbo",
                table: "ResignationReasons");

            migrationBuilder.DropTable(
                name: "EmployeeResignationReasons",
                schema: "dbo");

            migrationBuilder.DropTable(
                name: "GeneralTerminatedReasons",
                schema: "dbo");

            // The index is dropped only after its foreign key is gone. The ResignationReasons
            // table itself stays.
            migrationBuilder.DropIndex(
                name: "IX_ResignationReasons_GeneralTerminatedCode",
                schema: "dbo",
                table: "ResignationReasons");
        }
    }
}
