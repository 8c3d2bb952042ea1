using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20240722102703_updateVacationType")]
    public partial class updateVacationType : Migration
    {
    }
}
