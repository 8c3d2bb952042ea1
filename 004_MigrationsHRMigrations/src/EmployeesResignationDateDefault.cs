using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <summary>
    /// The default of Employees.ResignationDate was (((12)/(12))/(2112)), an integer division that
    /// SQL Server stores as 1900-01-01; it becomes 2112-12-12, the date the program writes for an
    /// employee who has not resigned.
    /// </summary>
    [DbContext(typeof(HRContext))]
    [Migration("20261214150000_EmployeesResignationDateDefault")]
    public partial class EmployeesResignationDateDefault : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("ALTER TABLE [dbo].[Employees] DROP CONSTRAINT [DF_Employees_ResignationDate]");
            migrationBuilder.Sql("ALTER TABLE [dbo].[Employees] ADD CONSTRAINT [DF_Employees_ResignationDate] DEFAULT ('2112-12-12T00:00:00') FOR [ResignationDate]");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("ALTER TABLE [dbo].[Employees] DROP CONSTRAINT [DF_Employees_ResignationDate]");
            migrationBuilder.Sql("ALTER TABLE [dbo].[Employees] ADD CONSTRAINT [DF_Employees_ResignationDate] DEFAULT (((12)/(12))/(2112)) FOR [ResignationDate]");
        }
    }
}
