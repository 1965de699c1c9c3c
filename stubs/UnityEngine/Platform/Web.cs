// Stand-in for UnityEngine.Networking (UnityWebRequest, its AsyncOperation, DownloadHandler, CertificateHandler), UnityEngine.WWW and UnityEngine.Ping: real requests over HttpClient, file:// and plain paths read from disk, ICMP ping.
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine.Networking;

namespace UnityEngine.Networking
{
	public class CertificateHandler
	{
		protected virtual bool ValidateCertificate(byte[] certificateData) => false;
		internal bool Validate(byte[] certificateData) => ValidateCertificate(certificateData);
	}

	public class DownloadHandler
	{
		internal readonly MemoryStream buffer = new MemoryStream();

		public byte[] data
		{
			get { lock (buffer) return buffer.ToArray(); }
		}

		public string text
		{
			get { using (var r = new StreamReader(new MemoryStream(data), System.Text.Encoding.UTF8, true)) return r.ReadToEnd(); }
		}
	}

	public class UnityWebRequestAsyncOperation : AsyncOperation
	{
		public UnityWebRequest webRequest { get; internal set; }
	}

	public class UnityWebRequest : IDisposable
	{
		static readonly HttpRequestOptionsKey<UnityWebRequest> owner = new HttpRequestOptionsKey<UnityWebRequest>("UnityWebRequest");
		static readonly HttpClient client = new HttpClient(new HttpClientHandler
		{
			ServerCertificateCustomValidationCallback = (msg, cert, chain, errors) =>
				msg.Options.TryGetValue(owner, out var r) && r.certificateHandler != null ? r.certificateHandler.Validate(cert.RawData) : errors == System.Net.Security.SslPolicyErrors.None
		}) { Timeout = Timeout.InfiniteTimeSpan };

		readonly string method;
		HttpContent body;
		readonly CancellationTokenSource cancel = new CancellationTokenSource();
		UnityWebRequestAsyncOperation operation;
		HttpResponseMessage response;
		long received, length;
		volatile bool done, aborted;

		public string url { get; set; }
		public int timeout { get; set; }
		public CertificateHandler certificateHandler { get; set; }
		public DownloadHandler downloadHandler { get; set; }
		public long responseCode { get; private set; }
		public string error { get; private set; }
		public bool isNetworkError { get; private set; }
		public bool isDone => done;
		public ulong downloadedBytes => (ulong)Interlocked.Read(ref received);
		public float downloadProgress => done ? 1f : length > 0 ? (float)Interlocked.Read(ref received) / length : 0f;

		UnityWebRequest(string url, string method)
		{
			this.url = url;
			this.method = method;
		}

		// Form encoding of one value: spaces as '+', other reserved characters as %XX.
		public static string EscapeURL(string s) => System.Net.WebUtility.UrlEncode(s);
		public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, "GET") { downloadHandler = new DownloadHandler() };
		public static UnityWebRequest Head(string uri) => new UnityWebRequest(uri, "HEAD");
		// A form post (application/x-www-form-urlencoded), as UnityWebRequest.Post(uri, formFields).
		public static UnityWebRequest Post(string uri, System.Collections.Generic.Dictionary<string, string> formFields) => new UnityWebRequest(uri, "POST") { downloadHandler = new DownloadHandler(), body = new FormUrlEncodedContent(formFields) };

		public UnityWebRequestAsyncOperation SendWebRequest()
		{
			if (operation != null)
				throw new InvalidOperationException("UnityWebRequest has already been sent; its request cannot be sent again");
			operation = new UnityWebRequestAsyncOperation { webRequest = this };
			if (timeout > 0)
				cancel.CancelAfter(timeout * 1000);
			Task.Run(Run);
			return operation;
		}

		public string GetResponseHeader(string name)
		{
			var r = done ? response : null;
			if (r != null && (r.Headers.TryGetValues(name, out var v) || r.Content.Headers.TryGetValues(name, out v)))
				return string.Join(", ", v);
			return null;
		}

		public void Dispose()
		{
			aborted = true;
			cancel.Cancel();
			response?.Dispose();
		}

		async Task Run()
		{
			try
			{
				var u = url ?? "";
				if (!Uri.TryCreate(u.Contains("://") || Path.IsPathRooted(u) ? u : "http://" + u, UriKind.Absolute, out var uri))
					throw new UriFormatException();
				if (uri.IsFile) // file:////path (file:/// + an absolute path) is a local path too, as in Unity
					await ReadFile(uri.IsUnc ? "/" + Uri.UnescapeDataString(u.Substring(u.IndexOf(':') + 1).TrimStart('/')) : uri.LocalPath);
				else
					await Fetch(uri);
			}
			catch (OperationCanceledException)
			{
				Fail(aborted ? "Request aborted" : "Request timeout", !aborted);
			}
			catch (UriFormatException)
			{
				Fail("Malformed URL", true);
			}
			catch (HttpRequestException e)
			{
				Fail(e.HttpRequestError == HttpRequestError.NameResolutionError ? "Cannot resolve destination host"
					: e.HttpRequestError == HttpRequestError.SecureConnectionError ? "Unable to complete SSL connection" : "Cannot connect to destination host", true);
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				Fail("Cannot connect to destination host", true);
			}
			Host.Post(() =>
			{
				done = true;
				operation.Complete();
			});
		}

		async Task ReadFile(string path)
		{
			var bytes = await File.ReadAllBytesAsync(path, cancel.Token);
			length = bytes.Length;
			Receive(bytes, bytes.Length);
			responseCode = 200;
		}

		async Task Fetch(Uri uri)
		{
			var msg = new HttpRequestMessage(new HttpMethod(method), uri);
			msg.Options.Set(owner, this);
			msg.Content = body;
			response = await client.SendAsync(msg, HttpCompletionOption.ResponseHeadersRead, cancel.Token);
			responseCode = (long)response.StatusCode;
			length = response.Content.Headers.ContentLength ?? 0;
			if (downloadHandler != null)
			{
				var s = await response.Content.ReadAsStreamAsync(cancel.Token);
				var chunk = new byte[65536];
				int n;
				while ((n = await s.ReadAsync(chunk, cancel.Token)) > 0)
					Receive(chunk, n);
			}
			if (responseCode >= 400)
				error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
		}

		void Receive(byte[] chunk, int n)
		{
			if (downloadHandler != null)
				lock (downloadHandler.buffer)
					downloadHandler.buffer.Write(chunk, 0, n);
			Interlocked.Add(ref received, n);
		}

		void Fail(string message, bool network)
		{
			error = message;
			isNetworkError = network;
		}
	}
}

namespace UnityEngine
{
	public class WWW : CustomYieldInstruction
	{
		readonly UnityWebRequest request;

		public WWW(string url)
		{
			request = UnityWebRequest.Get(url);
			request.SendWebRequest();
		}

		public override bool keepWaiting => !request.isDone;
		public string error => request.isDone ? request.error : null;
		public string text => request.isDone ? request.downloadHandler.text : "";
	}

	public sealed class Ping
	{
		volatile bool done;
		int ms = -1;

		public Ping(string address)
		{
			Task.Run(async () =>
			{
				try
				{
					using (var p = new System.Net.NetworkInformation.Ping())
					{
						var reply = await p.SendPingAsync(address, 5000);
						if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
						{
							ms = (int)reply.RoundtripTime;
							done = true;
						}
					}
				}
				catch (Exception)
				{
				}
			});
		}

		public bool isDone => done;
		public int time => done ? ms : -1;
	}
}
