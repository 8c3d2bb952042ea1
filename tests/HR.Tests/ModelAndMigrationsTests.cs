using System.Text.RegularExpressions;
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Xunit;

namespace HR.Tests;

/// <summary>
/// The EF model and the SQL Server migrations, checked without a server: HRContext reads the
/// branch connection string from ConnectionManager, so it is pointed at SQL Server for the test.
/// </summary>
[Collection("App")]
public class ModelAndMigrationsTests
{
    private static T OnSqlServer<T>(Func<HRContext, T> use)
    {
        var saved = ConnectionManager.BranchConnectionString;
        ConnectionManager.BranchConnectionString = "Data Source=.;Initial Catalog=HR;Integrated Security=True;TrustServerCertificate=True";
        try
        {
            var options = new DbContextOptionsBuilder<HRContext>()
                .UseSqlServer(ConnectionManager.BranchConnectionString, x => x.MigrationsAssembly("Migrations.HR")).Options;
            using var context = new HRContext(options);
            return use(context);
        }
        finally
        {
            ConnectionManager.BranchConnectionString = saved;
        }
    }

    [Fact]
    public void The_model_maps_every_entity_to_a_table()
    {
        var tables = OnSqlServer(c => c.Model.GetEntityTypes().Where(t => !t.IsOwned()).Select(t => t.GetTableName()).ToList());
        Assert.True(tables.Count >= 99, $"{tables.Count} entity types");
        Assert.DoesNotContain(null, tables);
        Assert.Contains("Employees", tables);
        Assert.Contains("SecurityUser", tables);
        // The migrations' model snapshot is the model: no change is left without a migration.
        Assert.False(OnSqlServer(c => c.GetService<IMigrator>().HasPendingModelChanges()));
    }

    [Fact]
    public void The_migrations_script_creates_the_tables_and_seeds_of_named_migrations()
    {
        var script = OnSqlServer(c => c.GetService<IMigrator>().GenerateScript());

        Assert.Contains("CREATE TABLE [dbo].[ContractsRenewal]", script);
        Assert.Contains("CREATE TABLE [dbo].[EmployeeHealthIDCard]", script);
        Assert.Contains("N'Better Salary'", script);
        Assert.Contains("ALTER TABLE [dbo].[Employees] ADD [FileNumber] int NOT NULL", script);
        Assert.Contains("20260208144142_EmployeeGrade_Query", script);

        // The currency, tax and payroll lookup tables are in the chain, each table is created once.
        var created = Regex.Matches(script, @"CREATE TABLE (?:\[?dbo\]?\.)?\[?(#?\w+)").Select(m => m.Groups[1].Value).ToList();
        foreach (var table in new[] { "Currencies", "TaxSheet", "Salary_DetailsOld", "Accounts", "CalculateTypes", "SpecialRegister", "SystemPayments", "TaxSheetBands", "TaxTotal2023" })
            Assert.Contains(table, created);
        Assert.Equal(created.Distinct(), created);
        Assert.Matches(@"MERGE dbo\.CalculateTypes AS T\s+USING \(VALUES\s+\(10,\s+N'Amount'", script);
        // SQL Server refuses a primary key on a nullable column, and a foreign key between columns of other lengths.
        foreach (var key in new[] { "[BonusGiftCode] int NOT NULL", "[InstallmentTypeCode] nvarchar(150) NOT NULL", "[PayrollGroupCode] nvarchar(150) NOT NULL" })
            Assert.Contains(key, script);
        Assert.True(script.IndexOf("ALTER TABLE [dbo].[Basis] ALTER COLUMN [TaxTotal2023Code] nvarchar(100)") < script.IndexOf("FK_Basis_TaxTotal2023_TaxTotal2023Code"));
        Assert.Contains("DEFAULT ('2112-12-12T00:00:00') FOR [ResignationDate]", script);
        // Day rates are seeded before VacationType's key to them is checked.
        Assert.True(script.IndexOf("INSERT INTO [dbo].[DayRate]") < script.IndexOf("FK_VacationType_DayRate"));
        // Rebuilt tables keep their codes and their incoming keys with the keys' actions, and the grades' rebuild stops at its first error.
        foreach (var rebuild in new[] { "SET XACT_ABORT ON;", "INSERT INTO dbo.Tmp_EmployeeGrades (EmployeeGradeCode,", "EXEC (@a);", "ON DELETE ' + REPLACE(DeleteAction, '_', ' ')" })
            Assert.Contains(rebuild, script);
        // T-SQL has no boolean literal.
        Assert.DoesNotMatch(@"(?i)\bfalse\b", Migrations.HR.InsertQuery.GetInsertQueryForPenaltyCategories());
    }
}
