using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    public partial class UpdateDataTypeCoulmBasis : Migration
    {
    }
}
