namespace Migrations.HR.Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::DAL.HR.ApplicationContext.HRContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20240402085926_Upadtemigramtion")]
    public partial class Upadtemigramtion : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
