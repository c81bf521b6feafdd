// Stand-in for the phone's camera and photo gallery: it "takes" a blank placeholder image, writes
// it under the persistent data path and answers "success|<path>" on a later frame, as the phone
// plugin answers through a message to a GameObject. cancel (set only by a test) makes it answer
// "cancel|<reason>" instead.
using System;
using System.IO;
using UnityEngine;

namespace PhoneDevice
{
	public static class CameraGallery
	{
		// A 1x1 white PNG.
		static readonly byte[] blank = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4//8/AAX+Av4N70a4AAAAAElFTkSuQmCC");

		public static bool cancel;

		public static void TakePhoto(string gameObject, string method)
		{
			Answer(gameObject, method, "camera");
		}

		public static void OpenGallery(string gameObject, string method)
		{
			Answer(gameObject, method, "gallery");
		}

		static void Answer(string gameObject, string method, string source)
		{
			if (cancel)
			{
				PlayerLoop.SendMessageLater(gameObject, method, "cancel|" + source + " cancelled");
				return;
			}
			string dir = Path.Combine(Application.persistentDataPath, "photos");
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, source + "_" + DateTime.Now.Ticks + ".png");
			File.WriteAllBytes(path, blank);
			PlayerLoop.SendMessageLater(gameObject, method, "success|" + path);
		}
	}
}
