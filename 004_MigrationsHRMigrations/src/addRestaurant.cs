/*
 * Adds the dbo.Restaurants table when the migration is applied and removes it when it is reverted.
 * Up and Down must stay mirror images so that a rollback leaves the schema as it was.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class addRestaurant : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The audit columns live in the restaurant's own table. If an insert leaves them out,
            // CreatedBy defaults to 1 and CreationDate to the server's current time.
            migrationBuilder.CreateTable(
                name: "Restaurants",
                schema: "dbo",
                columns: table => new
                {
                    RestaurantCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: true, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The key is the identity column, which starts at 1 and steps by 1, so inserts
                    // never supply it.
                    table.PrimaryKey("PK_Restaurants", x => x.RestaurantCode);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also discards every row and its audit data.
            migrationBuilder.DropTable(
                name: "Restaurants",
                schema: "dbo");
        }
    }
}
