/*
 * Creates the dbo.Currencies table when the migration is applied and drops it when it is reverted,
 * so Down undoes Up. Up defines every column, its defaults and the primary key in a single
 * CreateTable call.
 */
namespace Migrations.HR.Migrations
{
    using DAL.HR.ApplicationContext;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    public partial class AddCurrency : Migration
    {
        /// <summary>
        /// The constructor is empty: the migration holds no state, and all of its work happens in
        /// Up and Down.
        /// </summary>
        public AddCurrency()
        {
        }

        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // CurrencyCode is a tinyint identity seeded at 1 with step 1, so codes run from 1 to
            // 255 and a 256th insert overflows. Closed defaults to 0, CreatedBy to 1 and
            // CreationDate to getdate(), so inserts may leave them out.
            migrationBuilder.CreateTable(
                name: "Currencies",
                schema: "dbo",
                columns: table => new
                {
                    CurrencyCode = table.Column<byte>(type: "tinyint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    ArabicPiaster = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Closed = table.Column<bool>(type: "bit", nullable: false, defaultValueSql: "((0))"),
                    EnglishApiaster = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    NetSalariesAccount = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: true),
                    Rate = table.Column<double>(type: "float", nullable: true),
                    Serial = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the identity column alone, so each generated code names exactly
                    // one row.
                    table.PrimaryKey("PK_Currencies", x => x.CurrencyCode);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table discards every stored currency row. Reapplying Up recreates the
            // table empty, with the identity starting again at 1.
            migrationBuilder.DropTable(
                name: "Currencies",
                schema: "dbo");
        }
    }
}
