// Stand-in for the maker's SharedKernel.Global library: connection strings, the token key and
// shared constants, written from what this project calls.
using System.Data.Common;
using System.Text;

namespace SharedKernel.Global
{
    public enum Languages
    {
        English = 0,
        Arabic = 1,
    }

    public static class PropertiesDataTypeSQL
    {
        public static string DataTypeDateTime => "datetime";
    }

    public static class DataConstants
    {
        /// <summary>Key that signs and checks the sign-in tokens (HMAC-SHA256).</summary>
        public static byte[] TokenKeyBytes { get; } = Encoding.UTF8.GetBytes("Archive.SignIn.StandIn.TokenKey.0001");
    }

    public static class ConnectionStringData
    {
        public static string BranchConnectionString { get; set; }

        /// <summary>
        /// On these machines the server names a folder of the SQL Server stand-in and the database
        /// a file in it.
        /// </summary>
        public static string GetConnectionString(string clientKey, string server, string database)
            => $"Data Source={server}/{database}.db";

        /// <summary>Throws when the branch connection string cannot be parsed.</summary>
        public static void CheckConnectionStringValid()
            => new DbConnectionStringBuilder { ConnectionString = BranchConnectionString };
    }
}
