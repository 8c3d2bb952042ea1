/*
 * EF Core migration on HRContext whose Up runs the raw SQL returned by
 * InsertQuery.GetPromotionsTableSetAuditValues.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using DAL.HR.ApplicationContext;

namespace Migrations.HR.Migrations;

    [DbContext(typeof(HRContext))]
    [Migration("20251229125738_ModifyPromotionsTableSetAuditValues")]
public partial class ModifyPromotionsTableSetAuditValues : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
         // Passing false for suppressTransaction runs the SQL inside the migration's transaction.
         migrationBuilder.Sql(
               InsertQuery.GetPromotionsTableSetAuditValues(),
                false);

    }

    /// <summary>
    /// Down makes no changes, so rolling back leaves the data as it is.
    /// </summary>
    protected override void Down(MigrationBuilder migrationBuilder)
    {
    }
}
