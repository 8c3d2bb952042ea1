using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20251224130201_DeleteSerialFromEmployeeResignationReason")]
    public partial class DeleteSerialFromEmployeeResignationReason : Migration
    {
    }
}
