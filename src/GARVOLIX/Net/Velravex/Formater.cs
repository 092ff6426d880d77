/*
 * Converts between Command objects and frame bodies, and encodes the length header that
 * ChannelIrda puts in front of them. The static constructor runs once before first use; it scans
 * the executing assembly for CommandAttribute types and files each parameterless constructor under
 * its static ID. FromBinary reads the leading id, builds that command and hands it the reader;
 * ToBinary writes the id and lets the command append its fields, so both sides must agree on field
 * order.
 */
using System;
using System.Reflection;
using System.IO;
using System.Text;

namespace GARVOLIX.Net.Velravex
{
	/// <summary>
	/// Default frame codec. It uses a 2-byte little-endian total length header, followed by a
	/// 16-bit command id and the command's own fields written in UTF-16 text encoding.
	/// </summary>
	public class Formater
	{
		/// <summary>
		/// Indexed directly by id; slot 0 and unregistered ids stay null, which FromBinary reports
		/// as a null command.
		/// </summary>
		static ConstructorInfo[] commandConstructors;

        /// <summary>
        /// 初始化
        /// </summary>
		static Formater()
		{
            //constructor实例化格式化
			commandConstructors = new ConstructorInfo[4096];

            //获取当前程序集
			Assembly assembly = Assembly.GetExecutingAssembly();
            //定义一个type类型,type获取当前类型
			Type[] classes = assembly.GetTypes();
            //循环判断加载到的数据类型
			foreach (Type cls in classes)
			{
                //获取类上的CommandAttribute属性，没有则返回null
				CommandAttribute attr = Attribute.GetCustomAttribute(cls, typeof(CommandAttribute), true) as CommandAttribute;
                //自定义attr类型，如果CS程序包里面TT数据CS类加载到的类数据不为空
				if (attr == null)
				{
					continue;
				}
                //获取系统里面CS的数据类型。
				FieldInfo fieldInfo = cls.GetField("ID");
				// Any throw in this scan fails the type initializer, so every later use of
				// Formater throws TypeInitializationException.
				if (!fieldInfo.IsStatic)
				{
					throw new Exception("Command Class Error.");
				}
                //获取当前CAMMANDID值
				int cmdID = (int)fieldInfo.GetValue(null);
                //自定义一下得到的CAMMANDID值，范围0~4096，如果超出范围，那么报错！
				if ((cmdID <= 0) || (cmdID >= 4096))
				{
					// ID is unboxed as int, so it must be declared int.
					throw new Exception("Command ID Definition Error.");
				}
                //获取无参数的构造函数。
				ConstructorInfo constructor = cls.GetConstructor(new Type[0]);
                //如果当前ID已经登记过，则报错！ID重复定义！
				if (commandConstructors[cmdID] != null)
				{
					// A type without a public parameterless constructor leaves its slot null, so
					// frames with its id decode to null.
					throw new Exception("Command ID Definition override.");
				}
                //反复循环上述操作，获取constructor了类型数据。
				commandConstructors[cmdID] = constructor;
			}
		}

        public virtual int HeaderSize
		{
			get
			{
				return 2;
			}
		}

        public virtual byte[] GetHeader(int length)
		{
			byte[] data = new byte[2];
			// Little-endian: a length of 300 is written as 0x2C then 0x01; bits above 16 are
			// dropped.
			data[0] = (byte)(length);
			data[1] = (byte)(length >> 8);
			return data;
		}

        public virtual int GetDataSize(byte[] data)
		{
			return data[0] + (data[1] << 8);
		}

        public virtual uint GetCommand(byte[] data)
		{
			// GetCommand, GetStatus and GetSequence each return just the first byte of the array
			// given.
			return data[0];
		}

        public virtual int GetStatus(byte[] data)
		{
			return data[0];
		}

        public virtual uint GetSequence(byte[] data)
		{
			return data[0];
		}

        public virtual uint SetCommand(Command cmd)
        {
            // SetCommand and SetSequence return 0 whatever they are given.
            return 0;
        }
        public virtual uint SetSequence()
        {
            return 0;
        }

        public virtual Command FromBinary(byte[] data)
		{
			if (data == null)
			{
				return null;
			}
			if (data.Length == 0)
			{
				return null;
			}
            //实例化一个自定义数据流，传参数据包合计大小
			MemoryStream mstream = new MemoryStream(data, 0, data.Length, false, false);
            // 数据流转换为数据读取器
			BinaryReaderEx binaryReader = new BinaryReaderEx(mstream, Encoding.Unicode);

			//得到包的开始标志
			int id = binaryReader.ReadUInt16(); // 指令
			//得到命令的构造函数
			if ((id <= 0) || (id >= 4096))
			{
				return null;
			}
			ConstructorInfo constructor = commandConstructors[id];

			//根据构造函数创建一个命令的实例
			if (constructor == null)
			{
				return null;
			}

			//使用命令实例的FromBinary函数构造命令
			Command command = constructor.Invoke(new object[0]) as Command;
			// The reader sits just past the id, so each command reads only its own fields.
			command.FromBinary(binaryReader);
			return command;
		}

        public virtual byte[] ToBinary(Command command)
		{
			if (command == null)
			{
				return null;
			}
            //上层传过来的引擎命令集不为空，建立。
			MemoryStream mstream = new MemoryStream(512);

            //开启写指令
			BinaryWriterEx binaryWriter = new BinaryWriterEx(mstream, Encoding.Unicode);
			//写指令头
			binaryWriter.Write((ushort)command.Id);
			command.ToBinary(binaryWriter);
			// ToArray yields only the written bytes, so the body is 2 id bytes plus the command's
			// fields.
			return mstream.ToArray();
		}
	}
}
