/*
 * Parses a character-list reply: after the two-byte id come a one-byte count and then that many
 * CharacterInfo records, each decoded in stream order by its own FromBinary; writing emits only
 * the id.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;

namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 914
    [CommandAttribute]
    public class Smgp_lc_ret_characterlist : Command
    {
		public const int ID = 914;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_LC_RET_CHARACTERLIST
		public const ushort cmdid = 0x100a;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte CharacterNum;	//角色数量
		public CharacterInfo[] characterInfo;	//角色信息

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			CharacterNum = reader.ReadByte();
			// The count is a byte, so the array holds 0 to 255 entries; a count of 0 gives an
			// empty array, not null.
			characterInfo = new CharacterInfo[CharacterNum];
			for (int i = 0; i < CharacterNum; i++)
			{
				characterInfo[i] = new CharacterInfo();
				characterInfo[i].FromBinary(reader);
			}
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}
