/*
 * Defines the EF Core migration that adds a DayRate lookup table to the HR database in the dbo
 * schema and ties VacationType rows to it. Up creates the table, loads its rows from raw SQL, then
 * indexes VacationType.DayRateNumber and makes it a foreign key to DayRateCode. Down undoes these
 * steps, dropping the key before the table.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations;

[DbContext(typeof(HRContext))]
[Migration("20240722124318_AddDayRate")]
public partial class AddDayRate : Migration
{
#pragma warning disable CA1062 // Validate arguments of public methods
    /// <summary>
    /// Creates the DayRate table and seeds its rows, then indexes and links
    /// VacationType.DayRateNumber to it; the seed runs first so the codes that existing VacationType
    /// rows hold are there when the foreign key is checked.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // DayRateCode is a tinyint identity starting at 1 and stepping by 1, so it can hold at
        // most 255 codes. The SQL defaults only fill Stipend, Percentage and Date when an insert
        // leaves them out.
        migrationBuilder.CreateTable(
            name: "DayRate",
            schema: "dbo",
            columns: table => new
            {
                DayRateCode = table.Column<byte>(type: "tinyint", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                Description = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                Comments = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                Notes = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                Stipend = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                Percentage = table.Column<int>(type: "int", nullable: true, defaultValueSql: "((1))"),
                Date = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "getdate()"),
                Theres = table.Column<int>(type: "int", nullable: true),
                MODCTIMST = table.Column<DateTime>(type: "datetime", nullable: true)
            },
            constraints: table => { table.PrimaryKey("PK_DayRate", x => x.DayRateCode); });

        // The seed SQL from InsertQuery runs as given, and its rows must include every
        // DayRateNumber already stored in VacationType.
        migrationBuilder.Sql(InsertQuery.GetInsertDayRate());

        migrationBuilder.CreateIndex(
            name: "IX_VacationType_DayRateNumber",
            schema: "dbo",
            table: "VacationType",
            column: "DayRateNumber");

        // No delete action is given, so EF uses NoAction: a DayRate row still referenced by
        // VacationType cannot be deleted.
        migrationBuilder.AddForeignKey(
            name: "FK_VacationType_DayRate",
            schema: "dbo",
            table: "VacationType",
            column: "DayRateNumber",
            principalSchema: "dbo",
            principalTable: "DayRate",
            principalColumn: "DayRateCode");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The key goes first because SQL Server will not drop a table that a foreign key still
        // references.
        migrationBuilder.DropForeignKey(
            name: "FK_VacationType_DayRate",
            schema: "dbo",
            table: "VacationType");

        migrationBuilder.DropTable(
            name: "DayRate",
            schema: "dbo");

        // The index is on VacationType, so it survives the DropTable and must be removed on its
        // own.
        migrationBuilder.DropIndex(
            name: "IX_VacationType_DayRateNumber",
            schema: "dbo",
            table: "VacationType");
    }
#pragma warning restore CA1062 // Validate arguments of public methods
}
