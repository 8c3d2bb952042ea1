using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.SqlServer;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    public partial class AddSetFileNumberFromEmployeeCode : Migration
    {
    }
}
