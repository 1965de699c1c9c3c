// Stand-in for the QQ Game hall's WebSocket peer, which a game it starts reaches at ws://localhost:<port>/websocket/<openid>
// (the port and openid are in the game's command line). It takes the game's JSON commands (open_web, buy_vip, game_exit...),
// records them and answers each with {"cmd":"<cmd>","ret":0}; on game_exit it closes the socket. Another path is refused (404).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

public sealed class QQGameHall : IDisposable
{
	public readonly int port;
	public readonly string openID;
	readonly HttpListener listener = new HttpListener();
	readonly List<string> received = new List<string>();

	public QQGameHall(string openID)
	{
		this.openID = openID;
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		listener.Prefixes.Add("http://localhost:" + port + "/");
		listener.Start();
		Task.Run(Accept);
	}

	// The game's messages so far, in order.
	public List<string> Received
	{
		get { lock (received) return new List<string>(received); }
	}

	public void Dispose()
	{
		listener.Close();
	}

	async Task Accept()
	{
		while (true)
		{
			HttpListenerContext context;
			try { context = await listener.GetContextAsync(); }
			catch (Exception) { return; }
			_ = Task.Run(() => Serve(context));
		}
	}

	async Task Serve(HttpListenerContext context)
	{
		if (!context.Request.IsWebSocketRequest || context.Request.Url.AbsolutePath != "/websocket/" + openID)
		{
			context.Response.StatusCode = 404;
			context.Response.Close();
			return;
		}
		WebSocket socket = (await context.AcceptWebSocketAsync(null)).WebSocket;
		var buffer = new byte[65536];
		try
		{
			while (socket.State == WebSocketState.Open)
			{
				int count = 0;
				WebSocketReceiveResult r;
				do
				{
					r = await socket.ReceiveAsync(new ArraySegment<byte>(buffer, count, buffer.Length - count), CancellationToken.None);
					count += r.Count;
				} while (!r.EndOfMessage);
				if (r.MessageType == WebSocketMessageType.Close)
				{
					await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None);
					return;
				}
				string message = Encoding.UTF8.GetString(buffer, 0, count);
				lock (received) received.Add(message);
				// The game writes JSON with either quote ("cmd" or 'cmd').
				string cmd = Regex.Match(message, "[\"']cmd[\"']\\s*:\\s*[\"']([^\"']*)").Groups[1].Value;
				await socket.SendAsync(Encoding.UTF8.GetBytes("{\"cmd\":\"" + cmd + "\",\"ret\":0}"), WebSocketMessageType.Text, true, CancellationToken.None);
				if (cmd == "game_exit")
					await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "game exit", CancellationToken.None);
			}
		}
		catch (Exception) { }
	}
}
