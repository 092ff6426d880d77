// Stand-in for the game server: buying a good of the shop table, paid in gold (1) or gems (2) from
// the character's money or diamonds; refused when the good is not sold so or the character is short.
using System.IO;
using System.Linq;

namespace GameServer
{
	public partial class Session
	{
		/// <summary>The client sends the currency in the count field.</summary>
		[Handles(0x102)]
		void AskBuyGood(BinaryReader r)
		{
			byte type = r.ReadByte();
			uint goodId = r.ReadUInt32();
			ushort currency = r.ReadUInt16();
			string column = currency == 1 ? "money" : currency == 2 ? "rmbmoney" : null;
			var entry = State.Table("shopping").FirstOrDefault(s => s["item_id"] == goodId.ToString() && column != null && s[column] != "0");
			uint price = entry == null ? 0 : uint.Parse(entry[column]);
			bool ok = entry != null && (currency == 1 ? character.Money : character.Diamond) >= price;
			if (ok && currency == 1)
			{
				character.Money -= price;
			}
			else if (ok)
			{
				character.Diamond -= price;
			}
			Reply(0x103, w =>
			{
				w.Write(type);
				w.Write((sbyte)(ok ? 0 : 1));
			});
		}
	}
}
