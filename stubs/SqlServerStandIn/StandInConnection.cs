// SQL Server stand-in: SQL Server cannot run on these machines, so a "Data Source=<folder>/<db>.db"
// connection string opens a SQLite file instead. A file that does not exist yet is created from
// Databases/<db>.sql, and commands run the T-SQL forms that the project's SQL uses.
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public class StandInConnection : SqliteConnection
    {
        private static readonly object CreateLock = new object();

        public StandInConnection(string connectionString) : base(connectionString)
        {
            var file = new SqliteConnectionStringBuilder(connectionString).DataSource;
            lock (CreateLock)
            {
                if (File.Exists(file)) return;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                var script = Script("Databases/" + Path.GetFileNameWithoutExtension(file) + ".sql");
                using var create = new SqliteConnection(connectionString);
                create.Open();
                if (script == null) return;
                using var command = create.CreateCommand();
                command.CommandText = script;
                command.ExecuteNonQuery();
            }
        }

        public static bool IsStandIn(string connectionString)
            => connectionString != null && Regex.IsMatch(connectionString, @"^\s*Data Source=.*\.db\s*$", RegexOptions.IgnoreCase);

        /// <summary>The stand-in for a stand-in connection string, a SQL Server connection otherwise.</summary>
        public static DbConnection Create(string connectionString)
            => IsStandIn(connectionString) ? new StandInConnection(connectionString) : new Microsoft.Data.SqlClient.SqlConnection(connectionString);

        internal static string Script(string name)
        {
            using var stream = typeof(StandInConnection).Assembly.GetManifestResourceStream(name);
            if (stream == null) return null;
            using var reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }

        public override SqliteCommand CreateCommand()
            => new StandInCommand { Connection = this, CommandTimeout = DefaultTimeout, Transaction = Transaction };
    }

    public class StandInCommand : SqliteCommand
    {
        private static readonly Regex Top = new Regex(@"\bTOP\s*\(\s*(\d+)\s*\)", RegexOptions.IgnoreCase);

        /// <summary>TOP (n) becomes LIMIT n, N'…' becomes '…' and [dbo]. is dropped.</summary>
        public override string CommandText
        {
            get => base.CommandText;
            set
            {
                var text = value ?? "";
                var top = Top.Match(text);
                if (top.Success)
                    text = Top.Replace(text, "", 1).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value;
                text = Regex.Replace(text, @"(?<![\w'])N'", "'");
                base.CommandText = text.Replace("[dbo].", "");
            }
        }

        /// <summary>A stored procedure runs the body in Procedures/&lt;name&gt;.sql.</summary>
        public override CommandType CommandType
        {
            get => base.CommandType;
            set
            {
                if (value == CommandType.StoredProcedure)
                    base.CommandText = StandInConnection.Script("Procedures/" + base.CommandText + ".sql")
                        ?? throw new SqliteException("Could not find stored procedure '" + base.CommandText + "'.", 2812);
                else
                    base.CommandType = value;
            }
        }
    }

    public static class StandInDbContextOptionsExtensions
    {
        /// <summary>Replaces UseSqlServer: a stand-in connection string opens SQLite, any other SQL Server.</summary>
        public static DbContextOptionsBuilder UseSqlServerOrStandIn(this DbContextOptionsBuilder builder, string connectionString)
        {
            if (!StandInConnection.IsStandIn(connectionString))
                return builder.UseSqlServer(connectionString);
            return builder.UseSqlite(new StandInConnection(connectionString), contextOwnsConnection: true)
                .ConfigureWarnings(w => w.Ignore(RelationalEventId.AmbientTransactionWarning));
        }
    }
}
