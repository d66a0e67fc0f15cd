/*
 * Holds one row of the AuditDatas set in LoggingEntities: a table name with old and new values, an
 * entity id, an optional master entity id and table, plus user, time and menu details.
 */
namespace DAL.Logging
{
    using System;
    
    public class AuditData
    {
        public System.Guid AuditID { get; set; }
        public string AuditType { get; set; }
        public string TableName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public System.DateTime TimeAccessed { get; set; }
        public int UserCode { get; set; }
        public string EntityId { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// Paired with MasterTableName; both are plain strings, so either can be null on its own.
        /// </summary>
        public string MasterEntityId { get; set; }
        public string MasterTableName { get; set; }
        public Nullable<int> MenuCode { get; set; }
        public string RemarksAr { get; set; }
        public string UserDescription { get; set; }
        public string UserDescriptionAr { get; set; }
        public string MenuDescription { get; set; }
        public string MenuDescriptionAr { get; set; }
        public string IPAddress { get; set; }
        public string UserNameWin { get; set; }
    }
}
