/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1644 -返回背包物品使用命令
    [CommandAttribute]
    public class Smgp_gc_ret_item_use : Command
    {
		/// 命令
		public const int ID = 1644;
		/// <summary>
		/// Returns ID 1644. Cmdid returns 113, which is also the value Command_Id starts with.
		/// </summary>
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		public const ushort cmdid = 113;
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
        ///消耗类型：0 药品，1 卷轴  
        public byte m_type;
        ///装备背包  
        public uint id;
        ///物品ID 
        public uint item_id;
        ///恢复值 
        public sbyte Status;





        public Smgp_gc_ret_item_use()
        {
        }

        /// <summary>
        /// Only restores Command_Id. Sequence_Id is left untouched here.
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        }

        /// <summary>
        /// Reads a fixed layout with no branches: ushort command id, byte m_type, uint id, uint
        /// item_id, sbyte Status. Every field is consumed each time, so the reader ends at the same
        /// offset whatever the values are.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //消耗类型：0 药品，1 卷轴  

            m_type = reader.ReadByte();
            //装备背包  

            id = reader.ReadUInt32();
            //物品ID 

            item_id = reader.ReadUInt32();
            //恢复值 

            Status = reader.ReadSByte();
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}
