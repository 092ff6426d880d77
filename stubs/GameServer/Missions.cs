// Stand-in for the game server: the player's missions, from the mission and NPC tables and the
// character's own mission state; accepting, finishing a daily mission at once, claiming a reward.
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

		/// <summary>The mission data the client waits for after the game login: the daily missions (m_b their state), then the NPCs of every map with their missions.</summary>
		void SendMissions()
		{
			List<Dictionary<string, string>> missions = State.Table("mission");
			foreach (var daily in missions.Where(m => m["link_type"] == "3" && !MissionOf(m["id"]).Claimed))
			{
				State.MissionState s = MissionOf(daily["id"]);
				Reply(38, w =>
				{
					w.Write((byte)s.State);
					w.Write(uint.Parse(daily["id"]));
					w.Write((ushort)s.Proce);
				});
			}
			var npcs = State.Table("npc");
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

		/// <summary>A mission of the tables not yet claimed, or null.</summary>
		Dictionary<string, string> Open(uint mid)
		{
			var m = State.Table("mission").FirstOrDefault(x => x["id"] == mid.ToString());
			return m != null && !MissionOf(m["id"]).Claimed ? m : null;
		}

		/// <summary>Accept (m_b 0; 1 and 2 are the choose request on the same id): state 0 becomes 1.</summary>
		[Handles(31)]
		void AskMissionAccept(BinaryReader r)
		{
			byte sub = r.ReadByte();
			r.ReadUInt32();
			uint mid = r.ReadUInt32();
			var m = Open(mid);
			bool ok = sub == 0 && m != null && MissionOf(m["id"]).State == 0;
			if (ok)
			{
				MissionOf(m["id"]).State = 1;
			}
			Reply(32, w =>
			{
				w.Write((byte)(ok ? 0 : 1));
				w.Write(mid);
				w.Write(0u);
				w.Write((sbyte)(m != null ? MissionOf(m["id"]).State : -2));
				w.Write((short)(m != null ? MissionOf(m["id"]).Proce : -2));
			});
		}

		/// <summary>Finishes an accepted daily mission at once: all its ticks done, state 2.</summary>
		[Handles(96)]
		void AskMissionFinishNow(BinaryReader r)
		{
			r.ReadByte();
			uint mid = r.ReadUInt32();
			var m = Open(mid);
			bool ok = m != null && m["link_type"] == "3" && MissionOf(m["id"]).State == 1;
			if (ok)
			{
				State.MissionState s = MissionOf(m["id"]);
				s.State = 2;
				s.Proce = short.Parse(State.Table("requir_value").First(v => v["id"] == m["id"])["tick"]);
				Reply(33, w =>
				{
					w.Write((byte)0);
					w.Write(mid);
					w.Write((sbyte)s.State);
					w.Write(s.Proce);
				});
			}
			Reply(97, w =>
			{
				w.Write((byte)(ok ? 0 : 1));
				w.Write((sbyte)(ok ? 0 : 1));
				if (ok)
				{
					w.Write((int)mid);
					w.Write((sbyte)2);
				}
			});
		}

		/// <summary>Claims a finished mission's reward: the mission is gone, money and experience given (daily ones by level).</summary>
		[Handles(34)]
		void AskMissionReward(BinaryReader r)
		{
			r.ReadByte();
			uint mid = r.ReadUInt32();
			var m = Open(mid);
			bool ok = m != null && MissionOf(m["id"]).State == 2;
			if (ok)
			{
				MissionOf(m["id"]).Claimed = true;
				int level = character.Level;
				bool daily = m["link_type"] == "3";
				character.Money += daily ? (uint)(15 * level * level / 10 + 5 * level + 100) : uint.Parse(m["bonus_money"]);
				character.Exp += daily ? (uint)(8 * level * level + 40 * level + 800) : uint.Parse(m["bonus_score"]);
			}
			Reply(35, w =>
			{
				w.Write((byte)0);
				w.Write((sbyte)(ok ? 0 : 1));
				if (ok)
				{
					w.Write((byte)1);
				}
			});
		}
	}
}
