using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class ModifySocialInsuranceAddColumns : Migration
    {
    }
}
