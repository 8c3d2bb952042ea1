using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using Domain.Auth.Entities;
using Domain.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20240610111531_UpdateContract")]
    public partial class UpdateContract : Migration
    {
        public UpdateContract()
        {
        }
    }
}
