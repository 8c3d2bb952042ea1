/*
 * EF Core migration for HRContext that reshapes dbo.EmployeeGrades when applied. It runs SQL from
 * InsertQuery first, then adds four nullable audit columns, copies MDT into CreationDate,
 * backfills the rest, makes CreationDate required with defaults, and finally drops MDT.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20260208144142_EmployeeGrade_Query")]
    public partial class EmployeeGrade_Query: Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql(InsertQuery.RebuildEmployeeGradesTable());
           
            // Each ADD is guarded by a sys.columns check, so a column that already exists is
            // skipped instead of raising an error.
            migrationBuilder.Sql(@"
            IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name='CreationDate' AND object_id=OBJECT_ID('dbo.EmployeeGrades'))
                ALTER TABLE dbo.EmployeeGrades ADD CreationDate DATETIME NULL;

            IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name='CreatedBy' AND object_id=OBJECT_ID('dbo.EmployeeGrades'))
                ALTER TABLE dbo.EmployeeGrades ADD CreatedBy INT NULL;

            IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name='ModifiedBy' AND object_id=OBJECT_ID('dbo.EmployeeGrades'))
                ALTER TABLE dbo.EmployeeGrades ADD ModifiedBy INT NULL;

            IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name='ModificationDate' AND object_id=OBJECT_ID('dbo.EmployeeGrades'))
                ALTER TABLE dbo.EmployeeGrades ADD ModificationDate DATETIME NULL;
            ");

          
            // This runs as its own batch after the columns exist, and copies the old MDT values
            // before MDT is dropped. Rows whose MDT is null keep a null CreationDate here.
            migrationBuilder.Sql(@"
            UPDATE dbo.EmployeeGrades
            SET CreationDate = MDT
            WHERE MDT IS NOT NULL;
            ");

          
            // The backfill must come before the NOT NULL change, or that ALTER fails on leftover
            // nulls. For example, a row with a null MDT gets the migration's GETDATE(). The
            // defaults apply only to later inserts.
            migrationBuilder.Sql(@"
           
            UPDATE dbo.EmployeeGrades
            SET CreationDate = GETDATE()
            WHERE CreationDate IS NULL;

           
            ALTER TABLE dbo.EmployeeGrades
            ALTER COLUMN CreationDate DATETIME NOT NULL;

           
            ALTER TABLE dbo.EmployeeGrades
            ADD CONSTRAINT DF_EmployeeGrades_CreationDate 
            DEFAULT (GETDATE()) FOR CreationDate;

            ALTER TABLE dbo.EmployeeGrades
            ADD CONSTRAINT DF_EmployeeGrades_CreatedBy 
            DEFAULT (1) FOR CreatedBy;

           
            IF EXISTS (
                SELECT 1 FROM sys.columns 
                WHERE name='MDT' 
                  AND object_id=OBJECT_ID('dbo.EmployeeGrades')
            )
                ALTER TABLE dbo.EmployeeGrades DROP COLUMN MDT;
            ");

        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
    }
