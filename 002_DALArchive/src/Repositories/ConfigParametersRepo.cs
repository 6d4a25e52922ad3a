/*
 * Reads one configuration value by formatting the key into a query template and running it as a
 * scalar SQL query.
 */
using DAL.Archive.ApplicationContext;
using DAL.Archive.IRepositories;
using System;

namespace DAL.Archive.Repositories
{
    public class ConfigParametersRepo : IConfigParametersRepo
    {
        private ArchiveContext _context;
        public ConfigParametersRepo(ArchiveContext context)
        {
            _context = context;
        }
        public object GetConfigParameterValueByKey(string key)
        {
            // Single quotes are doubled before formatting, so a'b becomes a''b; a null key stays
            // null.
            string query = string.Format(ConfigParametersKeys.QueryGetConfigParameterValueByKey, key?.Replace("'", "''"));

            return _context.GetSqlQueryScalar(query);            

        }
    }
}
