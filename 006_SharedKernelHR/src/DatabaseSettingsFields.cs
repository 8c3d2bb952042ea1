/*
 * Holds the database schema name "dbo" as a shared static property.
 */
namespace SharedKernel.HR
{
    public static class DatabaseSettingsFields
    {
        public static string Schema_dbo { get => "dbo"; }
    }
}
