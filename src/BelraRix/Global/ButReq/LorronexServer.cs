using GARVOLIX.Net.Velravex;
using UnityEngine;

namespace BelraRix.Global.ButReq
{
    /// <summary>
    /// The one channel to the server, started on first use towards the address that the setting
    /// LORRONEX/Config/server names, and the processor its replies go to.
    /// </summary>
    public class LorronexServer
    {
        private static LorronexServer gInstance;

        public static string Host;
        public static int Port;

        public Channel channel;
        public CommandProcessor CommandPro = new CommandProcessor();

        static LorronexServer()
        {
            // Lines "host 127.0.0.1" and "port 9911".
            TextAsset setting = Resources.Load("LORRONEX/Config/server", typeof(TextAsset)) as TextAsset;
            foreach (string line in setting.text.Split('\n'))
            {
                string[] kv = line.Trim().Split(' ');
                if (kv[0] == "host")
                {
                    Host = kv[1];
                }
                if (kv[0] == "port")
                {
                    Port = int.Parse(kv[1]);
                }
            }
        }

        private LorronexServer()
        {
            channel = new Channel(new XLTVelravexFormater(), Host, Port);
            channel.CommandProcessor = CommandPro;
            channel.Start();
        }

        public static LorronexServer Instance()
        {
            if (gInstance == null)
            {
                gInstance = new LorronexServer();
            }
            return gInstance;
        }

        /// <summary>
        /// Moves the channel to another server (the game server that character login names).
        /// </summary>
        public void LorronexServerMove(string host, int port)
        {
            channel.Close();
            channel.reConnect(host, port);
            channel.Start();
        }
    }
}
