// Stand-in for the share service: there is no account to share with, so it shares nothing and
// says so in the log.
using System.Collections.Generic;
using System.Linq;

namespace ShareSDK
{
	public static class ShareService
	{
		public static void Init(IDictionary<string, object> config)
		{
			UnityEngine.Debug.Log("share service stand-in: init with " + Describe(config) + "; no account, nothing will be shared");
		}

		public static void Share(int platform, IDictionary<string, object> content)
		{
			UnityEngine.Debug.Log("share service stand-in: shared nothing to platform " + platform + " (no account): " + Describe(content));
		}

		static string Describe(IDictionary<string, object> fields)
		{
			return "{" + string.Join(", ", fields.Select(f => f.Key + "=" + f.Value)) + "}";
		}
	}
}
