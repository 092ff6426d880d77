/*生成代码,请勿手工修改*/
using GARVOLIX.Net.Velravex.Sms;
using GARVOLIX.Net;

namespace GARVOLIX.Net.Velravex.Sms.WX_Role
{
    /// 编号: 1630 -用户升级命令
    [CommandAttribute]
    public class Smgp_gc_ret_upduser_base : Command
    {
		/// 命令
		public const int ID = 1630;
		/// <summary>
		/// Id is 1630 and Cmdid is 19.
		/// </summary>
		public override int Id
        {
            get 
            {
                return ID;
            }
		}
		public const ushort cmdid = 19;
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
        ///消耗类型：0 使用药品提升，1 卷轴提升 
        public byte m_type;
        ///返回模式  
        public byte RET_MODE;
        ///提升类型 
        public ushort Reqflag;
        ///玩家等级  
        public ushort Level;
        ///经验  
        public uint Exp;
        ///金钱  
        public uint Money;
        ///活力  
        public uint Vigor;
        ///荣誉  
        public uint Honour;
        ///声望  
        public uint Prestige;
        ///元宝  
        public uint rmbMoney;
        ///最大经验  
        public uint maxExp;
        ///Vip等级  
        public byte vips;
        ///钻石  
        public uint vipMoney;
        ///Vip扩充背包  
        public byte vipBag;
        ///称号 
        public uint TitleId;





        public Smgp_gc_ret_upduser_base()
        {
        }

        /// <summary>
        /// Restores Command_Id only. Sequence_Id is not set here.
        /// </summary>
        public void InitCommand()
        {
			Command_Id = cmdid;
        }

        /// <summary>
        /// Decodes the command id, m_type and RET_MODE, then branches on RET_MODE. Mode 1 carries a
        /// full snapshot, mode 2 carries only the fields selected by Reqflag, and any other value
        /// ends the read with every stat field unchanged.
        /// </summary>
        public override void FromBinary(BinaryReaderEx reader)
        {
            //序列ID
            /// 命令ID，类型：Ushort

            Command_Id = reader.ReadUInt16();
            //消耗类型：0 使用药品提升，1 卷轴提升 

            m_type = reader.ReadByte();

            //返回模式  

            RET_MODE = reader.ReadByte();
            // In the full snapshot, Reqflag is read but gates nothing. All twelve fields follow in
            // the fixed order Level, Exp, Money, Vigor, Honour, Prestige, rmbMoney, maxExp, vips,
            // vipMoney, vipBag, TitleId.
            if (RET_MODE == 1)
            {

                //提升类型 

                Reqflag = reader.ReadUInt16();
                //玩家等级  

                Level = reader.ReadUInt16();
                //经验  

                Exp = reader.ReadUInt32();
                //金钱  

                Money = reader.ReadUInt32();
                //活力  

                Vigor = reader.ReadUInt32();
                //荣誉  

                Honour = reader.ReadUInt32();
                //声望  

                Prestige = reader.ReadUInt32();
                //元宝  

                rmbMoney = reader.ReadUInt32();
                //最大经验  

                maxExp = reader.ReadUInt32();
                //Vip等级  

                vips = reader.ReadByte();
                //钻石  

                vipMoney = reader.ReadUInt32();
                //Vip扩充背包  

                vipBag = reader.ReadByte();
                //称号 

                TitleId = reader.ReadUInt32();
            }

            // In a partial update, each field is present only if its bit in Reqflag is set. Fields
            // whose bit is clear keep the values from the previous decode on this instance.
            if (RET_MODE == 2)
            {
                //提升类型 

                Reqflag = reader.ReadUInt16();
	            // The masks 1 through 2048 map to bits 0 to 11, in the same order as the fields.
	            // Bits above 2048 are ignored, so Reqflag 4096 reads nothing further.
	            const ushort BuffInt1 = 1;
	            const ushort BuffInt2 = 2;
	            const ushort BuffInt3 = 4;
	            const ushort BuffInt4 = 8;
	            const ushort BuffInt5 = 16;
	            const ushort BuffInt6 = 32;
	            const ushort BuffInt7 = 64;
	            const ushort BuffInt8 = 128;
	            const ushort BuffInt9 = 256;
	            const ushort BuffInt10 = 512;
	            const ushort BuffInt11 = 1024;
	            const ushort BuffInt12 = 2048;
		            
	            // Checks run from the lowest bit up, which is the order the fields are laid out.
	            // For Reqflag 6 (2 | 4), only Exp and then Money are read, two uints in all.
	            if ((Reqflag & BuffInt1) == BuffInt1)
                {
                    //玩家等级  

                    Level = reader.ReadUInt16();
                }
                if ((Reqflag & BuffInt2) == BuffInt2)
                {
                    //经验  

                    Exp = reader.ReadUInt32();
                }
                if ((Reqflag & BuffInt3) == BuffInt3)
                {
                    //金钱  

                    Money = reader.ReadUInt32();
                }
                if ((Reqflag & BuffInt4) == BuffInt4)
                {
                    //活力  

                    Vigor = reader.ReadUInt32();
                }
                if ((Reqflag & BuffInt5) == BuffInt5)
                {
                    //荣誉  

                    Honour = reader.ReadUInt32();
                }
                if ((Reqflag & BuffInt6) == BuffInt6)
                {
                    //声望  

                    Prestige = reader.ReadUInt32();
                }
                if ((Reqflag & BuffInt7) == BuffInt7)
                {
                    //元宝  

                    rmbMoney = reader.ReadUInt32();
                }
                if ((Reqflag & BuffInt8) == BuffInt8)
                {
                    //最大经验  

                    maxExp = reader.ReadUInt32();
                }
                // vips (bit 256) and vipBag (bit 1024) are single bytes while most other fields
                // are uints, so the flag set decides how many bytes this branch consumes.
                if ((Reqflag & BuffInt9) == BuffInt9)
                {
                    //Vip等级  

                    vips = reader.ReadByte();
                }
                if ((Reqflag & BuffInt10) == BuffInt10)
                {
                    //钻石  

                    vipMoney = reader.ReadUInt32();
                }
                if ((Reqflag & BuffInt11) == BuffInt11)
                {
                    //Vip扩充背包  

                    vipBag = reader.ReadByte();
                }
                // This is the highest handled bit, and TitleId is the last possible field. With
                // Reqflag 4095 all twelve fields are read, matching the mode 1 layout exactly.
                if ((Reqflag & BuffInt12) == BuffInt12)
                {
                    //称号 

                    TitleId = reader.ReadUInt32();
                }
            }
        }

        public override void ToBinary(BinaryWriterEx writer)
        {
        }
    }
}
