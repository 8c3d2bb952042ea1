namespace Migrations.HR.Migrations
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using DAL.HR.ApplicationContext;

    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20251229124742_ModifyPromotionsTableAuditAndIdentity")]
    public partial class ModifyPromotionsTableAuditAndIdentity : Migration
    {
    }
}
