/*
 * Holds one row of the ForeignerAuditActions set in LoggingEntities, with AuditAction's access
 * fields but naming the user by ForeignerUserCode and carrying no menu or UserNameWin fields.
 */
namespace DAL.Logging
{
    using System;
    
    public class ForeignerAuditAction
    {
        public System.Guid AuditID { get; set; }
        public string AreaAccessed { get; set; }
        public System.DateTime TimeAccessed { get; set; }
        public int ForeignerUserCode { get; set; }
        public string IPAddress { get; set; }
        public string HttpMethod { get; set; }
        public string RequestData { get; set; }
        public string UserDescription { get; set; }
        public string UserDescriptionAr { get; set; }
    }
}
