/*
 * Parses a server-list reply: the id, a byte for the previously used realm, a byte count, then
 * that many RealmInfo records each read by its own FromBinary; writing sends only the id.
 */
using GARVOLIX.Net.Velravex.Sms.DataManage;

namespace GARVOLIX.Net.Velravex.Sms.WX_Login
{
    /// 编号: 922
    [CommandAttribute]
    public class Smgp_lc_ret_serverlist : Command
    {
		public const int ID = 922;
		public override int Id { get { return ID; } }
		/// wire id: XLTVelravexFormater.CMD_SMGP_LC_RET_SERVERLIST
		public const ushort cmdid = 0x1008;
		public override uint Cmdid { get { return cmdid; } }
		///命令ID
		public ushort Command_Id = cmdid;
		public byte PreLoginServerReaml;	//上次登录的服务区
		public byte RealmNum;	//服务区数量
		public RealmInfo[] realmInfo;	//服务区信息

		public override void FromBinary(BinaryReaderEx reader)
		{
			Command_Id = reader.ReadUInt16();
			PreLoginServerReaml = reader.ReadByte();
			RealmNum = reader.ReadByte();
			// The count byte caps the array at 255; for example, RealmNum 3 means three RealmInfo
			// records are read back to back.
			realmInfo = new RealmInfo[RealmNum];
			for (int i = 0; i < RealmNum; i++)
			{
				realmInfo[i] = new RealmInfo();
				realmInfo[i].FromBinary(reader);
			}
		}

		public override void ToBinary(BinaryWriterEx writer)
		{
			writer.Write(cmdid);
		}
	}
}
