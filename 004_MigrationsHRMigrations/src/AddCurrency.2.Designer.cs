namespace Migrations.HR.Migrations
{
    using DAL.HR.ApplicationContext;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    public partial class AddCurrency : Migration
    {
        public AddCurrency()
        {
        }
    }
}
