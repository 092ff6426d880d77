// Stand-in for the game server: the player's missions.
using System.IO;

namespace GameServer
{
	public partial class Session
	{
		/// <summary>The mission data the client waits for after the game login: the map's NPCs with their missions.</summary>
		void SendMissions()
		{
			Reply(30, w =>
			{
				w.Write((byte)0);
				w.Write((byte)0);
			});
		}
	}
}
