/*
 * Moves Command objects over a TCP socket in length-prefixed frames. Outgoing commands are
 * serialized by the formater and prefixed with a header holding the total frame length. They are
 * then written either with a blocking send or through a chain of BeginSend callbacks that resend
 * any unsent tail. Incoming data runs through a repeating asynchronous loop: the header fills
 * headerBuf, the formater turns it into a frame length, a freshly sized bodyBuf is filled, and the
 * decoded command is raised as Received before the next header is requested. Start connects and
 * then begins receiving; read or write failures surface as Closed, and an asynchronous connect
 * failure surfaces as ConnectFailed.
 */
namespace GARVOLIX.Net.Velravex
{
    using System;
    using System.Net;
    using System.Net.Sockets;

    /// <summary>
    /// Length-prefixed command channel over a TCP socket. Each frame is a header of
    /// formater.HeaderSize bytes holding the total frame length, followed by the body that the
    /// formater turns into a Command.
    /// </summary>
    public class ChannelIrda
    {
		public const int Port = 9911;
		/// <summary>
		/// Shared by every channel built through the socket or server constructors; Formater has no
		/// instance fields, so no per-channel data passes through it.
		/// </summary>
		private static Formater defaultFormater = new Formater(); // 默认的报文格式解析类
        private Formater formater; // 报文格式解释类
        protected Socket socket;
		/// <summary>
		/// Set only by the server constructor; when null, Connect and Receive make no connection
		/// attempt and the socket is taken as already connected.
		/// </summary>
		protected IPEndPoint serverhost;
		/// <summary>
		/// Filled by the socket constructor or after a successful connect; RemoteIP and RemotePort
		/// read it and throw while it is still null.
		/// </summary>
		private IPEndPoint remoteEndPoint;
        /// <summary>
        /// Both callbacks are built once in the constructor and reused for every receive of the
        /// loop.
        /// </summary>
        private AsyncCallback receiveHeaderCallback;
        private AsyncCallback receiveBodyCallback;
		/// <summary>
		/// Sized once to the formater's header size and refilled for every frame.
		/// </summary>
		private byte[] headerBuf; // 接收报头包缓冲
        /// <summary>
        /// Reallocated per frame to exactly the body length, so each frame gets its own array.
        /// </summary>
        private byte[] bodyBuf; // 接收体包缓冲
        /// <summary>
        /// Bytes filled so far in whichever buffer is being received; the header and body stages
        /// share it, so the loop relies on a single outstanding receive.
        /// </summary>
        private int readBytes; // 已收字节数
        private CommandProcessor commandProcessor; // 命令处理器

        //协议命令
        public event EventHandler ConnectFailed;
        public event EventHandler Connected;
        public event EventHandler Closed;
        /// <summary>
        /// Raised once per complete frame from the receive callback; a handler sets ShutDown on its
        /// args to stop the loop.
        /// </summary>
        public event ReceivedDelegate Received;
        /// <summary>
        /// Raised when an asynchronous Send has written its whole frame; SyncSend does not raise
        /// it.
        /// </summary>
        public event EventHandler SendOut;

        /// <summary>
        /// Leaves formater, buffers and socket null, so sending and receiving need one of the other
        /// constructors.
        /// </summary>
        public ChannelIrda()
        {
        }

        protected ChannelIrda(Formater formater)
        {
            this.formater = formater;
            this.headerBuf = new byte[this.formater.HeaderSize];
            this.receiveHeaderCallback = new AsyncCallback(this.ReceiveHeaderCallback);
            this.receiveBodyCallback = new AsyncCallback(this.ReceiveBodyCallback);
        }

        /// <summary>
        /// Uses the shared static default formater, Formater's own frame codec.
        /// </summary>
        public ChannelIrda(Socket socket)
            : this(defaultFormater, socket)
        {
        }

        public ChannelIrda(string server,int port)
            : this(defaultFormater, server,port)
        {
        }

        public ChannelIrda(Formater formater, Socket socket)
            : this(formater)
        {
            // The socket is taken as already connected: serverhost stays null, so Connect does
            // nothing and Receive goes straight to the header stage.
            this.socket = socket;
            this.remoteEndPoint = this.socket.RemoteEndPoint as IPEndPoint; //获取到通道的话存储一个地址
        }

        /// <summary>
        /// Creates an unconnected TCP stream socket and resolves the server once. The first
        /// resolved address is used; an empty address list throws here.
        /// </summary>
        public ChannelIrda(Formater formater,string server,int port)
            : this(formater)
        {
			this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			IPAddress ip = Dns.Resolve(server).AddressList[0];
			this.serverhost = new IPEndPoint(ip, port);
        }

        public void reConnect()
        {
        }

        public bool IsConnected
        {
            get
            {
                // Socket.Connected reflects the last completed I/O, so a peer that dropped
                // silently can still read true until a send or receive fails.
                return this.socket.Connected;
            }
        }

        /// <summary>
        /// 当前使用的 Socket 对象
        /// </summary>
        public Socket Socket
        {
            get
            {
                return this.socket;
            }
        }
        /// <summary>
        /// 本机 IP 地址
        /// </summary>
        public string LocalIP
        {
            get
            {
                // LocalEndPoint is null until the socket is bound, so this needs a connected
                // channel; LocalPort has the same precondition.
                IPEndPoint localEndPoint = this.socket.LocalEndPoint as IPEndPoint;
                return localEndPoint.Address.ToString();
            }
        }

        /// <summary>
        /// 本机 端口
        /// </summary>
        public int LocalPort
        {
            get
            {
                IPEndPoint localEndPoint = this.socket.LocalEndPoint as IPEndPoint;
                return localEndPoint.Port;
            }
        }

        /// <summary>
        /// 对方 IP 地址
        /// </summary>
        public string RemoteIP
        {
            // Reads remoteEndPoint, which is set by the socket constructor or after a successful
            // connect.
            get
            {
                //如果获取到通道就返回通道的地址
                return this.remoteEndPoint.Address.ToString();
            }
        }

        /// <summary>
        /// 对方 Port
        /// </summary>
        public int RemotePort
        {
            // Same precondition as RemoteIP: remoteEndPoint must already be set.
            get
            {
                //如果获取到通道就返回通道的端口
                return this.remoteEndPoint.Port;
            }
        }

        /// <summary>
        /// 服务器 IP 地址及端口
        /// </summary>
        public IPEndPoint ServerEndPoint
        {
            get
            {
                // Null for channels built around an existing socket.
                return this.serverhost;
            }
        }

        /// <summary>
        /// 启动连接
        /// </summary>
        public void Start()
        {
            // Connect blocks until its attempt ends and swallows failure. Receive then either
            // starts the header loop or, while still unconnected, makes one asynchronous retry
            // whose failure raises ConnectFailed.
            this.Connect();
			this.Receive();

            return;
        }

        /// <summary>
        /// 同步连接服务器
        /// </summary>
        private void Connect()
        {
            if (this.socket.Connected)
            {
                return;
            }
            //当Start后，是连接状态，则直接返回
            if (this.serverhost != null)
            {
                IAsyncResult result = this.socket.BeginConnect(this.serverhost, null, null);
                try
                {
                    // WaitOne with no timeout blocks until the attempt finishes. EndConnect then
                    // throws on failure, the empty catch swallows it, and this path raises neither
                    // ConnectFailed nor Closed.
                    if (result.AsyncWaitHandle.WaitOne())
                    {
                        this.socket.EndConnect(result);
                        this.remoteEndPoint = this.socket.RemoteEndPoint as IPEndPoint;
                        this.OnConnected(new EventArgs());
                    }
                }
                catch
                {
                }
                return;
            }
        }

        /// <summary>
        /// 异步接收指令
        /// </summary>
        public void Receive()
        {
            //如果socket没有连接起来，并且 是第一次尝试通过serverhost去连接时让其异步tryconnect。
            if (!this.socket.Connected && this.serverhost != null)
            {
                // ConnectCallback starts the header loop on success, so nothing is posted here.
                this.socket.BeginConnect(this.serverhost, new AsyncCallback(this.ConnectCallback), this);
            }
            else
            {
                // BeginReceive on a socket that is not connected throws straight to the caller of
                // Receive.
                this.BeginReceiveHeader(0);
            }
        }

        /// <summary>
        /// Completes the asynchronous connect started by Receive: success records the peer, raises
        /// Connected and starts a fresh frame; failure logs and raises ConnectFailed with no
        /// receive posted.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                this.socket.EndConnect(ar);
                this.remoteEndPoint = this.socket.RemoteEndPoint as IPEndPoint;// 获取到PC对应的连接真正的ip和端口
                this.OnConnected(EventArgs.Empty);
                this.BeginReceiveHeader(0);
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("Connected to {0} failed: {1}.", this.serverhost.Address, ex.Message));
                this.OnConnectFailed(ex, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 开始接收头包
        /// </summary>
        /// <param name="offset"></param>
        private void BeginReceiveHeader(int offset)
        {
            // Offset 0 starts a new frame and clears the count; a nonzero offset continues a
            // partial header and keeps it.
            if (offset == 0)
            {
                this.readBytes = 0;
            }
            //开始接收头包
			this.socket.BeginReceive(this.headerBuf, offset, this.headerBuf.Length - offset, SocketFlags.None, this.receiveHeaderCallback, null);
        }

        private void ReceiveHeaderCallback(IAsyncResult ar)
        {
            try
            {
                // A socket already marked disconnected ends the loop through Error without calling
                // EndReceive.
                if (!this.socket.Connected)
                {
                    this.Error(null);
                    return;
                }
                // 如果头包没有接收完则继续接收
                int receiveBytes = this.socket.EndReceive(ar);
                // Zero bytes for a nonempty request means the peer closed; Error raises Closed and
                // the loop stops.
                if (receiveBytes == 0)
                {
                    this.Error(null);
                    return;
                }
                this.readBytes += receiveBytes;
                // Short reads resume where they stopped: with a 2-byte header and 1 byte received,
                // readBytes is 1 and the next request asks for 1 byte at offset 1.
                if (this.readBytes < this.headerBuf.Length)
                {
                    this.BeginReceiveHeader(this.readBytes);
                    return;
                }
				// The decoded length includes the header: bytes 0x0A 0x00 give 10, leaving an
				// 8-byte body; a value below the header size makes bodyLength negative and ends
				// the loop.
				int frameLength = this.formater.GetDataSize(this.headerBuf);
                int bodyLength = frameLength - this.headerBuf.Length;
                if (bodyLength < 0)
                {
                    this.Error(null);
                    return;
                }
                // 头包接收完成，开始接收剩余包
                this.bodyBuf = new byte[bodyLength];
                // A zero-length body is allowed; its receive asks for 0 bytes and completes with
                // 0, which ReceiveBodyCallback accepts.
                this.BeginReceiveBody(0);
            }
            catch (Exception exception)
            {
                this.Error(exception);
            }
        }

        /// <summary>
        /// 开始接收体包
        /// </summary>
        /// <param name="offset"></param>
        private void BeginReceiveBody(int offset)
        {
            // Same offset rule as the header stage; the header is complete by now, so readBytes
            // can start over for the body.
            if (offset == 0)
            {
                this.readBytes = 0;
            }
            // 开始接收服务器接下来的数据
            this.socket.BeginReceive(this.bodyBuf, offset, this.bodyBuf.Length - offset, SocketFlags.None, this.receiveBodyCallback, null);
        }

        /// <summary>
        /// 接收到服务器发来的数据
        /// </summary>
        /// <param name="ar"></param>
        private void ReceiveBodyCallback(IAsyncResult ar)
        {
            try
			{
				if (!this.socket.Connected)
                {
                    this.Error(null);
					return;
                }
                // 未接收完继续接收
				int receiveBytes = this.socket.EndReceive(ar);
                // 0 bytes is a closed peer, except for an empty body, where nothing was asked for.
                if (receiveBytes == 0 && this.bodyBuf.Length > 0)
				{
					this.Error(null);
					return;
                }
                this.readBytes += receiveBytes;
                // An 8-byte body arriving as 5 then 3 bytes posts a second request for 3 bytes at
                // offset 5.
                if (this.readBytes < this.bodyBuf.Length)
                {
                    this.BeginReceiveBody(readBytes);
                    return;
                }
                // 接收完毕

                // 接收到的包，交给各个业务函数处理
				Command command = this.formater.FromBinary(this.bodyBuf);
				// command is null when the body is empty or its id has no registered constructor,
				// and Received still fires with it.
				ReceivedEventArgs e = new ReceivedEventArgs(command);
				this.OnReceived(e);
				// ShutDown stops only the loop: no receive is posted, the socket stays open and
				// Closed is not raised.
				if (e.ShutDown)
                {
					return;
                }
                this.readBytes = 0;
                // 开始接收下一个包
				this.BeginReceiveHeader(0);
			}
            catch (Exception exception)
            {
				Console.WriteLine(exception.ToString());
				this.Error(exception);
			}
		}

        /// <summary>
        /// 服务器开始侦听对方进行连接
        /// </summary>
        public void Listen()
        {
            //不处理任何东西
        }

        /// <summary>
        /// 处理socket错误
        /// </summary>
        /// <param name="e"></param>
        private void Error(Exception e)
        {
            // Raises Closed without closing the socket; releasing the socket is left to Close.
            Console.WriteLine("Error(Onclosed)");
            this.OnClosed(new EventArgs());
        }

        #region 事件的对外发送

        protected virtual void OnConnectFailed(Exception e, EventArgs eventArgs)
        {
            if (this.ConnectFailed == null)
            {
                return;
            }
            this.ConnectFailed(this, eventArgs);
        }

        protected virtual void OnConnected(EventArgs eventArgs)
        {
            if (this.Connected == null)
            {
                return;
            }
            this.Connected(this, eventArgs);
        }

        /// <summary>
        /// Both Error and Close raise this, so one connection can produce two Closed events.
        /// </summary>
        protected virtual void OnClosed(EventArgs e)
        {
            if (this.Closed == null)
            {
                return;
            }
            this.Closed(this, e);
        }

        /// <summary>
        /// Assigning a processor suppresses the Received event, because OnReceived returns as soon
        /// as one is set.
        /// </summary>
        public CommandProcessor CommandProcessor
        {
            get
            {
                return this.commandProcessor;
            }
            set
            {
                this.commandProcessor = value;
            }
        }

        /// <summary>
        /// 这里会被调用，Command {}在这里进行组包！
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnReceived(ReceivedEventArgs e)
        {
            if (this.commandProcessor != null)
            {
                return;
            }
            if (this.Received == null)
            {
                return;
            }
            // 调用指定的回调函数
            this.Received(this, e);
        }


        public void Close()
        {
            try
            {
                // The socket is released only while it still has a handle, and shut down first
                // only while connected. Closed is raised either way, unless an exception is
                // swallowed first.
                if ((int)socket.Handle > 0)
                {
                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                    }
                    socket.Close();
                    // After Close the channel has no socket and must not be used again; a second
                    // Close throws inside the try and is swallowed without raising Closed.
                    socket = null;
                }
                this.OnClosed(new EventArgs());
            }
            catch
            {
            }
        }

        #endregion

        #region 关于socket发送报文的若干方法
        /// <summary>
        /// Blocking send with no connection check: socket errors and the size exception reach the
        /// caller, and SendOut is not raised.
        /// </summary>
        public void SyncSend(Command command)
        {
            if (command == null)
            {
                return;
            }

            byte[] body = this.formater.ToBinary(command);
            int len = body.Length + this.formater.HeaderSize;

            // The 2-byte header holds at most 65535: a 65533-byte body plus 2 header bytes fits as
            // 0xFF 0xFF, and one byte more throws.
            if (len >= (1 << 16))
            {
                throw new Exception("错误: 当前消息包的长度超过了64k.");
            }

            byte[] header = this.formater.GetHeader(len);
            byte[] data = new byte[header.Length + body.Length];

            System.Buffer.BlockCopy(header, 0, data, 0, header.Length);
            System.Buffer.BlockCopy(body, 0, data, header.Length, body.Length);

            this.socket.Send(data);
        }

        /// <summary>
        /// Returns true once the frame is queued, not delivered; completion shows as SendOut, and a
        /// failure inside the callback shows as Closed. Each call owns its own SendObject.
        /// </summary>
        public bool Send(Command command)
        {
            if (command == null)
            {
                return false;
            }

            if (!this.socket.Connected)
            {
                return false;
            }

            //指令的序列化
            byte[] body = this.formater.ToBinary(command);

            int len = body.Length + this.formater.HeaderSize;

            if (len >= (1 << 16))
            {
                throw new Exception("错误: 当前消息包的长度超过了64k.");
            }

            byte[] header = this.formater.GetHeader(len);
            byte[] data = new byte[header.Length + body.Length];

            //指令的头信息与指令信息合并到一个数据包，以便通过socket发送
            Buffer.BlockCopy(header, 0, data, 0, header.Length);
            Buffer.BlockCopy(body, 0, data, header.Length, body.Length);
            SendObject so = new SendObject(data);

            this.BeginSend(so);

            return true;
        }

        private void BeginSend(SendObject so)
        {
            try
            {
                // Any exception while starting the send is swallowed, so neither SendOut nor
                // Closed is raised for it.
                this.socket.BeginSend(so.Data, so.Offset, so.Data.Length - so.Offset, SocketFlags.None, new AsyncCallback(this.SendCallback), so);
            }
            catch { }
        }

        /// <summary>
        /// Continues partial writes: a 100-byte frame with 60 bytes sent moves Offset to 60 and
        /// posts the remaining 40.
        /// </summary>
        private void SendCallback(IAsyncResult ar)
        {
            int sendBytes;
            try
            {
                sendBytes = this.socket.EndSend(ar);
            }
            catch (Exception exception)
            {
                this.Error(exception);
                return;
            }

            // Zero bytes written is treated as a closed connection.
            if (sendBytes == 0)
            {
                this.Error(null);
                return;
            }

            // AsyncState is the SendObject passed to BeginSend, which carries the progress from
            // one callback to the next.
            SendObject so = ar.AsyncState as SendObject;
            so.Offset += sendBytes;

            if (so.Offset < so.Data.Length)
            {
                this.BeginSend(so);
            }
            else
            {
                this.OnSendOut(new EventArgs());
            }
        }

        protected virtual void OnSendOut(EventArgs e)
        {
            if (this.SendOut == null)
            {
                return;
            }

            this.SendOut(this, e);
        }
        #endregion


        #region 发送端的一个数据报
        /// <summary>
        /// One outgoing frame and how much of it has been written so far.
        /// </summary>
        class SendObject
        {
            public byte[] Data;
            public int Offset;

            public SendObject(byte[] data)
            {
                this.Data = data;
                this.Offset = 0;
            }

            public SendObject(byte[] data, int offset)
            {
                this.Data = data;
                this.Offset = offset;
            }
        }
        #endregion
    }
}
