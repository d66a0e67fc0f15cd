/*
 * Exposes the four logging tables as DbSets over an Entity Framework model loaded from metadata
 * resources, not built by Code First.
 */
namespace DAL.Logging
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class LoggingEntities : DbContext
    {
        /// <summary>
        /// Only this constructor disables lazy loading and automatic change detection; the
        /// parameterless one keeps the defaults.
        /// </summary>
        public LoggingEntities(string connectionString)
            : base("metadata=res://DAL.Logging;provider=System.Data.SqlClient;provider connection string='" + connectionString + "'")
        {
            base.Configuration.LazyLoadingEnabled = false;
            base.Configuration.AutoDetectChangesEnabled = false;
        }
        /// <summary>
        /// Resolves LoggingEntities as a named connection string in the application config.
        /// </summary>
        public LoggingEntities()
            : base("name=LoggingEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<AuditAction> AuditActions { get; set; }
        public virtual DbSet<AuditData> AuditDatas { get; set; }
        public virtual DbSet<ForeignerAuditAction> ForeignerAuditActions { get; set; }
        public virtual DbSet<SecurityLoginLog> SecurityLoginLogs { get; set; }
    }
}
