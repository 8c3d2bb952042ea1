/*
 * An EF Core migration for HRContext that runs one raw SQL statement when applied; its Down step
 * does nothing, so the rows changed on the way up stay as they are after a rollback.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations;

[DbContext(typeof(HRContext))]
[Migration("20251116133805_AddSetFileNumberFromEmployeeCode")]
public partial class AddSetFileNumberFromEmployeeCode : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The SQL text is built by InsertQuery when the migration runs, so editing that method
        // changes what databases that have not yet applied this migration will execute.
        migrationBuilder.Sql(InsertQuery.UpdateSetFileNumberFromEmployeeCode());
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
}
