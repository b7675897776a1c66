/*
 * Sends plain-text and audit messages through AuditLogger to the local listener in Syslog and
 * checks the received header, tag and body. It then finds the copy that the library stored in its
 * local folder. Each test marks its messages with a fresh GUID, so StoredCopy can pick out the one
 * file that holds it among copies left by earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using MinoTia.Security.Audit.Message;
using Xunit;

#pragma warning disable 618 // the synchronous overloads are obsolete, and still what the queue calls

namespace MinoTia.Security.Audit.Tests
{
    public class AuditLoggerTests
    {
        [Fact]
        public void PlainTextMessageGoesOutWithOrWithoutTagAndIsStoredAsGeneric()
        {
            Syslog.CreateStore();
            string marker = Guid.NewGuid().ToString();

            string tagged = Syslog.ReceiveText(() => AuditLogger.LogMessage(AuditLevel.Warning, AuditFacility.Local0, "MyApp", "tagged " + marker));
            // The PRI follows syslog's facility × 8 + severity: Local0 16 with Warning 4 gives
            // 132, and below, Auth 4 with Notice 5 gives 37. The tag is followed by a colon with
            // no space.
            Assert.Matches(Syslog.Header(132) + "MyApp:tagged " + marker + "$", tagged);
            // A plain-text copy is byte-for-byte the datagram and is filed under GenericMessage.
            Assert.Equal(Encoding.UTF8.GetBytes(tagged), Syslog.StoredCopy("GenericMessage", "tagged " + marker));

            string untagged = Syslog.ReceiveText(() => AuditLogger.LogMessage(AuditLevel.Notice, AuditFacility.Auth, "untagged " + marker));
            Assert.Matches(Syslog.Header(37) + "untagged " + marker + "$", untagged);
            // Called only for its checks: Single fails if no file, or more than one, holds the
            // marker.
            Syslog.StoredCopy("GenericMessage", "untagged " + marker);
        }

        [Fact]
        public void AuditMessageGoesOutWithoutByteOrderMarkAndIsStoredUnderItsEventCode()
        {
            Syslog.CreateStore();
            string marker = Guid.NewGuid().ToString();
            AuditMessage message = new AuditMessage();
            message.EventIdentification = new EventIdentificationType(
                new CodedValueType("990001", "Test", "Test Event"), new List<CodedValueType>(),
                EventIdentificationTypeEventActionCode.R, DateTime.UtcNow, EventIdentificationTypeEventOutcomeIndicator.Success);
            message.AuditSourceIdentification = new List<AuditSourceIdentificationType>
            {
                new AuditSourceIdentificationType(new List<CodedValueType>(), null, marker)
            };

            byte[] datagram = Syslog.Receive(() => AuditLogger.LogMessage(AuditLevel.Error, AuditFacility.User, "MyApp", message));
            // The datagram starts with the '<' of the PRI, so no byte order mark precedes it.
            Assert.Equal((byte)'<', datagram[0]);
            XElement received = Syslog.Message(Encoding.UTF8.GetString(datagram), 11, "MyApp");
            Assert.Equal("990001", (string)received.Element("EventIdentification").Element("EventID").Attribute("code"));
            Assert.Equal(marker, (string)received.Element("AuditSourceIdentification").Attribute("AuditSourceID"));

            byte[] copy = Syslog.StoredCopy("990001", marker);
            // The stored copy, filed under the event code, is the datagram with the UTF-8 byte
            // order mark in front.
            Assert.Equal(Encoding.UTF8.GetPreamble().Concat(datagram), copy);

            string untagged = Syslog.ReceiveText(() => AuditLogger.LogMessage(AuditLevel.Error, AuditFacility.User, message));
            Assert.Matches(Syslog.Header(11) + "<\\?xml", untagged);
        }
    }
}
