/*
 * Tests the networking layer against raw bytes and a loopback TcpListener. From the expected
 * bytes, XLTVelravexFormater writes a command as a two-byte little-endian id plus its fields, and
 * frames it behind a four-byte little-endian length that counts the header too. Channel and
 * ChannelIrda send and receive over a real socket. Replies reach either a CommandProcessor handler
 * or the Received event. ConnectChannel probes whether a server is reachable. HotgoodsReply and
 * Frame build the bytes a server would send, which lets the same reply be decoded directly or
 * pushed through a socket in pieces.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.Smgp;
using GARVOLIX.Net.Velravex.Sms.WX_SHOP;
using GARVOLIX.Net.Velravex.Sms.WX_TASK;
using GARVOLIX.Net.Velravex.Sms.WX_UI;
using libs.JJ.Net.Velravex;
using Xunit;

public class ProtocolTests
{
    static byte[] HotgoodsReply()
    {
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        // Id 257 comes first, then two bytes, the second being the entry count (Hotnum is asserted
        // as 2). Then come the entries, each a uint goodid followed by a byte goodtype.
        w.Write((ushort)257); w.Write((byte)1); w.Write((byte)2);
        w.Write(501u); w.Write((byte)1);
        w.Write(502u); w.Write((byte)2);
        return ms.ToArray();
    }

    static byte[] Frame(Formater f, byte[] body)
    {
        // The header encodes the whole frame length, not just the body. A 3-byte body behind the
        // 4-byte header gives 7, 0, 0, 0.
        var frame = new byte[f.HeaderSize + body.Length];
        f.GetHeader(frame.Length).CopyTo(frame, 0);
        body.CopyTo(frame, f.HeaderSize);
        return frame;
    }

    [Fact]
    public void FormaterEncodesAndDecodesCommands()
    {
        var f = new XLTVelravexFormater();
        byte[] body = f.ToBinary(new Smgp_cg_ask_hotgoods { m_type = 3 });
        // Id 256 is written little-endian as 0x00, 0x01, followed by m_type.
        Assert.Equal(new byte[] { 0x00, 0x01, 3 }, body);
        Assert.Equal(new byte[] { 7, 0, 0, 0, 0x00, 0x01, 3 }, Frame(f, body));
        Assert.Equal(7, f.GetDataSize(new byte[] { 7, 0, 0, 0 }));

        var hot = Assert.IsType<Smgp_gc_ret_hotgoods>(f.FromBinary(HotgoodsReply()));
        Assert.Equal(2, hot.Hotnum);
        Assert.Equal(502u, hot.hotgoodsinfo[1].goodid);
        Assert.Equal(2, hot.hotgoodsinfo[1].goodtype);

        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        // Id 32 followed by m_b, iMID, iMainMID, a signed byte iStatus and a signed short Proce.
        // The assertions pin both the field order and that -2 survives as signed.
        w.Write((ushort)32); w.Write((byte)1); w.Write(7u); w.Write(3u); w.Write((sbyte)1); w.Write((short)-2);
        var accept = Assert.IsType<Smgp_gc_mission_ret_accept>(f.FromBinary(ms.ToArray()));
        Assert.Equal(1, accept.m_b);
        Assert.Equal(7u, accept.iMID);
        Assert.Equal(3u, accept.iMainMID);
        Assert.Equal(1, accept.iStatus);
        Assert.Equal(-2, accept.Proce);

        // A bare two-byte id decodes to a command that has no fields.
        Assert.IsType<Smgp_gc_ret_heartbeat>(f.FromBinary(new byte[] { 2, 0 }));
        Assert.IsType<Smgp_gc_ret_test>(f.FromBinary(new byte[] { 0x24, 0x10 }));
        Assert.IsType<Smgp_gc_ret_ruqin_deal_qh>(f.FromBinary(new byte[] { 0x0D, 0x20 }));
        Assert.IsType<Smgp_gc_ret_ruqin_deal_fight>(f.FromBinary(new byte[] { 0x0E, 0x20 }));
        Assert.Equal(new byte[] { 0x12, 0x20 }, f.ToBinary(new Smgp_cg_ask_bz_deal()));
        var plain = new Formater();
        // The base Formater must round-trip a command through its own bytes.
        Assert.IsType<Smgp_cg_ask_bz_deal>(plain.FromBinary(plain.ToBinary(new Smgp_cg_ask_bz_deal())));
        // An unknown id and an empty buffer both decode to null rather than throwing.
        Assert.Null(f.FromBinary(new byte[] { 0xFF, 0x7F }));
        Assert.Null(f.FromBinary(new byte[0]));
    }

    [Fact]
    public void ChannelSendsFramesAndHandsSplitRepliesToTheirHandler()
    {
        // Port 0 lets the system pick a free port, which is then read back.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var f = new XLTVelravexFormater();
        var channel = new Channel(f, "127.0.0.1", port);
        channel.CommandProcessor = new CommandProcessor();
        var got = new BlockingCollectionOf<Smgp_gc_ret_hotgoods>();
        channel.CommandProcessor.RegisterCommand(Smgp_gc_ret_hotgoods.ID, (c, e) => got.Add((Smgp_gc_ret_hotgoods)e.Command));
        var closed = new ManualResetEventSlim();
        channel.Closed += (s, e) => closed.Set();
        channel.Start();
        Assert.True(channel.ConnectedResult);
        using Socket peer = listener.AcceptSocket();

        Assert.True(channel.Send(new Smgp_cg_ask_hotgoods { m_type = 3 }));
        var sent = new byte[7];
        int n = 0;
        while (n < sent.Length) n += peer.Receive(sent, n, sent.Length - n, SocketFlags.None);
        Assert.Equal(new byte[] { 7, 0, 0, 0, 0x00, 0x01, 3 }, sent);

        byte[] frame = Frame(f, HotgoodsReply());
        byte[] two = new byte[frame.Length * 2];
        frame.CopyTo(two, 0);
        frame.CopyTo(two, frame.Length);
        // Two 18-byte frames (4-byte header + 14-byte body) go out in three pieces: 2 bytes of
        // header, then 5 bytes finishing the first header and starting its body, then the
        // remaining 29. The channel has to reassemble both frames, and each pause lets a piece
        // arrive on its own.
        foreach (int[] part in new[] { new[] { 0, 2 }, new[] { 2, 5 }, new[] { 7, two.Length - 7 } })
        {
            peer.Send(two, part[0], part[1], SocketFlags.None);
            Thread.Sleep(50);
        }
        Assert.Equal(502u, got.Take().hotgoodsinfo[1].goodid);
        Assert.Equal(2, got.Take().Hotnum);

        // When the peer shuts down, the channel must raise Closed and report ConnectedResult as
        // false.
        peer.Shutdown(SocketShutdown.Both);
        peer.Close();
        Assert.True(closed.Wait(5000));
        Assert.False(channel.ConnectedResult);
        listener.Stop();
    }

    [Fact]
    public void ChannelIrdaConnectsReadsPastAnEmptyFrameAndClosesOnAResetPeer()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var idle = new ChannelIrda("127.0.0.1", port);
        var idleClosed = new ManualResetEventSlim();
        idle.Closed += (s, e) => idleClosed.Set();
        // Closing a channel that was never started still raises Closed before Close returns.
        idle.Close();
        Assert.True(idleClosed.IsSet);

        var channel = new ChannelIrda("127.0.0.1", port);
        var got = new BlockingCollectionOf<Command>();
        channel.Received += (s, e) => got.Add(e.Command);
        var closed = new ManualResetEventSlim();
        channel.Closed += (s, e) => closed.Set();
        channel.Start();
        Assert.Equal(port, channel.RemotePort);
        var server = new ChannelIrda(listener.AcceptSocket());
        // These raw bytes written straight to the socket reach the Received handler as a null
        // command, and the properly sent command that follows still arrives after them.
        server.Socket.Send(new byte[] { 2, 0 });
        Assert.True(server.Send(new Smgp_cg_ask_bz_deal()));
        Assert.Null(got.Take());
        Assert.IsType<Smgp_cg_ask_bz_deal>(got.Take());

        // 400 sends of 60000 bytes each (24,000,000 in all) queue far more than the peer reads. A
        // linger of zero makes Close reset the connection, and Closed must still fire within 5
        // seconds.
        for (int i = 0; i < 400; i++)
        {
            channel.Send(new Filler());
        }
        server.Socket.LingerState = new LingerOption(true, 0);
        server.Socket.Close();
        Assert.True(closed.Wait(5000));
        // the sends still pending fail now, and must not take the process down
        Thread.Sleep(500);
        listener.Stop();
    }

    /// <summary>
    /// A command with id 1 whose body is 60000 zero bytes and which reads nothing back.
    /// </summary>
    class Filler : Command
    {
        public override int Id { get { return 1; } }
        public override uint Cmdid { get { return 0; } }
        public override void FromBinary(BinaryReaderEx reader) { }
        public override void ToBinary(BinaryWriterEx writer) { writer.Write(new byte[60000]); }
    }

    [Fact]
    public void CommandProcessorRunsTheHandlerRegisteredForTheId()
    {
        var p = new CommandProcessor();
        string seen = null;
        p.RegisterCommand(Smgp_gc_ret_hotgoods.ID, (c, e) => seen = "first");
        // A command whose id has no registered handler runs nothing.
        p.Run(null, new ReceivedEventArgs(new Smgp_gc_ret_heartbeat()));
        Assert.Null(seen);
        p.Run(null, new ReceivedEventArgs(new Smgp_gc_ret_hotgoods()));
        Assert.Equal("first", seen);
        // Registering the same id again replaces the first handler.
        p.RegisterCommand(Smgp_gc_ret_hotgoods.ID, (c, e) => seen = "second");
        p.Run(null, new ReceivedEventArgs(new Smgp_gc_ret_hotgoods()));
        Assert.Equal("second", seen);
        // Ids 4096 and 0 are only registered, so the check is that registering them does not
        // throw.
        p.RegisterCommand(4096, (c, e) => seen = "out of range");
        p.RegisterCommand(0, (c, e) => seen = "out of range");
    }

    [Fact]
    public void ConnectChannelCountsOnlyAReachedServer()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var probe = new ConnectChannel(new XLTVelravexFormater(), "127.0.0.1", port);
        // Against a listening port, one run counts a single connection with a positive time and
        // leaves channel null.
        probe.lorronexRun();
        Assert.Equal(1, probe.connectcount);
        Assert.True(probe.connecttime > 0);
        Assert.Null(probe.channel);
        listener.Stop();

        // The listener is stopped by now, so this probe is refused and both its counters stay at
        // 0.
        var refused = new ConnectChannel(new XLTVelravexFormater(), "127.0.0.1", port);
        refused.lorronexRun();
        Assert.Equal(0, refused.connectcount);
        Assert.Equal(0, refused.connecttime);
        Assert.Null(refused.channel);
    }
}

class BlockingCollectionOf<T> : System.Collections.Concurrent.BlockingCollection<T>
{
    /// <summary>
    /// Hides the base Take with a 5-second TryTake. A missing reply then fails the assertion
    /// instead of blocking the run forever.
    /// </summary>
    public new T Take()
    {
        Assert.True(TryTake(out T item, 5000), "nothing arrived");
        return item;
    }
}
