using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20240418110605_updateTabelNameLanthAndrequired")]
    public partial class updateTabelNameLanthAndrequired : Migration
    {
    }
}
