// Stand-in for BestHTTP's WebSocket (BestHTTP.WebSocket.WebSocket, its delegates, HTTPRequest/HTTPResponse of the upgrade): System.Net.WebSockets.ClientWebSocket, text messages as UTF-8; the events are raised on the engine's main loop, in a frame.
using System;
using System.Collections.Concurrent;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace BestHTTP
{
	public class HTTPResponse
	{
		public int StatusCode { get; internal set; }
		public string Message { get; internal set; }
	}

	public class HTTPRequest
	{
		public HTTPResponse Response { get; internal set; }
	}
}

namespace BestHTTP.WebSocket
{
	public delegate void OnWebSocketOpenDelegate(WebSocket webSocket);
	public delegate void OnWebSocketMessageDelegate(WebSocket webSocket, string message);
	public delegate void OnWebSocketClosedDelegate(WebSocket webSocket, UInt16 code, string message);
	public delegate void OnWebSocketErrorDelegate(WebSocket webSocket, Exception ex);

	public class WebSocket
	{
		public OnWebSocketOpenDelegate OnOpen;
		public OnWebSocketMessageDelegate OnMessage;
		public OnWebSocketClosedDelegate OnClosed;
		public OnWebSocketErrorDelegate OnError;

		readonly Uri uri;
		readonly ClientWebSocket socket = new ClientWebSocket();
		Task sending = Task.CompletedTask;
		volatile bool open;

		public WebSocket(Uri uri)
		{
			this.uri = uri;
			socket.Options.CollectHttpResponseDetails = true;
		}

		public HTTPRequest InternalRequest { get; } = new HTTPRequest();

		// Open from the moment the handshake is done until a close is begun or seen.
		public bool IsOpen => open;

		public void Open()
		{
			Pump.Ensure();
			Task.Run(Run);
		}

		public void Send(string message)
		{
			var bytes = Encoding.UTF8.GetBytes(message);
			lock (socket)
				sending = sending.ContinueWith(_ => socket.SendAsync(bytes, WebSocketMessageType.Text, true, CancellationToken.None)).Unwrap();
		}

		public void Close()
		{
			open = false;
			lock (socket)
				sending = sending.ContinueWith(_ => socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None)).Unwrap();
		}

		async Task Run()
		{
			try
			{
				await socket.ConnectAsync(uri, CancellationToken.None);
				open = true;
				Pump.Post(() => OnOpen?.Invoke(this));
				var buffer = new byte[8192];
				var text = new System.IO.MemoryStream();
				while (true)
				{
					var r = await socket.ReceiveAsync(buffer, CancellationToken.None);
					if (r.MessageType == WebSocketMessageType.Close)
					{
						open = false;
						ushort code = (ushort)(socket.CloseStatus ?? WebSocketCloseStatus.Empty);
						string reason = socket.CloseStatusDescription;
						Pump.Post(() => OnClosed?.Invoke(this, code, reason));
						return;
					}
					text.Write(buffer, 0, r.Count);
					if (!r.EndOfMessage)
						continue;
					string message = Encoding.UTF8.GetString(text.ToArray());
					text.SetLength(0);
					Pump.Post(() => OnMessage?.Invoke(this, message));
				}
			}
			catch (Exception e)
			{
				open = false;
				// The upgrade's answer when the server refused it (e.g. 404 for an unknown path).
				if (socket.HttpStatusCode != 0 && socket.HttpStatusCode != System.Net.HttpStatusCode.SwitchingProtocols)
					InternalRequest.Response = new HTTPResponse { StatusCode = (int)socket.HttpStatusCode, Message = socket.HttpStatusCode.ToString() };
				Pump.Post(() => OnError?.Invoke(this, e));
			}
		}

		// Raises the socket's events in the engine's Update, on the main thread.
		sealed class Pump : UnityEngine.MonoBehaviour
		{
			static readonly ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();
			static Pump instance;

			internal static void Ensure()
			{
				if (instance == null)
				{
					// Events of sockets of an engine that was reset are dropped.
					while (queue.TryDequeue(out _)) { }
					var go = new UnityEngine.GameObject("BestHTTP.WebSocket");
					UnityEngine.Object.DontDestroyOnLoad(go);
					instance = go.AddComponent<Pump>();
				}
			}

			internal static void Post(Action action)
			{
				queue.Enqueue(action);
			}

			void Update()
			{
				while (queue.TryDequeue(out var action))
				{
					try { action(); } catch (Exception e) { UnityEngine.Debug.LogException(e); }
				}
			}
		}
	}
}
