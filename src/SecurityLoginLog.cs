/*
 * Holds one row of the SecurityLoginLogs set in LoggingEntities; its user code, login date and
 * status byte are nullable, so a row can lack any of them.
 */
namespace DAL.Logging
{
    using System;
    
    public class SecurityLoginLog
    {
        public int SecurityLoginLogCode { get; set; }
        public Nullable<int> SecurityUserCode { get; set; }
        public Nullable<System.DateTime> LoginDate { get; set; }
        public string LoginType { get; set; }
        public Nullable<byte> Status { get; set; }
        public string IPAddress { get; set; }
        public string UserDescription { get; set; }
        public string UserDescriptionAr { get; set; }
    }
}
