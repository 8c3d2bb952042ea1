namespace Migrations.HR.Migrations
{
    using Microsoft.EntityFrameworkCore.Migrations;

    public partial class AddForeignKeys01 : Migration
    {
        /// <summary>
        /// EF Core creates migrations by reflection through a public parameterless constructor.
        /// </summary>
        public AddForeignKeys01()
        {
        }
    }
}
