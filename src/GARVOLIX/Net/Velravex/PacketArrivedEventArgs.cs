/*
 * Plain event data for one IP packet: addresses, ports, version and protocol as text, lengths as
 * unsigned counts, and raw buffers, two of them preallocated at 4096 bytes each.
 */
namespace GARVOLIX.Net.Velravex
{
    using System;

    public class PacketArrivedEventArgs : EventArgs
    {
        public string DestinationAddress;
        public string DestinationPort;
        public string OriginationPort;
        public string OriginationAddress;
        public byte[] IPHeaderBuffer = new byte[0x1000];
        public uint PacketLength;
        public uint MessageLength;
        public uint HeaderLength;
        public byte[] ReceiveBuffer;
        public byte[] MessageBuffer = new byte[0x1000];
        public string IPVersion;
        public string Protocol;
    }
}
