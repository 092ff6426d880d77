// Stand-in for the game server: account login, realms, characters, character login, game login,
// the player's data and the hot goods.
using System.IO;
using System.Linq;

namespace GameServer
{
	public partial class Session
	{
		[Handles(0x1003)]
		void AskLogin(BinaryReader r)
		{
			string name = ReadStr(r);
			string password = ReadStr(r);
			State.Account found = state.Accounts.FirstOrDefault(a => a.Name == name && a.Password == password);
			if (found != null)
			{
				account = found;
			}
			Reply(0x1004, w => w.Write((byte)(found != null ? 0 : 1)));
		}

		[Handles(0x1007)]
		void AskServerList(BinaryReader r)
		{
			Reply(0x1008, w =>
			{
				w.Write((byte)(account?.LastRealm ?? 0));
				w.Write((byte)state.Realms.Count);
				for (int i = 0; i < state.Realms.Count; i++)
				{
					w.Write((byte)i);
					WriteStr(w, state.Realms[i].Name);
					w.Write((sbyte)state.Realms[i].State);
				}
			});
		}

		[Handles(0x1009)]
		void AskCharacterList(BinaryReader r)
		{
			byte realm = r.ReadByte();
			State.Character[] characters = account == null ? new State.Character[0] : account.Characters.Where(c => c.Realm == realm).ToArray();
			Reply(0x100A, w =>
			{
				w.Write((byte)characters.Length);
				foreach (State.Character c in characters)
				{
					w.Write(c.Guid);
					WriteStr(w, c.Name);
					w.Write((byte)c.Job);
					w.Write((ushort)c.Level);
					WriteStr(w, c.Model);
				}
			});
		}

		/// <summary>A character of the logged-in account in an open realm may enter: the reply names this server.</summary>
		[Handles(0x100B)]
		void AskCharLogin(BinaryReader r)
		{
			byte realm = r.ReadByte();
			uint guid = r.ReadUInt32();
			State.Character c = account?.Characters.FirstOrDefault(x => x.Guid == guid && x.Realm == realm);
			bool ok = c != null && realm < state.Realms.Count && state.Realms[realm].State >= 0;
			if (ok)
			{
				account.LastRealm = realm;
				state.Entering.Add(account.Name + "/" + guid);
			}
			Reply(0x100C, w =>
			{
				w.Write((byte)(ok ? 0 : 1));
				if (ok)
				{
					WriteStr(w, "127.0.0.1");
					w.Write((ushort)server.Port);
				}
			});
		}

		/// <summary>Only a character let in by character login enters the game; then its missions are sent.</summary>
		[Handles(0x1501)]
		void AskGameLogin(BinaryReader r)
		{
			string name = ReadStr(r);
			uint guid = r.ReadUInt32();
			bool ok = state.Entering.Remove(name + "/" + guid);
			if (ok)
			{
				account = state.Accounts.First(a => a.Name == name);
				character = account.Characters.First(c => c.Guid == guid);
			}
			Reply(0x1502, w => w.Write((byte)(ok ? 0 : 1)));
			if (ok)
			{
				SendMissions();
			}
		}

		[Handles(0x05)]
		void AskPlayerInfo(BinaryReader r)
		{
			State.Character c = character;
			SendGodPowers();
			Reply(0x4A, w =>
			{
				WriteStr(w, c.Name);
				w.Write((byte)c.Job);
				w.Write((ushort)c.Level);
				w.Write(c.Exp);
				w.Write(c.Money);
				w.Write(c.Diamond);
				w.Write(c.PvpId);
				w.Write((ushort)c.Map);
				w.Write((byte)c.GuideStep);
				foreach (int v in new[] { c.Ph, c.Attak_p, c.Attack_m, c.Defense_p, c.Defense_m, c.Hit_db, c.Block, c.Tenacity, c.Penetrate })
				{
					w.Write(v);
				}
				w.Write((byte)c.Skills.Count);
				c.Skills.ForEach(w.Write);
			});
			SendSkills(0, c);
		}

		[Handles(0x100)]
		void AskHotGoods(BinaryReader r)
		{
			byte type = r.ReadByte();
			Reply(0x101, w =>
			{
				w.Write(type);
				w.Write((byte)state.HotGoods.Count);
				foreach (State.Good g in state.HotGoods)
				{
					w.Write(g.Id);
					w.Write(g.Type);
				}
			});
		}
	}
}
