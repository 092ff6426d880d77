/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;
using GARVOLIX.Net.Velravex.Sms.DataManage;

namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1073 -背包整理返回命令
    [CommandAttribute]
    public class Smgp_gc_ret_itemtidy : Command
    {
		/// 命令
		public const int ID = 1073;
		/// <summary>
		/// Returns 1073, while Cmdid returns the separate value 115.
		/// </summary>
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		public const ushort cmdid = 115;
		public override uint Cmdid
        {
            get 
            {
                return cmdid;
            }
		}
        ///序列ID
        public uint Sequence_Id;
        ///命令ID，类型：Ushort
        public ushort Command_Id = cmdid;
        ///成功 0，
        public byte m_type;
        ///需要更新的背包数
        public ushort Bagnum;
        ///背包信息
        public BagInfo[] bagInfo;





        public Smgp_gc_ret_itemtidy()
        {
        }

        public void InitCommand()
        {
			Command_Id = cmdid;
        }

        /// <summary>
        /// The header is ushort command id, byte m_type and ushort Bagnum, followed by Bagnum
        /// records.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //成功 0，

            m_type = reader.ReadByte();
            //需要更新的背包数

            Bagnum = reader.ReadUInt16();
            //背包信息

            if (Bagnum > 0)
            {
				// The array is built only when Bagnum is above zero. With Bagnum 0, bagInfo is not
				// replaced by an empty array: it stays null, or keeps an earlier array on a reused
				// instance. Bagnum is a ushort, so at most 65535 entries.
				bagInfo = new BagInfo[Bagnum];
				for (int i = 0; i < Bagnum; i++)
				{
					bagInfo[i] = new BagInfo();
					// Each BagInfo decodes itself through FromBinaryItemTidy from the shared
					// reader, so entries are consumed back to back. For Bagnum 3, entry 1 starts
					// exactly where entry 0's bytes end.
					bagInfo[i].FromBinaryItemTidy(reader);
				}
			}
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}
