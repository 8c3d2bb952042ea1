/*
 * An Entity Framework Core migration that adds the FineSpecializations table in the dbo schema on
 * Up and removes it on Down, so applying then reverting it leaves the database as it was before.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class AddingFineSpecializationTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key column is a SQL Server identity starting at 1 and stepping by 1; CreatedBy
            // falls back to 1 and CreationDate to the server's getdate() when inserts omit them,
            // while Closed is nullable but defaults to false.
            migrationBuilder.CreateTable(
                name: "FineSpecializations",
                schema: "dbo",
                columns: table => new
                {
                    FineSpecializationCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Serial = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(1500)", maxLength: 1500, nullable: true),
                    Arabic_Name = table.Column<string>(type: "nvarchar(1500)", maxLength: 1500, nullable: true),
                    Closed = table.Column<bool>(type: "bit", nullable: true, defaultValue: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key sits on the identity column, so each row gets a unique
                    // generated code.
                    table.PrimaryKey("PK_FineSpecializations", x => x.FineSpecializationCode);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every row it holds, so rolling back this migration loses
            // that data.
            migrationBuilder.DropTable(
                name: "FineSpecializations",
                schema: "dbo");
        }
    }
}
