/*
 * Reports this host's own addresses and the Windows identity the code runs under, and caches the
 * identity for GetUserName.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Principal;

namespace MinoTia.Security.Audit
{
	public class ServerInfo : UInfo
	{

		public override string GetIp()
		{
			string ret = string.Empty;
			try
			{
				string hostName = Dns.GetHostName();
				IPAddress[] addresses = Dns.GetHostAddresses(hostName);
				// A single address is returned alone, and several are each followed by a
				// semicolon, so two give "a;b;". No addresses, or a DNS failure, give an empty
				// string.
				if (addresses.Length == 1)
				{
					ret = addresses[0].ToString();

				}
				//e posibil sa aiba mai mult de o placa de retea
				else
					for (int i = 0; i < addresses.Length; i++)
						ret += addresses[i].ToString() + ";";
			}
			catch
			{

			}
			return ret;
		}
		public override string GetUserId()
		{
			string ret = string.Empty;
			try
			{
				WindowsIdentity id = WindowsIdentity.GetCurrent();
				WindowsPrincipal p = new WindowsPrincipal(id);
				ret = p.Identity.Name;
			}
			catch { }
			userId = ret;
			return ret;
		}
	}
}
