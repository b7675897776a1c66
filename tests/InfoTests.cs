/*
 * Checks who the UInfo subclasses report as the caller. ClientInfo reads the remote address and
 * user of the current WCF operation, ServerInfo reads the local user and host addresses, and the
 * base GetUserName strips a domain from the user ID. A self-hosted service returns what these see
 * from inside a real call, to compare with what they give outside one.
 */
using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using Xunit;

namespace MinoTia.Security.Audit.Tests
{
    using Security = MinoTia.Security.Audit.CodeSystem.Security;

    [ServiceContract]
    public interface ICallerProbe
    {
        [OperationContract]
        string[] Describe();
    }

    public class CallerProbe : ICallerProbe
    {
        public string[] Describe()
        {
            // Runs inside the operation, so ClientInfo and AuditTrailHelper read the operation
            // context of this call.
            ClientInfo client = new ClientInfo();
            return new[]
            {
                client.GetIp(),
                client.GetUserId(),
                AuditTrailHelper.GetCallerId().UserID,
                AuditTrailHelper.GetApplicationId(Security.Application, false).UserID
            };
        }
    }

    public class InfoTests
    {
        /// <summary>
        /// Fixes GetUserId so that GetUserName, inherited from UInfo, can be tested on chosen
        /// strings.
        /// </summary>
        private class FixedInfo : UInfo
        {
            private readonly string id;

            public FixedInfo(string id)
            {
                this.id = id;
            }

            public override string GetIp()
            {
                return string.Empty;
            }

            public override string GetUserId()
            {
                return id;
            }
        }

        [Fact]
        public void ClientInfoDescribesTheCallerOfAWcfOperation()
        {
            Uri address = new Uri("http://127.0.0.1:51515/probe");
            ServiceHost host = new ServiceHost(typeof(CallerProbe), address);
            host.AddServiceEndpoint(typeof(ICallerProbe), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                ChannelFactory<ICallerProbe> factory = new ChannelFactory<ICallerProbe>(new BasicHttpBinding(), new EndpointAddress(address));
                string[] seen = factory.CreateChannel().Describe();
                factory.Close();

                Assert.Equal("127.0.0.1", seen[0]);
                // BasicHttpBinding sends no client credentials here, so the caller is reported as
                // ANONYMOUS.
                Assert.Equal("ANONYMOUS", seen[1]);
                Assert.Equal("ANONYMOUS", seen[2]);
                // Inside a call the application ID is the ServerInfo user. Outside one, below, it
                // is the machine name and the client IP is empty.
                Assert.Equal(new ServerInfo().GetUserId(), seen[3]);
            }
            finally
            {
                // Closing the host in finally frees the fixed port even when an assertion fails.
                host.Close();
            }

            Assert.Equal(string.Empty, new ClientInfo().GetIp());
            Assert.Equal(Environment.MachineName, AuditTrailHelper.GetApplicationId(Security.Application, false).UserID);
        }

        [Fact]
        public void ServerInfoDescribesTheLocalProcess()
        {
            ServerInfo server = new ServerInfo();
            Assert.Equal(Environment.UserName, server.GetUserId());

            string[] hostAddresses = Dns.GetHostAddresses(Dns.GetHostName()).Select(a => a.ToString()).ToArray();
            // GetIp joins the addresses with semicolons, and each must be one that the host name
            // resolves to.
            string[] addresses = server.GetIp().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.NotEmpty(addresses);
            Assert.All(addresses, a => Assert.Contains(a, hostAddresses));
        }

        [Fact]
        public void UserNameDropsTheDomain()
        {
            Assert.Equal("alice", new FixedInfo(@"CORP\alice").GetUserName());
            Assert.Equal("alice", new FixedInfo(@"CORP\\alice").GetUserName());
            Assert.Equal("alice", new FixedInfo("alice@corp.example").GetUserName());
            Assert.Equal("alice", new FixedInfo("alice").GetUserName());
        }
    }
}
