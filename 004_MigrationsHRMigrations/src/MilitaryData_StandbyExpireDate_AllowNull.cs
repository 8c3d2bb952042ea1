#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(DAL.HR.ApplicationContext.HRContext))]
    [Migration("20260112095813_MilitaryData_StandbyExpireDate_AllowNull")]
    public partial class MilitaryData_StandbyExpireDate_AllowNull : Migration
    {
    }
}
