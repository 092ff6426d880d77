/*
 * Decodes the server's answer to a mission choice. FromBinary reads m_s, m_b, the signed mission
 * and main mission ids, and isAccept. Only when isAccept is 0 does it go on to read the
 * requirement text, the reward text, the reward experience, the reward money and the acceptance
 * text. ToBinary writes nothing.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_gc_mission_ret_chose : Command		//gc发送给客户端是否成功返回选择数据
	{
        public const int ID = 3063;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 32;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 32;
        public byte m_b;    //子类型 为0是接受任务的任务列表信息，为1时错误
        public int iMID;   //表示接受的任务ID，为0是表示错误的情况
        public int iMainMID;    //表示主任务的ID，为0表示错误
        public byte isAccept;    //为0任务正常，为1表示正忙10秒后再请求，为2表示任务条件不满足，为255表示请求错误，为其他表示无用
        public string sRequire = "";   //要求的字符串
        public string sBonuceStr = "";  //奖励的字符串
        public int iBonuceScore;    //奖励的经验
        public int iBonuceMoney;    //奖励的金钱
        public string sAccept = "";    //接受任务时的字符串信息
        #endregion

        #region property define command
        #endregion
        #region Initialize
		#endregion
        #region from and to binary
		public override void FromBinary( BinaryReaderEx reader )
		{
			m_s = reader.ReadUInt16();
            m_b = reader.ReadByte();
            iMID = reader.ReadInt32();
            iMainMID = reader.ReadInt32();
            isAccept = reader.ReadByte();
            // With isAccept 2, the message ends after that byte. The strings keep their prior
            // values, which are empty on a new instance, and the two int rewards likewise stay 0.
            if (isAccept == 0)
            {
            sRequire = reader.ReadUTF8String();
            sBonuceStr = reader.ReadUTF8String();
            iBonuceScore = reader.ReadInt32();
            iBonuceMoney = reader.ReadInt32();
            sAccept = reader.ReadUTF8String();
            }
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
		}
		#endregion

	}
}
