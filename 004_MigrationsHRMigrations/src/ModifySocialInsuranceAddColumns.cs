/*
 * EF Core migration for HRContext: Up runs a raw SQL script built by InsertQuery, and Down drops
 * the Health and InsuranceBasicSalary columns from dbo.SocialInsurance.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20260119140755_ModifySocialInsuranceAddColumns")]
    public partial class ModifySocialInsuranceAddColumns : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Passing false for suppressTransaction keeps the script inside the migration's
            // transaction.
            migrationBuilder.Sql(InsertQuery.GetInsertQueryForAddCoulmSocialInsurance(), false);
        }
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping these columns discards any data already stored in them.
            migrationBuilder.DropColumn(name: "Health", table: "SocialInsurance", schema: "dbo");
            migrationBuilder.DropColumn(name: "InsuranceBasicSalary", table: "SocialInsurance", schema: "dbo");
        }
    }

}
