/*
 * Same shape as ReceivedEventArgs but wraps a Commandcrbt: the command is fixed at construction
 * and read-only, and ShutDown starts false for handlers to set. Nothing in ChannelIrda creates or
 * reads this type.
 */
using System;

namespace GARVOLIX.Net.Velravex
{
	//这个函数要被调用
	public class ReceivedcrbtEventArgs : EventArgs
	{
        private bool shutDown;//对包进行解包的一个判断，先判断shutdown是否为true，如果false进行读取

        private Commandcrbt commandcrbt;//当前包的一个命令

		public ReceivedcrbtEventArgs(Commandcrbt commandcrbt)
		{
            this.shutDown = false;
            this.commandcrbt = commandcrbt;
		}

        /// <summary>
        /// 命令标识，一般定义为指令的分类方式分配不同的ID，区分几种类型的指令，例如文件管理指令为0x10。
        /// </summary>
        public Commandcrbt Commandcrbt
        {
            get
            {
                return this.commandcrbt;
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
