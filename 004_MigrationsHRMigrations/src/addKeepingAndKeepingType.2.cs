using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::DAL.HR.ApplicationContext.HRContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20251223151011_addKeepingAndKeepingType")]
    public partial class addKeepingAndKeepingType : Migration
    {
    }
}
