/*
 * Creates and drops the dbo.WorkQuitTypes table as one EF Core migration step. Up builds the table
 * with an identity key and the audit columns, which the model maps from the owned Audit type into
 * the same table. Down removes the table and all its rows.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class AddingWorkQuitTypeTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The identity seed and step "1, 1" give the first inserted row WorkQuitTypeCode 1 and
            // the next row 2. CreatedBy and CreationDate take server defaults when an insert
            // leaves them out.
            migrationBuilder.CreateTable(
                name: "WorkQuitTypes",
                schema: "dbo",
                columns: table => new
                {
                    WorkQuitTypeCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Serial = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    Closed = table.Column<bool>(type: "bit", nullable: true),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_WorkQuitTypes", x => x.WorkQuitTypeCode);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // No relationship in the model points at WorkQuitTypes, so no foreign key has to be
            // dropped before this.
            migrationBuilder.DropTable(
                name: "WorkQuitTypes",
                schema: "dbo");
        }
    }
}
