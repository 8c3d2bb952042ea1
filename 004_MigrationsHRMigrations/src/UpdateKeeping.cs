using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using DAL.HR.ApplicationContext;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20251231095125_UpdateKeeping")]
    public partial class UpdateKeeping : Migration
    {
    }
}
