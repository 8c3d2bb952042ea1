// Stand-in for the maker's framework (Logging, Logging.Model), written from its callers in this repository.
// Audit rows go to the log database's AuditData table.
using System.Text.Json;
using DALTATO.Dapper;
using Logging.Model;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace Logging.Model
{
    /// <summary>Who did the change and from where; filled from DAL.HR.LogData by CopyObject.</summary>
    public class LogDataModel
    {
        public string IPAddress { get; set; }
        public int UserCode { get; set; }
        public int MenuCode { get; set; }
        public string WinUserName { get; set; }
        public string UserDescription { get; set; }
        public string UserDescriptionAr { get; set; }
        public string MenuDescription { get; set; }
        public string MenuDescriptionAr { get; set; }
    }

    /// <summary>One row of the AuditData table.</summary>
    public class AuditDataModel
    {
        public string TableName { get; set; }
        public string KeyValues { get; set; }
        public string Action { get; set; }
        public string OldValues { get; set; }
        public string NewValues { get; set; }
        public int UserCode { get; set; }
        public string UserDescription { get; set; }
        public string UserDescriptionAr { get; set; }
        public int MenuCode { get; set; }
        public string MenuDescription { get; set; }
        public string MenuDescriptionAr { get; set; }
        public string IPAddress { get; set; }
        public string WinUserName { get; set; }
        public DateTime ActionDate { get; set; }
        /// <summary>The entity the row is about; its store-generated key is known only after the save.</summary>
        internal EntityEntry Entry { get; set; }
    }
}

namespace Logging
{
    public class AuditingDataRepository
    {
        private readonly string _connectionString;

        public AuditingDataRepository(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>Copies the properties of source that target has by the same name into target.</summary>
        public void CopyObject<TSrc, TDst>(TSrc source, ref TDst target)
        {
            foreach (var sourceProperty in source.GetType().GetProperties())
                target.GetType().GetProperty(sourceProperty.Name)?.SetValue(target, sourceProperty.GetValue(source));
        }

        /// <summary>
        /// One audit row per Added, Modified or Deleted entity: an owned entry (the Audit block) is
        /// folded into its owner's row.
        /// </summary>
        public List<AuditDataModel> GetLogEntries(List<EntityEntry> entries, LogDataModel log)
        {
            var result = new List<AuditDataModel>();
            var values = new Dictionary<object, (AuditDataModel Row, Dictionary<string, object?> Old, Dictionary<string, object?> New)>(ReferenceEqualityComparer.Instance);
            DateTime actionDate = DateTime.Now;
            foreach (var entry in entries)
            {
                if (entry.State != EntityState.Added && entry.State != EntityState.Modified && entry.State != EntityState.Deleted)
                    continue;
                var owner = entry;
                while (owner.Metadata.FindOwnership() is { } ownership)
                    owner = owner.Context.ChangeTracker.Entries().First(e => e.Metadata == ownership.PrincipalEntityType
                        && ReferenceEquals(e.Navigation(ownership.PrincipalToDependent!.Name).CurrentValue, owner.Entity));
                if (!values.TryGetValue(owner.Entity, out var row))
                {
                    row = (new AuditDataModel
                    {
                        Entry = owner,
                        TableName = owner.Metadata.GetTableName() ?? owner.Metadata.ClrType.Name,
                        KeyValues = KeyValues(owner),
                        Action = (owner.State is EntityState.Added or EntityState.Modified or EntityState.Deleted ? owner.State : entry.State).ToString(),
                        UserCode = log.UserCode,
                        UserDescription = log.UserDescription,
                        UserDescriptionAr = log.UserDescriptionAr,
                        MenuCode = log.MenuCode,
                        MenuDescription = log.MenuDescription,
                        MenuDescriptionAr = log.MenuDescriptionAr,
                        IPAddress = log.IPAddress,
                        WinUserName = log.WinUserName,
                        ActionDate = actionDate
                    }, new Dictionary<string, object?>(), new Dictionary<string, object?>());
                    values[owner.Entity] = row;
                    result.Add(row.Row);
                }
                foreach (var property in entry.Properties)
                {
                    string name = property.Metadata.Name;
                    // An owned entry's key is its owner's.
                    if (entry != owner && property.Metadata.IsPrimaryKey())
                        continue;
                    switch (entry.State)
                    {
                        case EntityState.Added:
                            // EF's temporary values are none of the row's; the real key is in KeyValues.
                            if (!property.IsTemporary)
                                row.New[name] = property.CurrentValue;
                            break;
                        case EntityState.Deleted:
                            row.Old[name] = property.OriginalValue;
                            break;
                        case EntityState.Modified:
                            if (property.IsModified)
                            {
                                row.Old[name] = property.OriginalValue;
                                row.New[name] = property.CurrentValue;
                            }
                            break;
                    }
                }
            }
            foreach (var (row, oldValues, newValues) in values.Values)
            {
                row.OldValues = oldValues.Count == 0 ? null : JsonSerializer.Serialize(oldValues);
                row.NewValues = newValues.Count == 0 ? null : JsonSerializer.Serialize(newValues);
            }
            return result;
        }

        private static string KeyValues(EntityEntry entry) =>
            JsonSerializer.Serialize(entry.Properties.Where(p => p.Metadata.IsPrimaryKey()).ToDictionary(p => p.Metadata.Name, p => p.CurrentValue));

        /// <summary>Inserts the rows into the log database's AuditData table.</summary>
        public void Log(List<AuditDataModel> entries)
        {
            if (entries == null || entries.Count == 0)
                return;
            // Rows gathered before the save hold EF's temporary key for an Added entity: take the real one.
            foreach (var entry in entries.Where(e => e.Action == nameof(EntityState.Added) && e.Entry != null))
                entry.KeyValues = KeyValues(entry.Entry);
            DapperDataLayer.Execute(_connectionString,
                "INSERT INTO AuditData (TableName, KeyValues, Action, OldValues, NewValues, UserCode, UserDescription, UserDescriptionAr, MenuCode, MenuDescription, MenuDescriptionAr, IPAddress, WinUserName, ActionDate) " +
                "VALUES (@TableName, @KeyValues, @Action, @OldValues, @NewValues, @UserCode, @UserDescription, @UserDescriptionAr, @MenuCode, @MenuDescription, @MenuDescriptionAr, @IPAddress, @WinUserName, @ActionDate)",
                entries);
        }
    }
}
