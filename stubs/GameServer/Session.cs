// Stand-in for the game server: one client connection. Each request is read as the client's
// ToBinary writes it; each reply is written in the layout that the client's FromBinary reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;

namespace GameServer
{
	/// <summary>Marks a request handler with the request's wire id.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class HandlesAttribute : Attribute
	{
		public readonly ushort Cmdid;
		public HandlesAttribute(ushort cmdid) { Cmdid = cmdid; }
	}

	public partial class Session
	{
		static readonly Dictionary<ushort, MethodInfo> handlers = typeof(Session)
			.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
			.Where(m => m.GetCustomAttribute<HandlesAttribute>() != null)
			.ToDictionary(m => m.GetCustomAttribute<HandlesAttribute>().Cmdid);

		private readonly GameServer server;
		private readonly Socket socket;
		private readonly State state;
		/// <summary>The logged-in account, and the character once in the game.</summary>
		private State.Account account;
		private State.Character character;

		public Session(GameServer server, Socket socket)
		{
			this.server = server;
			this.socket = socket;
			state = server.State;
		}

		public void Run()
		{
			try
			{
				using var stream = new NetworkStream(socket, true);
				var header = new byte[4];
				while (ReadFull(stream, header))
				{
					var body = new byte[BitConverter.ToInt32(header, 0) - 4];
					if (!ReadFull(stream, body))
					{
						break;
					}
					var r = new BinaryReader(new MemoryStream(body));
					ushort cmdid = r.ReadUInt16();
					if (handlers.TryGetValue(cmdid, out MethodInfo handler))
					{
						lock (state)
						{
							handler.Invoke(this, new object[] { r });
						}
					}
					else
					{
						Console.WriteLine("game server stand-in: no handler for 0x" + cmdid.ToString("x"));
					}
				}
			}
			catch (Exception e) when (!(e is IOException || e is ObjectDisposedException))
			{
				Console.WriteLine("game server stand-in: " + e);
			}
			catch (Exception)
			{
				// the client went away
			}
		}

		static bool ReadFull(Stream s, byte[] buf)
		{
			int n = 0;
			while (n < buf.Length)
			{
				int got = s.Read(buf, n, buf.Length - n);
				if (got == 0)
				{
					return false;
				}
				n += got;
			}
			return true;
		}

		/// <summary>Frames and sends one reply: its wire id, then what body writes.</summary>
		private void Reply(ushort cmdid, Action<BinaryWriter> body)
		{
			var ms = new MemoryStream();
			var w = new BinaryWriter(ms);
			w.Write(0);
			w.Write(cmdid);
			body(w);
			w.Seek(0, SeekOrigin.Begin);
			w.Write((int)ms.Length);
			socket.Send(ms.ToArray());
		}

		static string ReadStr(BinaryReader r)
		{
			return Encoding.UTF8.GetString(r.ReadBytes(r.ReadUInt16()));
		}

		static void WriteStr(BinaryWriter w, string s)
		{
			byte[] b = Encoding.UTF8.GetBytes(s ?? "");
			w.Write((ushort)b.Length);
			w.Write(b);
		}
	}
}
