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
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // PromotionCode becomes the identity key in the model only: SQL Server cannot add
            // IDENTITY to an existing column in place, so the schema change is the audit columns.
            migrationBuilder.AddColumn<int>(
                name: "CreatedBy",
                table: "Promotions",
                type: "int",
                nullable: false,
                defaultValueSql: "((1))");

            migrationBuilder.AddColumn<DateTime>(
                name: "CreationDate",
                table: "Promotions",
                type: "datetime",
                nullable: false,
                defaultValueSql: "getdate()");

            migrationBuilder.AddColumn<int>(
                name: "ModifiedBy",
                table: "Promotions",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "ModificationDate",
                table: "Promotions",
                type: "datetime",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CreatedBy",
                table: "Promotions");

            migrationBuilder.DropColumn(
                name: "CreationDate",
                table: "Promotions");

            migrationBuilder.DropColumn(
                name: "ModifiedBy",
                table: "Promotions");

            migrationBuilder.DropColumn(
                name: "ModificationDate",
                table: "Promotions");
        }
    }
}
