/*
 * Turns per-request server and database names into connection strings for the archive layer.
 * SetAppConnectionString builds the branch and log strings. SetPayrollConnectionString then
 * queries the client database for the branch row, derives the payroll string from it, replaces the
 * log string and reads the country code. A value set inside an async method that the caller awaits
 * does not flow back to that caller. PayrollServerName, PayrollDataBaseName, ClientCode and
 * ActionBy are plain statics shared by all flows.
 */
using DAL.Archive.Models;
using Dapper;
using Microsoft.Extensions.Configuration;
using System.Linq;
using DALTATO.Dapper;
using SharedKernel.Archive.ArchiveEntities;
using SharedKernel.Global.Dto;
using SharedKernel.Global;
using System;
using System.Collections.Generic;
using System.Threading;

namespace DAL.Archive.ApplicationContext
{
    /// <summary>
    /// Static connection state; the server and name fields and BranchId must be set before the Set
    /// methods are called. What Startup sets for a request is held per async flow, so concurrent
    /// requests each keep their own database and branch.
    /// </summary>
    public class ConnectionManager
    {
        private static readonly AsyncLocal<string> _dbServer = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> _dbClientServer = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> _dbName = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> _logDbName = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> _branchConnectionString = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> _branchLogConnectionString = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> _payrollConnectionString = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> _erpClientConnectionString = new AsyncLocal<string>();
        private static readonly AsyncLocal<string> _countryCode = new AsyncLocal<string>();
        private static readonly AsyncLocal<BranchModel> _branch = new AsyncLocal<BranchModel>();
        /// <summary>
        /// An unset BranchId reads as 0, and SetPayrollConnectionString treats 0 as no branch.
        /// </summary>
        private static readonly AsyncLocal<int> _branchId = new AsyncLocal<int>();
        public static string dbServer { get => _dbServer.Value; set => _dbServer.Value = value; }
        public static string dbClientServer { get => _dbClientServer.Value; set => _dbClientServer.Value = value; }
        public static string dbName { get => _dbName.Value; set => _dbName.Value = value; }
        public static string logDbName { get => _logDbName.Value; set => _logDbName.Value = value; }
        public static string PayrollServerName;
        public static string PayrollDataBaseName;
        public static BranchModel Branch { get => _branch.Value; set => _branch.Value = value; }
        public static int ClientCode;
        public static int ActionBy ;
        public static int BranchId { get => _branchId.Value; set => _branchId.Value = value; }
        /// <summary>
        /// Fixed client database name; combined with dbClientServer, it reaches the Branches and
        /// AppSettingsBranches tables.
        /// </summary>
        private static string dbClientName => "SST.ERP_Client";
        public static string BranchConnectionString { get => _branchConnectionString.Value; set => _branchConnectionString.Value = value; }
        public static string BranchLogConnectionString { get => _branchLogConnectionString.Value; set => _branchLogConnectionString.Value = value; }
        public static string PayrollConnectionString { get => _payrollConnectionString.Value; set => _payrollConnectionString.Value = value; }
        public static string ErpClientConnectionString { get => _erpClientConnectionString.Value; set => _erpClientConnectionString.Value = value; }
        public static string CountryCode { get => _countryCode.Value; set => _countryCode.Value = value; }
        public static void SetAppConnectionString()
        {
            // If either dbServer or dbName is null or empty, the branch string becomes
            // String.Empty instead of a built string.
            BranchConnectionString = String.IsNullOrEmpty(dbServer) || String.IsNullOrEmpty(dbName) ? String.Empty : ConnectionStringData.GetConnectionString(null, dbServer, dbName);
            // Built without that empty check. SetPayrollConnectionString may replace it later with
            // the branch's own log database.
            BranchLogConnectionString = ConnectionStringData.GetConnectionString(null, dbServer, logDbName);
            // The copy is made before CheckConnectionStringValid, which takes no arguments.
            ConnectionStringData.BranchConnectionString = BranchConnectionString;
            ConnectionStringData.CheckConnectionStringValid();
        }

        public static void SetPayrollConnectionString()
        {

            // Does nothing unless a client server is set and BranchId is positive. For example,
            // BranchId 0 leaves Branch, the payroll string and CountryCode unchanged.
            if (!String.IsNullOrEmpty(dbClientServer) && BranchId > 0)
            {
                ErpClientConnectionString = ConnectionStringData.GetConnectionString(null, dbClientServer, dbClientName);
                // Loads the branch row by id through a parameterised query and keeps the first
                // match.
                Branch = DapperDataLayer.Query<BranchModel>(ErpClientConnectionString, "SELECT * FROM Branches WHERE BranchId=@BranchId", new Dictionary<string, object> { { "BranchId", BranchId } }).FirstOrDefault();
                // The payroll server and database come from the branch row, while the log string
                // keeps dbServer and takes only its database name from the row.
                PayrollConnectionString = ConnectionStringData.GetConnectionString(null, Branch.PayrollServerName, Branch.PayrollDataBaseName);
                BranchLogConnectionString = ConnectionStringData.GetConnectionString(null, dbServer, Branch.LogDatabaseName);
                // Stores the ValueSetting of this branch's AppSettingsBranches row with
                // AppSettingId 3 as CountryCode. With no such row, CountryCode becomes null.
                CountryCode = DapperDataLayer.Query<string>(ErpClientConnectionString, "  select ValueSetting from AppSettingsBranches where  BranchId=@BranchId and AppSettingId=3 ", new Dictionary<string, object> { { "BranchId", BranchId } }).FirstOrDefault();
            }

        }
    }
}
