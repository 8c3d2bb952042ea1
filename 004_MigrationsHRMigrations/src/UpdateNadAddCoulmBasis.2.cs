using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using DAL.HR.ApplicationContext;

#nullable disable

#pragma warning disable CA1814 // Предпочитает использовать многомерные массивы вместо массивов массивов

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20260114101420_UpdateNadAddCoulmBasis")]
    public partial class UpdateNadAddCoulmBasis : Migration
    {
    }
}
