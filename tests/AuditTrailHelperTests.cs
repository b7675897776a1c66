/*
 * Drives each AuditTrailHelper shortcut against the test listener and checks the XML that arrives.
 * The checks cover its event identification codes, the participant it names, its audit source and,
 * for alerts and contracts, the participant object whose detail carries a compressed contract in
 * base64. ReceiveMessage also checks the PRI and the tag, which show that login and logout go out
 * under SrvID.Security instead of the application name passed in.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using MinoTia.Security.Audit.CodeSystem;
using MinoTia.Security.Audit.Message;
using Xunit;

namespace MinoTia.Security.Audit.Tests
{
    public class AuditTrailHelperTests
    {
        private static string Code(XElement element)
        {
            return (string)element.Attribute("code");
        }

        /// <summary>
        /// Checks the EventID and EventTypeCode by their code attributes, and the outcome as the
        /// number written in the EventOutcomeIndicator attribute: "0" for Success and "8" for
        /// SeriousFailure, as the tests below expect.
        /// </summary>
        private static void AssertEvent(XElement message, string eventId, string eventType, string outcome)
        {
            XElement identification = message.Element("EventIdentification");
            Assert.Equal(eventId, Code(identification.Element("EventID")));
            Assert.Equal(eventType, Code(identification.Element("EventTypeCode")));
            Assert.Equal(outcome, (string)identification.Attribute("EventOutcomeIndicator"));
        }

        [Fact]
        public void StartAndStopEventsNameTheApplicationAndTheUser()
        {
            XElement start = Syslog.ReceiveMessage(29, "MyApp", () => AuditTrailHelper.LogStartEvent("alice", "MyApp", AuditFacility.Local0));
            // Start and stop share EventID 110100 and differ only in the event type code, 110120
            // against 110121.
            AssertEvent(start, "110100", "110120", "0");
            XElement application = start.Element("ActiveParticipant");
            // The user passed in becomes the ActiveParticipant's UserID, while the application
            // name becomes the AuditSourceID below.
            Assert.Equal("alice", (string)application.Attribute("UserID"));
            Assert.Equal("110150", Code(application.Element("RoleIDCode")));
            XElement source = start.Element("AuditSourceIdentification");
            Assert.Equal("MyApp", (string)source.Attribute("AuditSourceID"));
            Assert.Equal("4", Code(source.Element("AuditSourceTypeCode")));

            XElement stop = Syslog.ReceiveMessage(29, "MyApp", () => AuditTrailHelper.LogStopEvent("alice", "MyApp", AuditFacility.Local0));
            AssertEvent(stop, "110100", "110121", "0");
            Assert.Equal("alice", (string)stop.Element("ActiveParticipant").Attribute("UserID"));
        }

        [Fact]
        public void LoginAndLogoutComeFromAnEndUserInterface()
        {
            XElement login = Syslog.ReceiveMessage(29, SrvID.Security, () => AuditTrailHelper.LogUserLogin("bob", EventIdentificationTypeEventOutcomeIndicator.SeriousFailure, "MyApp"));
            AssertEvent(login, "110114", "110122", "8");
            XElement user = login.Element("ActiveParticipant");
            Assert.Equal("bob", (string)user.Attribute("UserID"));
            Assert.Equal("true", (string)user.Attribute("UserIsRequestor"));
            XElement sourceType = login.Element("AuditSourceIdentification").Element("AuditSourceTypeCode");
            Assert.Equal("1", Code(sourceType));
            Assert.Equal("End User Interface", (string)sourceType.Attribute("displayName"));

            // Logout takes no outcome argument and is expected to report "0".
            XElement logout = Syslog.ReceiveMessage(29, SrvID.Security, () => AuditTrailHelper.LogUserLogout("bob", "MyApp"));
            AssertEvent(logout, "110114", "110123", "0");
            Assert.Equal("bob", (string)logout.Element("ActiveParticipant").Attribute("UserID"));
        }

        [Fact]
        public void SecurityAlertCarriesTheErrorOnTheSenderNode()
        {
            // The alert expects PRI 25, not the 29 of the start and stop events sent at the same
            // facility. Its second argument, not the application name, becomes the requesting
            // participant.
            XElement alert = Syslog.ReceiveMessage(25, "MyApp", () => AuditTrailHelper.LogSecurityAlert("127.0.0.1", "svc", "bad cert", "MyApp", AuditFacility.Local0));
            AssertEvent(alert, "110113", "110126", "4");
            XElement receiver = alert.Element("ActiveParticipant");
            Assert.Equal("svc", (string)receiver.Attribute("UserID"));
            Assert.Equal("true", (string)receiver.Attribute("UserIsRequestor"));

            // The sending node is the participant object: its address is the ID, and its ID type
            // code 110182 is the one Security.NodeID resolves to in CodeSystemTests.
            XElement node = alert.Element("ParticipantObjectIdentification");
            Assert.Equal("127.0.0.1", (string)node.Attribute("ParticipantObjectID"));
            Assert.Equal("2", (string)node.Attribute("ParticipantObjectTypeCode"));
            Assert.Equal("110182", Code(node.Element("ParticipantObjectIDTypeCode")));
            XElement detail = node.Element("ParticipantObjectDetail");
            Assert.Equal("Alert Description", (string)detail.Attribute("id"));
            Assert.Equal("System.String", (string)detail.Attribute("type"));
            // The description is stored as a processed contract of a string, so reading it back
            // takes ContractProcessor with typeof(string).
            byte[] value = Convert.FromBase64String((string)detail.Attribute("value"));
            Assert.Equal("bad cert", new ContractProcessor(value, typeof(string)).Contract);
        }

        [Fact]
        public void ContractsGoToTheParticipantObjectThatInstantHelperMakes()
        {
            AuditMessage message = AuditTrailHelper.GetAuditMessage("MyApp", AuditFacility.User);
            message.EventIdentification = AuditTrailHelper.GetEventIdentification("990002", "Test", "Test Event", "990003", "Test", "Test Type",
                EventIdentificationTypeEventActionCode.C, EventIdentificationTypeEventOutcomeIndicator.Success);

            // Only the order pair is expected to produce a detail; the pair with a null value
            // leaves none, so one participant and one detail are expected.
            XElement received = Syslog.ReceiveMessage(14, "MyApp", () => AuditLogger.LogMessage(AuditLevel.Information, AuditFacility.User, "MyApp", message,
                InstantHelper.BuildContractDictionary("order", new Order { Id = "A-7", Quantity = 2 }, "none", null)));

            XElement participant = received.Elements("ParticipantObjectIdentification").Single();
            // The contract goes into a participant object with the ID Common.Other. Its detail is
            // keyed by the dictionary key and typed by the type's full name.
            Assert.Equal(Common.Other, (string)participant.Attribute("ParticipantObjectID"));
            XElement detail = participant.Elements("ParticipantObjectDetail").Single();
            Assert.Equal("order", (string)detail.Attribute("id"));
            Assert.Equal(typeof(Order).ToString(), (string)detail.Attribute("type"));
            Order order = (Order)new ContractProcessor(Convert.FromBase64String((string)detail.Attribute("value")), typeof(Order)).Contract;
            Assert.Equal("A-7", order.Id);
        }
    }
}
