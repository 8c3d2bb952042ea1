using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using DAL.HR.ApplicationContext;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20251229125738_ModifyPromotionsTableSetAuditValues")]
    public partial class ModifyPromotionsTableSetAuditValues : Migration
    {
    }
}
