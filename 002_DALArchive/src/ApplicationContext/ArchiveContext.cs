/*
 * EF Core context for the archive database, covering the document, security, employee, lookup,
 * project and privilege-group tables. OnConfiguring sets the provider from the current async
 * flow's branch connection string. The model is built from the listed entity configurations plus
 * every IEntityTypeConfiguration found in this assembly. The static ops instance builds a set of
 * options once, when the type is initialized. GetSqlQueryScalar runs raw scalar SQL over the
 * context's own connection.
 */
using Microsoft.EntityFrameworkCore;
using DAL.Archive.Entities;
using Dapper;
using DAL.Archive.DbConfiguration;
using System.Reflection;
using SqlServerStandIn;

namespace DAL.Archive.ApplicationContext
{
    public class ArchiveContext : DbContext
    {
        public ArchiveContext()
        {
        }
        public ArchiveContext(DbContextOptions<ArchiveContext> options)
            : base(options)
        {
        }
        /// <summary>
        /// Created once per process during type initialization, so its options hold whatever branch
        /// connection string the initializing flow had then, not the string of a later request.
        /// </summary>
        public static OptionsBuild ops = new OptionsBuild();
        public class OptionsBuild
        {
            public OptionsBuild()
            {
                Setting = new AppConfiguration();
                OpsBuilder = new DbContextOptionsBuilder<ArchiveContext>();
                // Sets the provider on a separate builder, using the connection string that
                // AppConfiguration copied from ConnectionManager.BranchConnectionString.
                OpsBuilder.UseSqlServerOrStandIn(Setting.sqlConnectionString);
                DbOptions = OpsBuilder.Options;
            }
            public DbContextOptionsBuilder<ArchiveContext> OpsBuilder { get; set; }
            public DbContextOptions<ArchiveContext> DbOptions { get; set; }
            private AppConfiguration Setting { get; set; }
        }
        public virtual DbSet<ArcEmpDocumentType> DocumentTypes { get; set; }
        public virtual DbSet<ArcEmpDocument> Documents { get; set; }
        public virtual DbSet<SecurityUser> SecurityUsers { get; set; }
        public virtual DbSet<SystemMenu> SystemMenu { get; set; }
        public virtual DbSet<Employee> Employees { get; set; }
        public virtual DbSet<SecurityUserEmployee> SecurityUserEmployees { get; set; }
        public virtual DbSet<UserType> UserTypes { get; set; }
        public DbSet<City> Cities { get; set; }
        public DbSet<Country> Countries { get; set; }
        public DbSet<Category> Categories { get; set; }
        public DbSet<PrivaLorDocumentType> PrivaLorDocumentTypes { get; set; }
        public DbSet<PrivaLorDocumentTypeUserType> PrivaLorDocumentTypeUserTypes { get; set; }
        public DbSet<Project> Projects { get; set; }
        public DbSet<PrivilegeGroup> PrivilegeGroups { get; set; }
        public DbSet<PrivilegeGroupUserDetail> PrivilegeGroupUserDetails { get; set; }
        public DbSet<ProjectDocument> ProjectDocuments { get; set; }
        public DbSet<ProjectDocumentFile> ProjectDocumentFiles { get; set; }
        public DbSet<RequestDocument> RequestDocuments { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            base.OnConfiguring(optionsBuilder);
            // Runs for every context instance, including those created with passed-in options, and
            // uses the current flow's branch connection string.
            optionsBuilder.UseSqlServerOrStandIn(ConnectionManager.BranchConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.ApplyConfiguration(new ArcEmpDocumentTypeConfig());
            modelBuilder.ApplyConfiguration(new ArcEmpDocumentConfig());
            modelBuilder.ApplyConfiguration(new SecurityUserConfig());
            modelBuilder.ApplyConfiguration(new EmployeeConfig());
            modelBuilder.ApplyConfiguration(new SecurityUserEmployeeConfig());
            modelBuilder.ApplyConfiguration(new CityConfig());
            modelBuilder.ApplyConfiguration(new CountryConfig());
            // The scan also picks up configurations that are not listed above, such as
            // UserTypeConfig, and applies the listed ones a second time.
            modelBuilder.ApplyConfigurationsFromAssembly(typeof(ArchiveContext).Assembly);
        }
        /// <summary>
        /// Runs raw SQL text and returns the first column of the first row, or null when there are
        /// no rows; the command is disposed and the connection closed again.
        /// </summary>
        public object GetSqlQueryScalar(string query)
        {
            // Uses the context's own connection, so the SQL runs against the branch database this
            // context is configured for.
            using var command = Database.GetDbConnection().CreateCommand();
            command.CommandText = query;
            // The finally block closes the connection even when ExecuteScalar throws. A database
            // NULL in the first cell comes back as DBNull.Value, not null.
            Database.OpenConnection();
            try { return command.ExecuteScalar(); }
            finally { Database.CloseConnection(); }
        }
    }
}
