using System.IO;
using System.Text;

namespace GARVOLIX.Net.Velravex
{
	/// <summary>
	/// Little-endian writer for a command body, the counterpart of BinaryReaderEx.
	/// </summary>
	public class BinaryWriterEx : BinaryWriter
	{
		public BinaryWriterEx(Stream output) : base(output)
		{
		}

		public BinaryWriterEx(Stream output, Encoding encoding) : base(output, encoding)
		{
		}

		/// <summary>A ushort byte count, then the string's UTF-8 bytes: what ReadUTF8String reads.</summary>
		public void WriteUTF8String(string value)
		{
			if (value == null)
			{
				value = "";
			}
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			Write((ushort)bytes.Length);
			Write(bytes);
		}
	}
}
