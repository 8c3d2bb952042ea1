/*
 * An EF Core migration on HRContext. Up creates a table linking employees to resignation reasons
 * and a GeneralTerminatedReasons lookup table, and indexes their foreign-key columns. It then runs
 * the SQL returned by InsertQuery.GetGeneralTerminatedReasons and only after that links
 * ResignationReasons to the new lookup table. Down reverses these steps in dependency order.
 */
using System;
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20251224082615_addEmployeeResignationReasonAndGeneralTerminatedReasons")]
    public partial class addEmployeeResignationReasonAndGeneralTerminatedReasons : Migration
    {
        /// <summary>
        /// Order matters here. The lookup table must exist and the returned SQL must have run
        /// before the foreign key to it is added.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Each row ties one employee to one resignation reason. The identity "1, 1" means the
            // first row gets code 1, the next 2, and so on. IsActive is an int defaulting to 1,
            // not a bit. Index is tinyint, so it holds only 0 to 255.
            migrationBuilder.CreateTable(
                name: "EmployeeResignationReasons",
                schema: "dbo",
                columns: table => new
                {
                    EmployeeResignationReasonCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    EmployeeCode = table.Column<int>(type: "int", nullable: false),
                    ResignationCode = table.Column<int>(type: "int", nullable: false),
                    Index = table.Column<byte>(type: "tinyint", nullable: false),
                    IsActive = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    AddingDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    AddingUser = table.Column<int>(type: "int", nullable: true),
                    EditingDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_EmployeeResignationReasons", x => x.EmployeeResignationReasonCode);
                    // No onDelete is given, so EF emits NO ACTION. Deleting an Employee or
                    // ResignationReason that is still referenced here fails instead of cascading.
                    table.ForeignKey(
                        name: "FK_EmployeeResignationReason_Employee",
                        column: x => x.EmployeeCode,
                        principalSchema: "dbo",
                        principalTable: "Employees",
                        principalColumn: "EmployeeCode");
                    table.ForeignKey(
                        name: "FK_EmployeeResignationReason_ResignationReason",
                        column: x => x.ResignationCode,
                        principalSchema: "dbo",
                        principalTable: "ResignationReasons",
                        principalColumn: "ResignationCode");
                });

            // IsDeactive is a nullable bit defaulting to 0, while IsSaved is a non-null int
            // defaulting to 1. Both flags are set by the database when an insert omits them.
            migrationBuilder.CreateTable(
                name: "GeneralTerminatedReasons",
                schema: "dbo",
                columns: table => new
                {
                    GeneralTerminatedCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    GeneralTerminatedName = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    GeneralTerminatedShortName = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    GeneralTerminatedDescription = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    IsDeactive = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    IsSaved = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    AddingDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    AddingUser = table.Column<int>(type: "int", nullable: true),
                    EditingDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GeneralTerminatedReasons", x => x.GeneralTerminatedCode);
                });

            // GeneralTerminatedCode is indexed but not added by this migration, so
            // ResignationReasons must already have that column or this step fails.
            migrationBuilder.CreateIndex(
                name: "IX_ResignationReasons_GeneralTerminatedCode",
                schema: "dbo",
                table: "ResignationReasons",
                column: "GeneralTerminatedCode");

            migrationBuilder.CreateIndex(
                name: "IX_EmployeeResignationReasons_EmployeeCode",
                schema: "dbo",
                table: "EmployeeResignationReasons",
                column: "EmployeeCode");

            migrationBuilder.CreateIndex(
                name: "IX_EmployeeResignationReasons_ResignationCode",
                schema: "dbo",
                table: "EmployeeResignationReasons",
                column: "ResignationCode");

            // This runs between creating GeneralTerminatedReasons and adding the foreign key.
            // Whatever this SQL does to the lookup table is therefore in place before SQL Server
            // checks existing ResignationReasons rows against the new key.
            migrationBuilder.Sql(InsertQuery.GetGeneralTerminatedReasons());

            // SQL Server validates existing rows when the key is added. Any non-null
            // GeneralTerminatedCode in ResignationReasons without a matching
            // GeneralTerminatedReasons row makes this step fail.
            migrationBuilder.AddForeignKey(
                name: "FK_ResignationReason_GeneralTerminatedReason",
                schema: "dbo",
                table: "ResignationReasons",
                column: "GeneralTerminatedCode",
                principalSchema: "dbo",
                principalTable: "GeneralTerminatedReasons",
                principalColumn: "GeneralTerminatedCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This must come first, because GeneralTerminatedReasons cannot be dropped while
            // ResignationReasons still references it.
            migrationBuilder.DropForeignKey(
                name: "FK_ResignationReason_GeneralTerminatedReason",
                schema: "dbo",
                table: "ResignationReasons");

            // Dropping the table also removes its own foreign keys and indexes, so they need no
            // separate drop.
            migrationBuilder.DropTable(
                name: "EmployeeResignationReasons",
                schema: "dbo");

            migrationBuilder.DropTable(
                name: "GeneralTerminatedReasons",
                schema: "dbo");

            // Only the index is removed. The GeneralTerminatedCode column and its values stay on
            // ResignationReasons.
            migrationBuilder.DropIndex(
                name: "IX_ResignationReasons_GeneralTerminatedCode",
                schema: "dbo",
                table: "ResignationReasons");
        }
    }
}
