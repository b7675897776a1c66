/*
 * Shares GetUserName across the info classes, deriving the short name from the userId that the
 * subclasses' GetUserId caches.
 */
using System;
using System.Linq;
using System.Security.Principal;

namespace MinoTia.Security.Audit
{
	public abstract class UInfo: IInfo
	{
		internal string userId = null;

		#region IInfo Members

		public abstract string GetIp();

		public abstract string GetUserId();

		public string GetUserName()
		{
			// deci nu a fost apelat inca GetUserId
			try
			{
				if (userId == null)
					userId = GetUserId();
				if (userId.Contains(@"\\"))
				{
					return userId.Substring(userId.IndexOf(@"\\") + 2);
				}
				if (userId.Contains(@"\"))//cazul server cu username \
				{
					return userId.Substring(userId.IndexOf(@"\") + 1);
				}
				if (userId.Contains(@"@"))
				{
					return userId.Substring(0, userId.IndexOf(@"@"));
				}

				return userId;
			}
			catch
			{
				userId = string.Empty;
				return userId;
			}
		}

		#endregion
	}
}
