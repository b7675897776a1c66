using System;
using System.Configuration;
using System.IO;
using System.Threading;
using MinoTia.Security.Audit.CodeSystem;
using MinoTia.Security.Audit.Message;

namespace MinoTia.Security.Audit.Example
{
    /// <summary>
    /// Sends the standard events and one query message with a contract to the audit server that
    /// App.config names, keeping copies under AuditLocalStorePath.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            Directory.CreateDirectory(ConfigurationManager.AppSettings["AuditLocalStorePath"]);

            AuditTrailHelper.LogStartEvent(Environment.UserName, "Example", AuditFacility.Local0);
            AuditTrailHelper.LogUserLogin("alice", EventIdentificationTypeEventOutcomeIndicator.Success, "Example");

            AuditMessage query = AuditTrailHelper.GetAuditMessage("Example", AuditFacility.User);
            query.EventIdentification = AuditTrailHelper.GetEventIdentification(
                XDS.Query_C, XDS.Query_CS, XDS.Query_CD,
                XDS.RegistryStoredQuery_C, XDS.RegistryStoredQuery_CS, XDS.RegistryStoredQuery_CD,
                EventIdentificationTypeEventActionCode.E, EventIdentificationTypeEventOutcomeIndicator.Success);
            query.ActiveParticipant.Add(AuditTrailHelper.GetUserId("alice"));
            AuditLogger.LogMessage(AuditLevel.Information, AuditFacility.User, "Example", query,
                InstantHelper.BuildContractDictionary("Query", "patientId=42"));

            AuditTrailHelper.LogSecurityAlert("127.0.0.1", "Example", "Certificate rejected", "Example", AuditFacility.Local0);
            AuditTrailHelper.LogStopEvent(Environment.UserName, "Example", AuditFacility.Local0);

            // The events go out on pool threads: give them time before the process ends.
            Thread.Sleep(3000);
        }
    }
}
