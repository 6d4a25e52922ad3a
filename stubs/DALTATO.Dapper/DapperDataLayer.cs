// Stand-in for the maker's DALTATO.Dapper: runs SQL through Dapper with the values as parameters.
using Dapper;
using SqlServerStandIn;
using System.Collections.Generic;
using System.Linq;

namespace DALTATO.Dapper
{
    public static class DapperDataLayer
    {
        public static IEnumerable<T> Query<T>(string connectionString, string sql, Dictionary<string, object> parameters)
        {
            using var connection = StandInConnection.Create(connectionString);
            return connection.Query<T>(sql, parameters == null ? null : new DynamicParameters(parameters)).ToList();
        }
    }
}
