namespace GARVOLIX.Net.Velravex
{
    using System;
    using System.Net;
    using System.Net.Sockets;

    /// <summary>
    /// The game's command channel: ChannelIrda's framing over a TCP socket. Each decoded reply
    /// goes to the CommandProcessor.
    /// </summary>
    public class Channel : ChannelIrda
    {
        private bool connectedResult;

        public Channel(Formater formater, string server, int port)
            : base(formater)
        {
            this.reConnect(server, port);
        }

        /// <summary>
        /// True from the moment the socket connects until the channel closes.
        /// </summary>
        public bool ConnectedResult
        {
            get
            {
                return this.connectedResult;
            }
        }

        /// <summary>
        /// Points the channel at server:port with a fresh socket; Start connects it.
        /// </summary>
        public void reConnect(string server, int port)
        {
            IPAddress ip = null;
            foreach (IPAddress address in Dns.GetHostAddresses(server))
            {
                if (ip == null && address.AddressFamily == AddressFamily.InterNetwork)
                {
                    ip = address;
                }
            }
            this.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Commands are small and each waits for its reply, so they go out at once.
            this.socket.NoDelay = true;
            this.serverhost = new IPEndPoint(ip, port);
        }

        protected override void OnConnected(EventArgs eventArgs)
        {
            this.connectedResult = true;
            base.OnConnected(eventArgs);
        }

        protected override void OnClosed(EventArgs e)
        {
            this.connectedResult = false;
            base.OnClosed(e);
        }

        protected override void OnReceived(ReceivedEventArgs e)
        {
            if (this.CommandProcessor == null)
            {
                base.OnReceived(e);
                return;
            }
            // A body that the formater could not decode carries no command to hand on.
            if (e.Command != null)
            {
                this.CommandProcessor.Run(this, e);
            }
        }
    }

    public delegate void ReceivedDelegate(object sender, ReceivedEventArgs e);

    public delegate void CommandDelegate(Channel channel, ReceivedEventArgs e);
}
