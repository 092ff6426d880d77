/*
 * Builds its own id-to-constructor table once, in the static constructor, from every type in the
 * executing assembly marked with CommandAttribute, and then encodes and decodes exactly as
 * Formater does. FromBinary reads a 16-bit id, builds the matching command and lets it read its
 * fields; ToBinary writes the id and then the fields. Both formaters scan the same types, so any
 * command whose ID is 1024 or more makes this initializer throw.
 */
using System;
using System.Reflection;
using System.IO;
using System.Text;

namespace GARVOLIX.Net.Velravex
{
	/// <summary>
	/// Frame codec like Formater, but command ids must fall in the range 1 to 1023.
	/// </summary>
	public class ColoringFormater
	{
		/// <summary>
		/// Indexed directly by id, 1024 slots; slot 0 stays null.
		/// </summary>
		static ConstructorInfo[] commandConstructors;
		static  ColoringFormater()
		{
			commandConstructors = new ConstructorInfo[1024];

			Assembly assembly = Assembly.GetExecutingAssembly();
			Type[] classes = assembly.GetTypes();
			foreach (Type cls in classes)
			{
				CommandAttribute attr = Attribute.GetCustomAttribute(cls, typeof(CommandAttribute), true) as CommandAttribute;
				if (attr == null)
				{
					continue;
				}
				FieldInfo fieldInfo = cls.GetField("ID");
				if (!fieldInfo.IsStatic)
				{
					throw new Exception("Command Class Error.");
				}
				// ID is unboxed as int, so it must be declared int.
				int cmdID = (int)fieldInfo.GetValue(null);
				if ((cmdID <= 0) || (cmdID >= 1024))
				{
					throw new Exception("Command ID Definition Error.");
				}
				// GetConstructor returns null for a type with no public parameterless constructor,
				// so its id later decodes to null.
				ConstructorInfo constructor = cls.GetConstructor(new Type[0]);
				if (commandConstructors[cmdID] != null)
				{
					throw new Exception("Command ID Definition override.");
				}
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
			// Like GetStatus and GetSequence, this returns just the first byte of the array given.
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

			MemoryStream mstream = new MemoryStream(data, 0, data.Length, false, false);
			// 数据流转换为数据读取器
			BinaryReaderEx binaryReader = new BinaryReaderEx(mstream, Encoding.Unicode);
			//得到包的开始标志
			int id = binaryReader.ReadUInt16(); // 指令
			//得到命令的构造函数
			if ((id <= 0) || (id >= 1024))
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
			command.FromBinary(binaryReader);
			return command;
		}

        public virtual byte[] ToBinary(Command command)
		{
			if (command == null)
			{
				return null;
			}
			MemoryStream mstream = new MemoryStream(512);
			BinaryWriterEx binaryWriter = new BinaryWriterEx(mstream, Encoding.Unicode);
			//写指令头
			binaryWriter.Write((ushort)command.Id);
			command.ToBinary(binaryWriter);
			return mstream.ToArray();
		}
	}
}
