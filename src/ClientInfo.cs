/*
 * Reports the remote WCF caller's address and Windows user name from the current operation and
 * security context, and caches the user ID for GetUserName.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.IdentityModel.Policy;
using System.IdentityModel.Claims;

namespace MinoTia.Security.Audit
{
	public class ClientInfo : UInfo
	{
		public override string GetIp()
		{
			string ret = string.Empty;
			try
			{
				OperationContext oCtx = OperationContext.Current;
				MessageProperties prop = oCtx.IncomingMessageProperties;
				RemoteEndpointMessageProperty endpoint =
					 prop[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
				// Any failure, such as no current operation or a missing endpoint property, leaves
				// the empty string. Only the address is formatted, not the port.
				ret = string.Format("{0}", endpoint.Address);
			}
			catch { }
			return ret;
		}

		public override string GetUserId()
		{
			string ret = string.Empty;
			try
			{
				bool found = false;

				// Extrag identitatea clientului cu SecurityContext

				AuthorizationContext ctx = ServiceSecurityContext.Current.AuthorizationContext;



				foreach (ClaimSet set in ctx.ClaimSets)
				{
					foreach (Claim claim in set)
					{
						// The first matching claim in any claim set wins and both loops stop. No
						// match returns the empty string, while an exception returns "ANONYMOUS".
						if (claim.ClaimType.Contains("WindowsDomainQualifiedName/UserName"))
						{
							ret = claim.Resource.ToString();
							found = true;
							break;
						}
					}
					if (found)
						break;
				}
			}
			catch
			{
				ret = "ANONYMOUS";
			}
			userId = ret;
			return ret;
		}
	}
}
