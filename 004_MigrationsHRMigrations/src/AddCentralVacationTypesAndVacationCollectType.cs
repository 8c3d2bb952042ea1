/*
 * Adds the dbo.VacationCollectTypes table to the HRContext database and seeds it through raw SQL
 * from InsertQuery. Up runs one SQL script, creates the table, then runs the insert script. Down
 * reverses this by dropping the table.
 */
using System;
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <summary>
    /// EF Core ties this migration to HRContext, orders it among the others by this id string and
    /// records that id once it has been applied.
    /// </summary>
    [DbContext(typeof(HRContext))]
    [Migration("20240722102440_AddCentralVacationTypesAndVacationCollectType")]
    public class AddCentralVacationTypesAndVacationCollectType : Migration
    {
        /// <summary>
        /// The order of steps matters: the insert script needs the table to exist, so it must stay
        /// after CreateTable.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This script runs before the table is created, so whatever it does comes before
            // CreateTable.
            migrationBuilder.Sql(InsertQuery.GetCheckVacationCollectTypesExistDelete());

            //--> VacationCollectTypes
            migrationBuilder.CreateTable(name: "VacationCollectTypes",
                schema: "dbo",
                columns: table => new
                {
                    VacationCollectCode = table.Column<byte>(type: "tinyint", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    VacationCollectNameTKTurkish = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    VacationCollectNameTKEnglish = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    VacationCollectDateTK = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "getdate()"),
                    VacationCollectNoteTK = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                    VacationCollectStatusTK = table.Column<bool>(type: "bit", nullable: true, defaultValueSql: "((0))"),
                    VacationCollectRowStateTK = table.Column<int>(type: "int", nullable: true, defaultValueSql: "((1))"),
                    VacationCollectRowCreateDateTK = table.Column<DateTime>(type: "datetime", nullable: true, defaultValueSql: "getdate()"),
                    VacationCollectRowCreateUserId = table.Column<int>(type: "int", nullable: true),
                    VacationCollectRowChangeDateTK = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The key is a tinyint identity starting at 1, step 1, so generated codes
                    // range from 1 to 255.
                    table.PrimaryKey("PK_VacationCollectTypes", x => x.VacationCollectCode);
                });

            //--> VacationCollectTypes-Insert
            migrationBuilder.Sql(InsertQuery.GetInsertVacationCollectTypes());
            //--< VacationCollectTypes-Insert
        }

        /// <summary>
        /// Only the table is dropped, and its seeded rows go with it. The SQL run first in Up is
        /// not undone.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            //--> VacationCollectTypes
            migrationBuilder.DropTable(name: "VacationCollectTypes",
                schema: "dbo");
            //--< VacationCollectTypes
        }
    }
}
