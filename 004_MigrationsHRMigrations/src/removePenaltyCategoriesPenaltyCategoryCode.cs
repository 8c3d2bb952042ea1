using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20240429111002_removePenaltyCategoriesPenaltyCategoryCode")]
    public partial class removePenaltyCategoriesPenaltyCategoryCode : Migration
    {
    }
}
