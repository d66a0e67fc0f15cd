/*
 * Holds one row of the AuditActions set exposed by LoggingEntities, recording an accessed area,
 * time, user code, IP address, HTTP method and request data.
 */
namespace DAL.Logging
{
    using System;
    
    public class AuditAction
    {
        public System.Guid AuditID { get; set; }
        public string AreaAccessed { get; set; }
        public System.DateTime TimeAccessed { get; set; }
        public int UserCode { get; set; }
        public string IPAddress { get; set; }
        public string HttpMethod { get; set; }
        public string RequestData { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no menu code.
        /// </summary>
        public Nullable<int> MenuCode { get; set; }
        public string UserDescription { get; set; }
        public string UserDescriptionAr { get; set; }
        public string MenuDescription { get; set; }
        public string MenuDescriptionAr { get; set; }
        public string UserNameWin { get; set; }
    }
}
