// Unity engine stand-in: the frame loop a host drives, the application's paths and quit, the
// screen, the log, the device's reachability and ids, and pointer events. No rendering.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<GameObject> gameObjects = new List<GameObject>();
		static readonly ConcurrentQueue<(string target, string method, string message)> messages = new ConcurrentQueue<(string, string, string)>();
		internal static bool quit;

		public static int frameCount { get; private set; }

		// What a phone plugin sends to a GameObject by name; it arrives on the next frame.
		internal static void SendMessageLater(string target, string method, string message)
		{
			messages.Enqueue((target, method, message));
		}

		public static void RunFrame()
		{
			while (messages.TryDequeue(out var m))
			{
				GameObject target = GameObject.Find(m.target);
				if (target == null) Debug.LogError("no GameObject " + m.target + " for " + m.method);
				else target.SendMessage(m.method, m.message);
			}
			foreach (MonoBehaviour mb in behaviours.ToList())
			{
				if (!mb.destroyed && mb.enabledNow && !mb.started)
				{
					mb.started = true;
					mb.Send("Start", null);
				}
			}
			foreach (MonoBehaviour mb in behaviours.ToList())
			{
				if (!mb.destroyed && mb.enabledNow && mb.started) mb.Send("Update", null);
			}
			frameCount++;
		}

		// Runs frames until Application.Quit() or the frame limit; gives the frames run.
		public static int Run(int maxFrames, int frameMilliseconds = 16)
		{
			quit = false;
			int frames = 0;
			while (frames < maxFrames && !quit)
			{
				RunFrame();
				frames++;
				Thread.Sleep(frameMilliseconds);
			}
			return frames;
		}

		// Destroys every GameObject, as closing the player does.
		public static void Reset()
		{
			foreach (GameObject go in gameObjects.ToList()) Object.Destroy(go);
			messages.Clear();
			quit = false;
		}
	}

	public enum LogType { Error, Assert, Warning, Log, Exception }

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

		public static event LogCallback logMessageReceived;
		public static event Action quitting;

		public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "unity-persistent");
		public static string streamingAssetsPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");

		static NetworkReachability? reachability;

		// Set by a host or a test; else a LAN when the machine has a network interface up.
		public static NetworkReachability internetReachability
		{
			get { return reachability ?? (NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable); }
			set { reachability = value; }
		}

		public static void Quit()
		{
			Debug.Log("Application.Quit");
			PlayerLoop.quit = true;
			quitting?.Invoke();
		}

		// A device that limits ad tracking answers a zero id with tracking off.
		public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback callback)
		{
			callback("00000000-0000-0000-0000-000000000000", false, null);
			return true;
		}

		internal static void Log(string condition, string stackTrace, LogType type)
		{
			(type == LogType.Log ? Console.Out : Console.Error).WriteLine(condition);
			logMessageReceived?.Invoke(condition, stackTrace, type);
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Application.Log(message?.ToString(), "", LogType.Log); }
		public static void LogWarning(object message) { Application.Log(message?.ToString(), "", LogType.Warning); }
		public static void LogError(object message) { Application.Log(message?.ToString(), "", LogType.Error); }
		public static void LogException(Exception e) { Application.Log(e.GetType().Name + ": " + e.Message, e.StackTrace, LogType.Exception); }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
	}

	public static class Resources
	{
		public static void UnloadUnusedAssets() { }
	}

	public static class SystemInfo
	{
		// A stable id of this machine, as the engine derives one from the device.
		public static string deviceUniqueIdentifier
		{
			get
			{
				string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
				return Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(id))).ToLowerInvariant();
			}
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData { }

	public interface IPointerDownHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerUpHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}
}
