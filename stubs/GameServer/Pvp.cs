// Stand-in for the game server: the arena. The opponents are the other characters of the
// player's realm; challenging one sends its skills and values. Also the character's own skills.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GameServer
{
	public partial class Session
	{
		List<State.Character> Rivals()
		{
			return state.Accounts.SelectMany(a => a.Characters).Where(c => c.Realm == character.Realm && c != character).ToList();
		}

		/// <summary>A character's skills, each at level 1: type 0 the player's own, 1 another's.</summary>
		void SendSkills(byte type, State.Character c)
		{
			Reply(0x3C, w =>
			{
				w.Write(type);
				w.Write(c.Guid);
				w.Write((byte)c.Job);
				w.Write((byte)c.Skills.Count);
				foreach (ushort skill in c.Skills)
				{
					w.Write(skill);
					w.Write((byte)1);
				}
			});
		}

		[Handles(0x120)]
		void AskFightInfo(BinaryReader r)
		{
			List<State.Character> rivals = Rivals();
			Reply(0x122, w =>
			{
				w.Write((byte)rivals.Count);
				foreach (State.Character c in rivals)
				{
					WriteStr(w, c.Model);
					w.Write((byte)c.Job);
				}
			});
		}

		/// <summary>A challenge of an opponent the list does not hold is refused.</summary>
		[Handles(0x123)]
		void AskPvpOperate(BinaryReader r)
		{
			byte index = r.ReadByte();
			List<State.Character> rivals = Rivals();
			State.Character c = index < rivals.Count ? rivals[index] : null;
			if (c != null)
			{
				SendSkills(1, c);
			}
			Reply(0x124, w =>
			{
				w.Write((byte)(c != null ? 0 : 1));
				WriteStr(w, c?.Name);
				foreach (int v in c == null ? new int[9] : new[] { c.Ph, c.Attak_p, c.Attack_m, c.Defense_p, c.Defense_m, c.Hit_db, c.Block, c.Tenacity, c.Penetrate })
				{
					w.Write(v);
				}
			});
		}
	}
}
