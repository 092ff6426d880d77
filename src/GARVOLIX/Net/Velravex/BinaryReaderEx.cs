using System.IO;
using System.Text;

namespace GARVOLIX.Net.Velravex
{
	/// <summary>
	/// Little-endian reader over a command body. Strings travel as a ushort byte count followed by
	/// their UTF-8 bytes.
	/// </summary>
	public class BinaryReaderEx : BinaryReader
	{
		public BinaryReaderEx(Stream input) : base(input)
		{
		}

		public BinaryReaderEx(Stream input, Encoding encoding) : base(input, encoding)
		{
		}

		public string ReadUTF8String()
		{
			ushort len = ReadUInt16();
			return Encoding.UTF8.GetString(ReadBytes(len));
		}
	}
}
