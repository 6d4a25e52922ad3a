/*
 * Hands out Archive repositories that all work over one ArchiveContext, and saves their staged
 * changes in a single SaveChanges call. When LogData has auditing enabled, the changed entries are
 * first read from the change tracker and enriched with user and menu names from the same context.
 * Commit writes them to the log database after a save that affected rows, while CommitTransaction
 * returns them to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DAL.Archive.ApplicationContext;
using DAL.Archive.Entities;
using DAL.Archive.IRepositories;
using DAL.Archive.Repositories;
using Microsoft.EntityFrameworkCore;
using DALTATO.ExtensionMethods;
using Logging;
using Logging.Model;

namespace DAL.Archive
{
    /// <summary>
    /// Records who made a change and from which menu. The description fields are filled by
    /// UnitOfWork.GetLogEntries, not by the caller.
    /// </summary>
    public class LogData
    {
        public string IPAddress;
        public int UserCode; // branch or project user...
        public int MenuCode;
        public string UserNameWin;
        public string UserDescription;
        public string UserDescriptionAr;
        public string MenuDescription;
        public string MenuDescriptionAr;
        public string Remarks;
        public string RemarksAr;
        public bool IsAuditingDataEnabled;
        /// <summary>
        /// When auditing is off, only the flag is set and every other field keeps its default, so
        /// the inputs are ignored and UnitOfWork skips all audit work.
        /// </summary>
        public static LogData CreateLogData(string iPAddress, int userCode, int menuCode,string userNameWin, bool IsAuditingDataEnabled)
        {
            if (IsAuditingDataEnabled)
            {
                return new LogData { IPAddress = iPAddress, UserCode = userCode,MenuCode = menuCode,UserNameWin = userNameWin ,IsAuditingDataEnabled = true };
            }
            else
            {
                return new LogData { IsAuditingDataEnabled = false };
            }
        }
    }
    public class UnitOfWork : IUnitOfWork
    {
        /// <summary>
        /// Shared by every repository handed out below. A repository's own Dispose also disposes
        /// this context, so disposing one ends the unit of work too.
        /// </summary>
        private ArchiveContext _context;
        
        /// <summary>
        /// Read from ConnectionManager on each use. Audit entries are built and written through
        /// this connection, separately from _context.
        /// </summary>
        private string LoggingConnectionString { get { return ConnectionManager.BranchLogConnectionString; } }

        /// <summary>
        /// Must be set before Commit or CommitTransaction for any auditing to happen; null means no
        /// audit.
        /// </summary>
        public LogData LogData { get; set; }

        public UnitOfWork(ArchiveContext context)
        {
            _context = context;
        }
        /// <summary>
        /// Each repository property builds a new instance on every access, all over _context, so
        /// changes staged through different repositories are saved together by one Commit.
        /// </summary>
        public IArcEmpDocumentTypeRepo<ArcEmpDocumentType> ArcEmpDocumentTypeRepo
        {
            get { return new ArcEmpDocumentTypeRepo(_context); }
        }
        public IArcEmpDocumentRepo<ArcEmpDocument> ArcEmpDocumentRepo
        {
            get { return new ArcEmpDocumentRepo(_context); }
        }
        public ICommonRepo CommonRepo
        {
            get { return new CommonRepo(_context); }
        }
        public IConfigParametersRepo ConfigParameterRepository
        {
            get
            {
                return new ConfigParametersRepo(_context);
            }
        }

        public IGenericReadRepository<City> CityRepo
        {
            get
            {
                return new GenericReadRepository<City>(_context);
            }
        }

        public IGenericReadRepository<Country> CountryRepo
        {
            get
            {
                return new GenericReadRepository<Country>(_context);
            }
        }
        public IGenericReadRepository<UserType> UserTypeRepo
        {
            get
            {
                return new GenericReadRepository<UserType>(_context);
            }
        }

        public IGenericReadRepository<SecurityUser> SecurityUserRepo
        {
            get
            {
                return new GenericReadRepository<SecurityUser>(_context);
            }
        }
        public IGenericReadRepository<SecurityGroup> SecurityGroupRepo
        {
            get
            {
                return new GenericReadRepository<SecurityGroup>(_context);
            }
        }

        public IGenericAuditRepository<Category> CategoryRepository
        {
            get
            {
                return new GenericAuditRepository<Category>(_context);
            }
        }
        public IProjectRepo<Project> ProjectRepo
        {
            get
            {
                return new ProjectRepo(_context);
            }
        }
        public IPrivaLorDocumentTypeRepo<PrivaLorDocumentType> PrivaLorDocumentTypeRepo
        {
            get
            {
                return new PrivaLorDocumentTypeRepo(_context);
            }
        }
        public IPrivilegeGroupRepo<PrivilegeGroup> PrivilegeGroupRepo
        {
            get
            {
                return new PrivilegeGroupRepo(_context);
            }
        }
        public IProjectDocumentRepo<ProjectDocument> ProjectDocumentRepo
        {
            get { return new ProjectDocumentRepo(_context); }
        }

        public IRequestDocumentRepo<RequestDocument> RequestDocumentRepo
        {
            get { return new RequestDocumentRepo(_context); }
        }

        public IGenericRepository<ProjectDocumentFile> ProjectDocumentFileRepo
        {
            get { return new GenericRepository<ProjectDocumentFile>(_context); }
        }

       

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
                return;
            if (_context == null) return;
            _context.Dispose();
            _context = null;
        }
        #endregion

        /// Bypasses context.SavingChanges() event - save changes logging data upon method success.
        public int Commit()
        {
            // Log entries are collected before SaveChanges because saving resets tracked entries
            // to Unchanged, and the Added, Modified and Deleted states read by GetLogEntries would
            // be gone.
            bool isAuditEnabled = false;
            List<AuditDataModel> logEntries = new List<AuditDataModel>();
            // Any failure while gathering audit data is swallowed so the save below still runs.
            try
            {
                isAuditEnabled = (LogData != null && LogData.IsAuditingDataEnabled);
                if (isAuditEnabled) logEntries = GetLogEntries();
            }
            catch (Exception)
            {
            }

            int result = _context.SaveChanges();
            // Logging happens only when SaveChanges reports affected rows, so a result of 0 writes
            // nothing. If SaveChanges throws, the exception propagates and no log is written.
            if (isAuditEnabled && result > 0) LogSaveChangesData(logEntries);

            return result;
        }
        /// Reads & formats context.ChangeTracker.Entities Entries.
        /// Returns empty List when no changes were made !
        private List<AuditDataModel> GetLogEntries()
        {
            try
            {
                // Only entries with pending inserts, updates or deletes are audited; unchanged and
                // detached ones are skipped.
                var modifiedEntities = _context.ChangeTracker.Entries()
                                                             .Where(p => p.State == EntityState.Added
                                                               || p.State == EntityState.Modified
                                                               || p.State == EntityState.Deleted).ToList();
                if (modifiedEntities.Count == 0) return new List<AuditDataModel>();

                // Get user section connection data ! it is needed to build the logData model.
                var user = _context.SecurityUsers.SingleOrDefault(p => p.SecurityUserCode == LogData.UserCode);
                var systemMenu = _context.SystemMenu.SingleOrDefault(p => p.SystemMenuCode == LogData.MenuCode);

                // These names are written back into the shared LogData object, so they overwrite
                // values from any earlier commit.
                LogData.UserDescription = user.Name;
                LogData.UserDescriptionAr = user.Arabic_Name;
                LogData.MenuDescription = systemMenu.Name;
                LogData.MenuDescriptionAr = systemMenu.Arabic_Name;

                // Format Log Data For saving to Archive.
                LogDataModel logData = new LogDataModel();
                // A new audit repository is created on each call over the logging connection. It
                // formats the entries here and writes them in LogSaveChangesData.
                var logManager = new AuditingDataRepository(LoggingConnectionString);
                logManager.CopyObject(LogData, ref logData);

                // Format result ! 
                return logManager.GetLogEntries(modifiedEntities, logData);
            }
            catch (Exception ex)
            {
                ex.CastMessage("GetLogEntries");
                return new List<AuditDataModel>();
            }
        }
        /// Save Changes Data Logs - add Changes Log to Archive.
        public void LogSaveChangesData(List<AuditDataModel> logEntries)
        {
            // Writing the log is best effort: any exception is swallowed, so a failed log never
            // fails a save that already succeeded.
            try
            {
                // Save log entries.
                new AuditingDataRepository(LoggingConnectionString).Log(logEntries);
            }
            catch (Exception) { }
        }
        /// Save Changes Data Logs - add Branch Changes Log.
        /// PS: returns log entries list (audit data model) since the transaction will be performed on a different database - The Case of MultiStore !
        public List<AuditDataModel> CommitTransaction()
        {
            // Captures entries the same way as Commit, but returns them even when SaveChanges
            // affected no rows, and leaves writing them to the caller.
            List<AuditDataModel> logEntries = new List<AuditDataModel>();
            try
            {
                if ((LogData != null && LogData.IsAuditingDataEnabled))
                {
                    logEntries = GetLogEntries();
                }
            }
            catch (Exception)
            {
            }

            // The affected-row count is discarded. A failure here propagates before any entries
            // are returned.
            _context.SaveChanges();

            // Since the transaction will be performed on a different database - The Case of MultiStore ! 
            // this transaction is executed on Shared Database - so will be performed by the caller function.
            return logEntries;
        }
    }
}
