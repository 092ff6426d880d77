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
	}
}
