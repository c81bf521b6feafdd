// Unity engine stand-in: WWW, a download that runs in the background. file:// URLs are read from
// disk, http:// and https:// ones through HttpClient.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	/// <summary>
	/// Only drops data; a running fetch continues and may refill it, unlike Unity, which aborts the
	/// download.
	/// </summary>
	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
		volatile bool done;
		long received, total;
		byte[] data;
		string failure;

		public string url { get; }

		public WWW(string url)
		{
			this.url = url;
			Task.Run(Fetch);
		}

		async Task Fetch()
		{
			try
			{
				Uri uri = new Uri(url);
				if (uri.IsFile)
				{
					data = await File.ReadAllBytesAsync(uri.LocalPath);
				}
				else
				{
					using (HttpResponseMessage response = await client.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead))
					{
						if (!response.IsSuccessStatusCode) throw new Exception((int)response.StatusCode + " " + response.ReasonPhrase);
						total = response.Content.Headers.ContentLength ?? 0;
						using (Stream s = await response.Content.ReadAsStreamAsync())
						using (MemoryStream m = new MemoryStream())
						{
							byte[] buffer = new byte[81920];
							int n;
							while ((n = await s.ReadAsync(buffer, 0, buffer.Length)) > 0)
							{
								m.Write(buffer, 0, n);
								received += n;
							}
							data = m.ToArray();
						}
					}
				}
			}
			catch (Exception e)
			{
				failure = e.Message;
			}
			done = true;
		}

		public bool isDone { get { return done; } }

		public float progress
		{
			get { return done ? 1f : total > 0 ? (float)received / total : 0f; }
		}

		public string error { get { return done ? failure : null; } }

		public byte[] bytes { get { return done && failure == null ? data : new byte[0]; } }

		public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }

		public void Dispose()
		{
			data = null;
		}
	}
}
