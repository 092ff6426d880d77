// Stand-in for the game server: the player's missions, from the mission and NPC tables and the
// character's own mission state.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GameServer
{
	public partial class Session
	{
		/// <summary>A mission's state for the character: 0 can be accepted, 1 accepted, 2 finished; claimed ones are gone.</summary>
		State.MissionState MissionOf(string mid)
		{
			if (!character.Missions.TryGetValue(mid, out State.MissionState m))
			{
				m = new State.MissionState();
				character.Missions[mid] = m;
			}
			return m;
		}

		/// <summary>The mission data the client waits for after the game login: the daily missions, then the map's NPCs with their missions.</summary>
		void SendMissions()
		{
			List<Dictionary<string, string>> missions = State.Table("mission");
			foreach (var daily in missions.Where(m => m["link_type"] == "3"))
			{
				State.MissionState s = MissionOf(daily["id"]);
				Reply(38, w =>
				{
					w.Write((byte)0);
					w.Write(uint.Parse(daily["id"]));
					w.Write((ushort)s.Proce);
				});
			}
			var npcs = State.Table("npc").Where(n => n["map_id"] == character.Map.ToString()).ToList();
			Reply(30, w =>
			{
				w.Write((byte)0);
				w.Write((byte)npcs.Count);
				foreach (var npc in npcs)
				{
					var own = missions.Where(m => m["npc_id"] == npc["id"] && m["link_type"] != "3" && !MissionOf(m["id"]).Claimed).ToList();
					w.Write(uint.Parse(npc["id"]));
					w.Write((byte)0);
					w.Write((byte)own.Count);
					foreach (var m in own)
					{
						State.MissionState s = MissionOf(m["id"]);
						w.Write(uint.Parse(m["id"]));
						w.Write(0u);
						w.Write((sbyte)s.State);
						w.Write(s.Proce);
					}
				}
			});
		}
	}
}
