// Stand-in for the push service: no push server is reached; the client id is one made on this
// device from its id, as the service's client would register it.
namespace GeTui
{
	public static class PushService
	{
		public static string clientId
		{
			get { return UnityEngine.SystemInfo.deviceUniqueIdentifier.Substring(0, 32); }
		}
	}
}
