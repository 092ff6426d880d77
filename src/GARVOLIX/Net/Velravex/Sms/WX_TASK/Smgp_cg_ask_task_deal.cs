/*
 * Builds a client task request that carries one type byte. ToBinary writes m_s, m_b and type.
 * FromBinary and InitCommand do nothing.
 */
using GARVOLIX.Net.Velravex.Sms.Smgp;

namespace GARVOLIX.Net.Velravex.Sms.WX_TASK
{
	[Command]
	public class Smgp_cg_ask_task_deal : Command		//cg客户端请求任务
	{
         public const int ID = 3001;
		public override int Id
		{
			get { return ID; }
		}

		/// <summary>
		/// m_s also holds 12289, so the two stay equal only if both are changed together.
		/// </summary>
		public const uint cmdid = 12289;

		public override uint Cmdid
		{
			get { return cmdid; }
		}
		#region direct define command
        public ushort m_s = 12289;
        public byte m_b;    //子类型
        public byte type;    //请求的类型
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
            writer.Write(type);
		}
		#endregion

	}
}
