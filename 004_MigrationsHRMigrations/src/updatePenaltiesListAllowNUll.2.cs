using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class updatePenaltiesListAllowNUll : Migration
    {
    }
}
