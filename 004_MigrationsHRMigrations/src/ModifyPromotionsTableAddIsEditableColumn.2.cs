using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class ModifyPromotionsTableAddIsEditableColumn : Migration
    {
    }
}
