// Stand-in for the QUASALIA phone SDK (sign-in, payment, social, store). It answers as a service
// with no account: login not granted, every payment unpaid, social and store requests refused,
// flags "false". Its replies reach the GameObject that asked, on a later frame, the way the phone
// SDK's messages do.
using UnityEngine;

namespace QUASALIA
{
	public static class QUASALIAPlatform
	{
		public static void Request(string gameObject, string method, string arg)
		{
			switch (method)
			{
				case "ShowLoginView":
					Reply(gameObject, "OnloginOnFinish", "{\"code\":-1,\"msg\":\"login not granted: no account\"}");
					break;
				case "GetIsOpenMorePay":
				case "GetIsShowFbButton":
				case "GetIsShowFbEffect":
				case "GetIsShowEvalButton":
				case "GetCurrencyType":
					Reply(gameObject, "S" + method.Substring(1), method == "GetCurrencyType" ? "" : "false");
					break;
				case "getFaceBookQuantity":
					Reply(gameObject, "setFaceBookQuantity", "0");
					break;
				case "DoMorePay":
				case "ShowChargeView":
					Debug.Log("QUASALIA stand-in: payment " + arg + " unpaid: no account");
					break;
				case "ShowInputDialog":
				case "ShowInputDialogWhite":
					Reply(gameObject, "OnInputDialogClose", arg);
					break;
				case "startGalrinexService":
				case "startForGiftFaceBook":
				case "goGooglePlay":
					Debug.Log("QUASALIA stand-in: " + method + " refused: no account");
					break;
				default:
					Debug.Log("QUASALIA stand-in: " + method + (arg == null ? "" : " " + arg));
					break;
			}
		}

		static void Reply(string gameObject, string method, string message)
		{
			PlayerLoop.SendMessageLater(gameObject, method, message);
		}
	}
}
