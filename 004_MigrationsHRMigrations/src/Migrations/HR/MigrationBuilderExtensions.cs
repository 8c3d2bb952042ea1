using Microsoft.EntityFrameworkCore.Migrations;

namespace Migrations.HR;

public static class MigrationBuilderExtensions
{
    /// <summary>
    /// Drops the foreign key only where it exists, so the migration runs whether or not the key is present.
    /// </summary>
    public static void DropForeignKeyIfExists(this MigrationBuilder migrationBuilder, string table, string name, string schema)
    {
        migrationBuilder.Sql($@"IF EXISTS (SELECT 1 FROM sys.foreign_keys WHERE name = N'{name}' AND parent_object_id = OBJECT_ID(N'[{schema}].[{table}]'))
    ALTER TABLE [{schema}].[{table}] DROP CONSTRAINT [{name}];");
    }
}
