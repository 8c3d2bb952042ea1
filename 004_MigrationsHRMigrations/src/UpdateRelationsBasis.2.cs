using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using DAL.HR.ApplicationContext;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20260114121649_UpdateRelationsBasis")]
    public partial class UpdateRelationsBasis : Migration
    {
    }
}
