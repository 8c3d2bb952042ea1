using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20260111101448_AddEmployeeHealthIDCardTable")]
    public partial class AddEmployeeHealthIDCardTable : Migration
    {
    }
}
