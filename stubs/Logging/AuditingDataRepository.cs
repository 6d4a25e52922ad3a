// Stand-in for the maker's Logging library: turns the change tracker's entries into audit rows
// and writes them to the AuditData table of the log database.
using Dapper;
using Logging.Model;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using SqlServerStandIn;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Logging
{
    public class AuditDataModel
    {
        public int UserCode { get; set; }
        public string UserDescription { get; set; }
        public string UserDescriptionAr { get; set; }
        public int MenuCode { get; set; }
        public string MenuDescription { get; set; }
        public string MenuDescriptionAr { get; set; }
        public string IPAddress { get; set; }
        public string UserNameWin { get; set; }
        public string TableName { get; set; }
        public string Action { get; set; }
        public string OldValues { get; set; }
        public string NewValues { get; set; }
        public DateTime ActionDate { get; set; }
        // An added row's keys are known only once it is saved, so its new values are read in Log.
        internal EntityEntry AddedEntry;
    }

    public class AuditingDataRepository
    {
        private readonly string _connectionString;

        public AuditingDataRepository(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>Copies the public fields and properties that both types name alike.</summary>
        public void CopyObject<TSource, TTarget>(TSource source, ref TTarget target)
        {
            object boxed = target;
            foreach (var field in typeof(TTarget).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var from = typeof(TSource).GetField(field.Name);
                if (from != null) field.SetValue(boxed, from.GetValue(source));
            }
            foreach (var property in typeof(TTarget).GetProperties().Where(p => p.CanWrite))
            {
                var from = typeof(TSource).GetProperty(property.Name);
                if (from != null) property.SetValue(boxed, from.GetValue(source));
            }
            target = (TTarget)boxed;
        }

        public List<AuditDataModel> GetLogEntries(List<EntityEntry> entries, LogDataModel logData)
        {
            return entries.Select(entry => new AuditDataModel
            {
                UserCode = logData.UserCode,
                UserDescription = logData.UserDescription,
                UserDescriptionAr = logData.UserDescriptionAr,
                MenuCode = logData.MenuCode,
                MenuDescription = logData.MenuDescription,
                MenuDescriptionAr = logData.MenuDescriptionAr,
                IPAddress = logData.IPAddress,
                UserNameWin = logData.UserNameWin,
                TableName = entry.Metadata.GetTableName(),
                Action = entry.State.ToString(),
                OldValues = entry.State == EntityState.Added ? null : Values(entry.OriginalValues),
                NewValues = entry.State == EntityState.Deleted ? null : Values(entry.CurrentValues),
                ActionDate = DateTime.Now,
                AddedEntry = entry.State == EntityState.Added ? entry : null,
            }).ToList();
        }

        private static string Values(PropertyValues values)
            => JsonSerializer.Serialize(values.Properties.ToDictionary(p => p.Name, p => values[p]),
                new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });

        public void Log(List<AuditDataModel> logEntries)
        {
            if (logEntries == null || logEntries.Count == 0) return;
            foreach (var entry in logEntries.Where(e => e.AddedEntry != null))
                entry.NewValues = Values(entry.AddedEntry.CurrentValues);
            using var connection = StandInConnection.Create(_connectionString);
            connection.Execute(@"INSERT INTO AuditData (UserCode, UserDescription, UserDescriptionAr, MenuCode, MenuDescription,
                MenuDescriptionAr, IPAddress, UserNameWin, TableName, Action, OldValues, NewValues, ActionDate)
                VALUES (@UserCode, @UserDescription, @UserDescriptionAr, @MenuCode, @MenuDescription, @MenuDescriptionAr,
                @IPAddress, @UserNameWin, @TableName, @Action, @OldValues, @NewValues, @ActionDate)", logEntries);
        }
    }
}
