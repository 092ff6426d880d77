/*
 * Same contract as Command, with Id, Cmdid and paired field readers and writers, except that Cmdid
 * is a string; the formaters here cast what they build to Command, not to this type.
 */
using GARVOLIX.Net.Velravex;

namespace GARVOLIX.Net.Velravex
{
	public abstract class Commandcrbt
	{
        /// <summary>
        /// 命令标识，一般定义为指令的分类方式分配不同的ID，区分几种类型的指令，例如文件管理指令为0x10。
        /// </summary>
        public abstract int Id
        {
            get;
        }

        public abstract string Cmdid
        {
            get;
        }

		protected Commandcrbt()
		{
		}
		// 从字节流中构造当前命令
        public abstract void FromBinary(BinaryReaderEx reader);
		// 将当前命令转换为二进制数据
        public abstract void ToBinary(BinaryWriterEx writer);
	}
}
