/*
 * Defines an Entity Framework Core migration for HRContext that adds one table,
 * dbo.SocialInsuranceJob, keyed by a job code. Up creates the table and Down drops it, so rolling
 * back restores the earlier schema but loses any rows stored in the table.
 */
using System;
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20251117125016_AddTables01")]
    public partial class AddTables01 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the code column is required. Active is nullable, but an insert that omits it
            // gets the default false. CreatedOn has no default, so it stays null unless a value is
            // supplied.
            migrationBuilder.CreateTable(
                name: "SocialInsuranceJob",
                schema: "dbo",
                columns: table => new
                {
                    SocialInsuranceJobCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false),
                    SocialInsuranceJobName = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    Remark = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    Active = table.Column<bool>(type: "bit", nullable: true, defaultValue: false),
                    CreatedOn = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The named primary key makes each code unique, so a second job with the same
                    // code is rejected.
                    table.PrimaryKey("PK_SocialInsuranceJob_SocialInsuranceJobCode", x => x.SocialInsuranceJobCode);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also deletes its data.
            migrationBuilder.DropTable(
                name: "SocialInsuranceJob",
                schema: "dbo");
        }
    }
}
