/*
 * Carries one decoded command, possibly null, from ChannelIrda's receive loop to Received
 * handlers. ShutDown starts false, and a handler that sets it true makes the channel post no
 * further receive once the event returns.
 */
using System;

namespace GARVOLIX.Net.Velravex
{
	//这个函数要被调用
	public class ReceivedEventArgs : EventArgs
	{
        private bool shutDown;//对包进行解包的一个判断，先判断shutdown是否为true，如果false进行读取

        private Command command;//当前包的一个命令

		public ReceivedEventArgs(Command command)
		{
            this.shutDown = false;
            this.command = command;
		}

        /// <summary>
        /// 命令标识，一般定义为指令的分类方式分配不同的ID，区分几种类型的指令，例如文件管理指令为0x10。
        /// </summary>
        public Command Command
        {
            get
            {
                return this.command;
            }
        }

        /// <summary>
        /// 读取数据包
        /// </summary>
        public bool ShutDown
        {
            get
            {
                return this.shutDown;
            }
            set
            {
                shutDown = value;
            }
        }
	}
}
