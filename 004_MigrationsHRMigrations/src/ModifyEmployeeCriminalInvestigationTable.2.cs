using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20260113101100_ModifyEmployeeCriminalInvestigationTable")]
    public partial class ModifyEmployeeCriminalInvestigationTable : Microsoft.EntityFrameworkCore.Migrations.Migration
    {

    }
}
