using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20240327140410_UpadteBankFileDesign")]
    public partial class UpadteBankFileDesign : Migration
    {
    }
}
