// Stand-in for the game server: a plain console server on 127.0.0.1 that speaks the client's
// protocol and answers each request from its own in-memory state, seeded from seed.json and the
// game's data tables. It is not the real server.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
	public class GameServer
	{
		private TcpListener listener;
		public readonly State State;

		public GameServer(State state)
		{
			State = state;
		}

		/// <summary>The port it listens on (asked for 0: a free one).</summary>
		public int Port { get; private set; }

		public void Start(int port)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			new Thread(AcceptLoop) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			listener.Stop();
		}

		private void AcceptLoop()
		{
			try
			{
				while (true)
				{
					Socket socket = listener.AcceptSocket();
					socket.NoDelay = true;
					new Thread(new Session(this, socket).Run) { IsBackground = true }.Start();
				}
			}
			catch (Exception e) when (e is SocketException || e is InvalidOperationException)
			{
				// stopped
			}
		}

		public static void Main(string[] args)
		{
			var server = new GameServer(State.Load(State.DefaultSeed));
			server.Start(args.Length > 0 ? int.Parse(args[0]) : State.SettingPort());
			Console.WriteLine("game server stand-in on 127.0.0.1:" + server.Port);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
