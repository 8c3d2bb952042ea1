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
        public bool IsAuditingDataEnabled { get; set; }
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

        /// <summary>Copies the same-named readable/writable properties of source into target.</summary>
        public void CopyObject<TSrc, TDst>(TSrc source, ref TDst target)
        {
            if (source == null || target == null)
                return;
            foreach (var sourceProperty in source.GetType().GetProperties())
            {
                var targetProperty = target.GetType().GetProperty(sourceProperty.Name);
                if (sourceProperty.CanRead && targetProperty != null && targetProperty.CanWrite && sourceProperty.GetIndexParameters().Length == 0
                    && targetProperty.PropertyType.IsAssignableFrom(sourceProperty.PropertyType))
                    targetProperty.SetValue(target, sourceProperty.GetValue(source));
            }
        }

        /// <summary>One audit row per Added, Modified or Deleted entry.</summary>
        public List<AuditDataModel> GetLogEntries(List<EntityEntry> entries, LogDataModel log)
        {
            var result = new List<AuditDataModel>();
            DateTime actionDate = DateTime.Now;
            foreach (var entry in entries)
            {
                if (entry.State != EntityState.Added && entry.State != EntityState.Modified && entry.State != EntityState.Deleted)
                    continue;
                var keyValues = new Dictionary<string, object?>();
                var oldValues = new Dictionary<string, object?>();
                var newValues = new Dictionary<string, object?>();
                foreach (var property in entry.Properties)
                {
                    string name = property.Metadata.Name;
                    if (property.Metadata.IsPrimaryKey())
                        keyValues[name] = property.CurrentValue;
                    switch (entry.State)
                    {
                        case EntityState.Added:
                            newValues[name] = property.CurrentValue;
                            break;
                        case EntityState.Deleted:
                            oldValues[name] = property.OriginalValue;
                            break;
                        case EntityState.Modified:
                            if (property.IsModified)
                            {
                                oldValues[name] = property.OriginalValue;
                                newValues[name] = property.CurrentValue;
                            }
                            break;
                    }
                }
                result.Add(new AuditDataModel
                {
                    TableName = entry.Metadata.GetTableName() ?? entry.Metadata.ClrType.Name,
                    KeyValues = JsonSerializer.Serialize(keyValues),
                    Action = entry.State.ToString(),
                    OldValues = oldValues.Count == 0 ? null : JsonSerializer.Serialize(oldValues),
                    NewValues = newValues.Count == 0 ? null : JsonSerializer.Serialize(newValues),
                    UserCode = log.UserCode,
                    UserDescription = log.UserDescription,
                    UserDescriptionAr = log.UserDescriptionAr,
                    MenuCode = log.MenuCode,
                    MenuDescription = log.MenuDescription,
                    MenuDescriptionAr = log.MenuDescriptionAr,
                    IPAddress = log.IPAddress,
                    WinUserName = log.WinUserName,
                    ActionDate = actionDate
                });
            }
            return result;
        }

        /// <summary>Inserts the rows into the log database's AuditData table.</summary>
        public void Log(List<AuditDataModel> entries)
        {
            if (entries == null || entries.Count == 0)
                return;
            DapperDataLayer.Execute(_connectionString,
                "INSERT INTO AuditData (TableName, KeyValues, Action, OldValues, NewValues, UserCode, UserDescription, UserDescriptionAr, MenuCode, MenuDescription, MenuDescriptionAr, IPAddress, WinUserName, ActionDate) " +
                "VALUES (@TableName, @KeyValues, @Action, @OldValues, @NewValues, @UserCode, @UserDescription, @UserDescriptionAr, @MenuCode, @MenuDescription, @MenuDescriptionAr, @IPAddress, @WinUserName, @ActionDate)",
                entries);
        }
    }
}
