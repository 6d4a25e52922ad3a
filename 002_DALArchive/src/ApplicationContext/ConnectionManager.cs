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

namespace DAL.Archive.ApplicationContext
{
    /// <summary>
    /// Static connection state for the whole process; the server and name fields and BranchId must
    /// be set before the Set methods are called.
    /// </summary>
    public class ConnectionManager
    {
        public static string dbServer;
        public static string dbClientServer;
        public static string dbName;
        public static string logDbName;
        public static string PayrollServerName;
        public static string PayrollDataBaseName;
        public static BranchModel Branch;
        public static int ClientCode;
        public static int ActionBy ;
        public static int BranchId;
        private static string dbClientName => "SST.ERP_Client";
        public static string BranchConnectionString { get; set; }
        public static string BranchLogConnectionString { get; set; }
        public static string PayrollConnectionString { get; set; }
        public static string ErpClientConnectionString { get; set; }
        public static string CountryCode { get; set; }
        public static void SetAppConnectionString()
        {
            // Empty when the server or database name is missing, so callers must handle an empty
            // branch connection string.
            BranchConnectionString = String.IsNullOrEmpty(dbServer) || String.IsNullOrEmpty(dbName) ? String.Empty : ConnectionStringData.GetConnectionString(null, dbServer, dbName);
            // Built without the empty check and later replaced by SetPayrollConnectionString using
            // the branch's log database.
            BranchLogConnectionString = ConnectionStringData.GetConnectionString(null, dbServer, logDbName);
            ConnectionStringData.BranchConnectionString = BranchConnectionString;
            ConnectionStringData.CheckConnectionStringValid();
        }

        public static void SetPayrollConnectionString()
        {

            // Runs only when a client server is set and BranchId is positive; otherwise every
            // value stays as it was.
            if (!String.IsNullOrEmpty(dbClientServer) && BranchId > 0)
            {
                ErpClientConnectionString = ConnectionStringData.GetConnectionString(null, dbClientServer, dbClientName);
                // Branch is null when no row matches, and the next line then throws.
                Branch = DapperDataLayer.Query<BranchModel>(ErpClientConnectionString, "SELECT * FROM Branches WHERE BranchId=@BranchId", new Dictionary<string, object> { { "BranchId", BranchId } }).FirstOrDefault();
                PayrollConnectionString = ConnectionStringData.GetConnectionString(null, Branch.PayrollServerName, Branch.PayrollDataBaseName);
                BranchLogConnectionString = ConnectionStringData.GetConnectionString(null, dbServer, Branch.LogDatabaseName);
                // CountryCode is the branch setting with AppSettingId 3, or null when it is
                // absent.
                CountryCode = DapperDataLayer.Query<string>(ErpClientConnectionString, "  select ValueSetting from AppSettingsBranches where  BranchId=@BranchId and AppSettingId=3 ", new Dictionary<string, object> { { "BranchId", BranchId } }).FirstOrDefault();
            }

        }
    }
}
