using MinoTia.Security.Audit.Message;
using System.Xml.Serialization;


namespace MinoTia.Security.Audit
{
    /// <summary>
    /// Ordinals follow declaration order, Emergency = 0 through Debug = 7, the syslog severity
    /// numbering. Reordering members changes the numbers.
    /// </summary>
    public enum AuditLevel
    {
        Emergency,
        Alert,
        Critical,
        Error,
        Warning,
        Notice,
        Information,
        Debug
    }

    /// <summary>
    /// Ordinals are the syslog facility numbers: Kernel = 0 through Cron = 9, then Local0 = 16
    /// through Local7 = 23. Inserting a member shifts every later value.
    /// </summary>
    public enum AuditFacility
    {
        Kernel,
        User,
        Mail,
        Daemon,
        Auth,
        Syslog,
        Lpr,
        News,
        UUCP,
        Cron,
        Local0 = 16,
        Local1, 
        Local2,
        Local3,
        Local4,
        Local5,
        Local6,
        Local7
    }
    
}
