#pragma warning disable CS8981, CA1050, CA1707, IDE1006

namespace Migrations.HR.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Infrastructure;


    using DAL.HR.ApplicationContext;

    [DbContext(typeof(HRContext))]
    [Migration("20260105135814_addContractsRenewal")]
    public partial class addContractsRenewal : Migration
    {
    }
}
