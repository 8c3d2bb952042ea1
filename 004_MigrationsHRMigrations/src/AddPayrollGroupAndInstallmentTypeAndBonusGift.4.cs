using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20240324134159_AddPayrollGroupAndInstallmentTypeAndBonusGift")]
    public partial class AddPayrollGroupAndInstallmentTypeAndBonusGift : Migration
    {
    }
}
