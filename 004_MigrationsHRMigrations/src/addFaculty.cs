using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class addFaculty : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
