/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1623 -卸载命令
    [CommandAttribute]
    public class Smgp_gc_ret_unwield : Command
    {
		/// 命令
		public const int ID = 1623;
		/// <summary>
		/// Id is 1623 and Cmdid is 16.
		/// </summary>
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		public const ushort cmdid = 16;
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
        ///消耗类型：0 卸载装备到背包，1 卸载宝石到背包  
        public byte m_type;
        ///背包 Id  
        public uint bag_id;
        ///结果状态 
        public sbyte Status;
        ///装备位 
        public ushort Slot;






        public Smgp_gc_ret_unwield()
        {
        }

        public void InitCommand()
        {
			Command_Id = cmdid;
        // Also assigns Sequence_Id from Smgp.Defparam.SetSequence(). FromBinary never touches this
        // field, so it holds only what InitCommand set.
        Sequence_Id=GARVOLIX.Net.Velravex.Sms.Smgp.Defparam.SetSequence();
        }

        /// <summary>
        /// Command id, m_type, bag_id and Status are read unconditionally, in that order.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //消耗类型：0 卸载装备到背包，1 卸载宝石到背包  

            m_type = reader.ReadByte();
            //背包 Id  

            bag_id = reader.ReadUInt32();
            //结果状态 

            Status = reader.ReadSByte();

            // Slot follows only when Status is 0. For any other status the message ends after
            // Status, and Slot keeps its previous value (0 on a new instance).
            if (Status == 0)
            {
                //装备位 

                Slot = reader.ReadUInt16();
            }
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}
