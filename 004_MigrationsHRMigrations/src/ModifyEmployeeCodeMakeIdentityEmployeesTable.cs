/*
 * Registers an EF Core migration for HRContext, ordered by its timestamped ID, whose Up step runs
 * raw SQL supplied by InsertQuery against the Employees data.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore;
using DAL.HR.ApplicationContext;

#nullable disable
namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20251125121703_ModifyEmployeeCodeMakeIdentityEmployeesTable")]
    public partial class ModifyEmployeeCodeMakeIdentityEmployeesTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The SQL string is executed as-is; EF does not parse it, so whatever schema change it
            // makes appears in no model operation here.
            migrationBuilder.Sql(InsertQuery.AlterEmployeesEmployeeCodeToBeIdentity());
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
