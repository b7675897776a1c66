/*
 * Contract for reporting a party's IP address, user ID and short user name.
 */
namespace MinoTia.Security.Audit
{
	public interface IInfo
	{
		string GetIp();
		string GetUserId();
		string GetUserName();
	}
}
