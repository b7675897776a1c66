using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MinoTia.Security.Audit.Tests
{
    /// <summary>
    /// The audit server of the tests: receives the one datagram that an action sends to the
    /// address in App.config.
    /// </summary>
    internal static class Syslog
    {
        public static byte[] Receive(Action send)
        {
            int port = int.Parse(ConfigurationManager.AppSettings["AuditPort"]);
            using (UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, port)))
            {
                listener.Client.ReceiveTimeout = 10000;
                send();
                IPEndPoint from = null;
                return listener.Receive(ref from);
            }
        }

        public static string ReceiveText(Action send)
        {
            return Encoding.UTF8.GetString(Receive(send));
        }

        /// <summary>
        /// Checks the "&lt;PRI&gt;MMM dd HH:mm:ss HOST TAG:" header and returns the message's XML.
        /// </summary>
        public static XElement ReceiveMessage(int pri, string tag, Action send)
        {
            return Message(ReceiveText(send), pri, tag);
        }

        /// <summary>
        /// Checks the header of a received line and returns the message's XML.
        /// </summary>
        public static XElement Message(string line, int pri, string tag)
        {
            int xml = line.IndexOf("<?xml", StringComparison.Ordinal);
            Assert.True(xml > 0, line);
            Assert.Matches(Header(pri) + Regex.Escape(tag) + ":$", line.Substring(0, xml));
            return XElement.Parse(line.Substring(xml));
        }

        /// <summary>
        /// "&lt;PRI&gt;MMM dd HH:mm:ss HOST " as a pattern.
        /// </summary>
        public static string Header(int pri)
        {
            return "^<" + pri + @">[A-Z][a-z]{2} \d{2} \d{2}:\d{2}:\d{2} " + Regex.Escape(Environment.MachineName) + " ";
        }

        /// <summary>
        /// Creates the AuditLocalStorePath folder, so that the library keeps its copies there.
        /// </summary>
        public static string CreateStore()
        {
            string store = ConfigurationManager.AppSettings["AuditLocalStorePath"];
            Directory.CreateDirectory(store);
            return store;
        }

        /// <summary>
        /// The bytes of the one stored copy under the store's folder that holds the marker.
        /// </summary>
        public static byte[] StoredCopy(string folder, string marker)
        {
            string path = Path.Combine(CreateStore(), folder);
            Assert.True(Directory.Exists(path), path);
            return Directory.GetFiles(path).Select(File.ReadAllBytes)
                .Single(b => Encoding.UTF8.GetString(b).Contains(marker));
        }
    }
}
