/*
 * Builds a client choice message for an NPC. ToBinary writes m_s, m_b, iNpcID, iMID and iMainMID.
 * The layout and the leading value 31 match Smgp_cg_ask_mission_accept, so only m_b and what the
 * fields mean tell the two apart.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_cg_mission_chose : Command		//cg客户端请求选择
	{
        public const int ID = 3062;
		public override int Id
		{
			get { return ID; }
		}

		public const uint cmdid = 31;
        public ushort m_s = 31;
		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public byte m_b;    //子类型 为1时是弹出选择框，为2时是选择接受任务
        public uint iNpcID;  //当前选择框弹出后所在的NPCID 
        public uint iMID;   //在选择时如果选择接受任务要发送m_b=2,然后iMID为接任务的ID
        public uint iMainMID;   //所在的主任务ID
        #endregion

        #region property define command
        #endregion
        #region Initialize
		public void InitCommand()
		{
		}
		#endregion
        #region from and to binary
		public override void FromBinary( BinaryReaderEx reader )
		{
		}

		public override void ToBinary( BinaryWriterEx writer )
		{
			writer.Write(m_s);
            writer.Write(m_b);
            writer.Write(iNpcID);
            writer.Write(iMID);
            writer.Write(iMainMID);
		}
		#endregion

	}
}
