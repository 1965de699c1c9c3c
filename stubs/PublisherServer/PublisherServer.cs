// Stand-in for the publisher's servers (hotfix, CDN, server lists, step points, logs, bad words): serves a folder over HTTP on 127.0.0.1.
// GET or HEAD of /a/b?query answers <folder>/a/b (the query is ignored), a missing file 404; every request is recorded.
// The code's host names reach it through the hosts file (see README, "Hosts"); its URLs carry no port, so it listens on port 80.
// Given a certificate it speaks https (port 443); a request's form body (Content-Length) is recorded after its URL.
// As a program (dotnet run --project stubs/PublisherServer -- <folder>) it serves the folder until stopped, logging each request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

public sealed class PublisherServer : IDisposable
{
	public readonly string folder;
	readonly TcpListener listener;
	readonly X509Certificate2 certificate;
	readonly List<string> requests = new List<string>();
	bool log;

	static void Main(string[] args)
	{
		using (new PublisherServer(args[0]) { log = true })
		{
			Console.WriteLine("Serving " + Path.GetFullPath(args[0]) + " on http://127.0.0.1:80; Ctrl+C stops.");
			System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
		}
	}

	public PublisherServer(string folder, int port = 80, X509Certificate2 certificate = null)
	{
		this.certificate = certificate;
		this.folder = Path.GetFullPath(folder);
		listener = new TcpListener(IPAddress.Loopback, port);
		// Another test run on this machine may hold the port for a while: wait for it, a minute at most.
		for (int tries = 600; ; tries--)
		{
			try { listener.Start(); break; }
			catch (SocketException e) when (e.SocketErrorCode == SocketError.AddressAlreadyInUse && tries > 0) { System.Threading.Thread.Sleep(100); }
		}
		Task.Run(Accept);
	}

	// The requests so far, as "GET host/path?query" (a POST: "POST host/path form").
	public List<string> Requests
	{
		get { lock (requests) return new List<string>(requests); }
	}

	// Writes a file to serve under its URL path, e.g. "cq/version".
	public string Put(string path, byte[] bytes)
	{
		string file = Path.Combine(folder, path);
		Directory.CreateDirectory(Path.GetDirectoryName(file));
		File.WriteAllBytes(file, bytes);
		return file;
	}

	public string Put(string path, string text)
	{
		return Put(path, Encoding.UTF8.GetBytes(text));
	}

	public void Dispose()
	{
		listener.Stop();
	}

	async Task Accept()
	{
		while (true)
		{
			TcpClient client;
			try { client = await listener.AcceptTcpClientAsync(); }
			catch (Exception) { return; }
			_ = Task.Run(() => Serve(client));
		}
	}

	void Serve(TcpClient client)
	{
		using (client)
		using (NetworkStream net = client.GetStream())
		{
			try
			{
				Stream stream = net;
				if (certificate != null)
				{
					var ssl = new SslStream(net);
					ssl.AuthenticateAsServer(certificate);
					stream = ssl;
				}
				var reader = new StreamReader(stream, Encoding.ASCII);
				string[] line = (reader.ReadLine() ?? "").Split(' ');
				string host = "", header;
				int length = 0;
				while (!string.IsNullOrEmpty(header = reader.ReadLine()))
					if (header.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = header.Substring(5).Trim();
					else if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(header.Substring(15).Trim());
				var form = new char[length];
				reader.ReadBlock(form, 0, length);
				if (line.Length < 3) return;
				string target = line[1];
				string request = line[0] + " " + host + target + (length > 0 ? " " + new string(form) : "");
				lock (requests) requests.Add(request);
				if (log) Console.WriteLine(request);
				int q = target.IndexOf('?');
				string path = Uri.UnescapeDataString(q < 0 ? target : target.Substring(0, q)).TrimStart('/');
				string file = Path.GetFullPath(Path.Combine(folder, path));
				bool found = file.StartsWith(folder + Path.DirectorySeparatorChar) && File.Exists(file);
				byte[] body = found ? File.ReadAllBytes(file) : new byte[0];
				string head = (found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
				stream.Write(Encoding.ASCII.GetBytes(head));
				if (line[0] != "HEAD") stream.Write(body);
			}
			catch (Exception e) when (e is IOException || e is System.Security.Authentication.AuthenticationException) { }
		}
	}
}
