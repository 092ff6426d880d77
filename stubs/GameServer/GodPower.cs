// Stand-in for the game server: the character's god powers. The list goes out with the player's
// data and again before the reply to each change: equip, take off or swap by slot, merge, merge
// all, and buying bag slots for diamonds.
using System.IO;
using System.Linq;

namespace GameServer
{
	public partial class Session
	{
		/// <summary>The list: bag slots, then each power, its slot 0xFF while in the bag.</summary>
		void SendGodPowers()
		{
			State.Character c = character;
			Reply(0x94, w =>
			{
				w.Write((byte)c.GodBagNums);
				w.Write((byte)c.GodPowers.Count);
				foreach (State.GodPower p in c.GodPowers)
				{
					w.Write(p.Idx);
					w.Write(p.Id);
					w.Write((byte)p.Level);
					w.Write((byte)p.Pos);
					w.Write((byte)p.Type);
				}
			});
		}

		State.GodPower InBag(uint idx)
		{
			return character.GodPowers.FirstOrDefault(p => p.Idx == idx && p.Pos < 0);
		}

		/// <summary>Op 0 puts bag power idx on slot pos (unlocked at level 20, 30, ... 90); what was there takes its place in the bag. Op 1 takes off the power on pos.</summary>
		[Handles(0x9b)]
		void AskEquipEop(BinaryReader r)
		{
			byte op = r.ReadByte();
			State.GodPower taken = InBag(r.ReadUInt32());
			byte pos = r.ReadByte();
			var powers = character.GodPowers;
			State.GodPower worn = powers.FirstOrDefault(p => p.Pos == pos);
			bool ok = op == 0 ? taken != null && pos < 8 && character.Level >= 20 + 10 * pos
				: worn != null && powers.Count(p => p.Pos < 0) < character.GodBagNums;
			if (ok && op == 0)
			{
				if (worn != null)
				{
					int i = powers.IndexOf(taken);
					powers[powers.IndexOf(worn)] = taken;
					powers[i] = worn;
					worn.Pos = -1;
				}
				taken.Pos = pos;
			}
			else if (ok)
			{
				powers.Remove(worn);
				powers.Add(worn);
				worn.Pos = -1;
			}
			Answer(0x9c, ok);
		}

		[Handles(0x9d)]
		void AskUpgrade(BinaryReader r)
		{
			State.GodPower des = InBag(r.ReadUInt32());
			State.GodPower src = InBag(r.ReadUInt32());
			bool ok = des != null && src != null && des != src;
			if (ok)
			{
				Swallow(des, src);
			}
			Answer(0x9e, ok);
		}

		/// <summary>Op 3: the bag's highest power swallows every other that is not locked. Op 4: one more bag slot, (slots + 1 - 9) * 10 diamonds, at most 27.</summary>
		[Handles(0x97)]
		void AskEopOperation(BinaryReader r)
		{
			byte op = r.ReadByte();
			bool ok = false;
			if (op == 3)
			{
				var bag = character.GodPowers.Where(p => p.Pos < 0).OrderByDescending(p => p.Level).ToList();
				var eaten = bag.Skip(1).Where(p => p.Type != 1).ToList();
				eaten.ForEach(p => Swallow(bag[0], p));
				ok = eaten.Count > 0;
			}
			else if (op == 4)
			{
				int price = (character.GodBagNums + 1 - 9) * 10;
				ok = character.GodBagNums < 27 && character.Diamond >= price;
				if (ok)
				{
					character.Diamond -= (uint)price;
					character.GodBagNums++;
				}
			}
			Answer(0x98, ok);
		}

		/// <summary>The source's experience (its table god_exp doubled for each level above 1, as the client's prompt shows) goes to the target, which levels up each time its experience reaches its own worth.</summary>
		void Swallow(State.GodPower des, State.GodPower src)
		{
			des.Exp += Worth(src);
			while (des.Exp >= Worth(des))
			{
				des.Exp -= Worth(des);
				des.Level++;
			}
			character.GodPowers.Remove(src);
		}

		static int Worth(State.GodPower p)
		{
			return int.Parse(State.Table("bag").First(t => t["id"] == p.Id.ToString())["god_exp"]) << (p.Level - 1);
		}

		/// <summary>After a change the list, then the result (0 done, 1 refused).</summary>
		void Answer(ushort cmdid, bool ok)
		{
			if (ok)
			{
				SendGodPowers();
			}
			Reply(cmdid, w => w.Write((byte)(ok ? 0 : 1)));
		}
	}
}
