/*
 * Holds one Channel for a given server and uses it once: lorronexRun calls reConnect and Start,
 * and if IsConnected is then true it counts the success and stores the elapsed time, before
 * closing and dropping the channel.
 */
using System;
using GARVOLIX.Net.Velravex;
using BelraRix.Global;

namespace libs.JJ.Net.Velravex
{
    public class ConnectChannel
    {
        public int m_Port;

        public String m_Ip = String.Empty;

        public long connecttime;

        public Channel channel;
        public int connectcount;

        public ConnectChannel(Formater formater, String server, int port)
        {
            m_Ip = server;
            m_Port = port;
            channel = new Channel(formater, m_Ip, m_Port);

        }
        public void lorronexRun()
        {
            // DateTime ticks are 100-nanosecond units, so a connecttime of 10,000,000 is one
            // second, measured across logging, reConnect and Start.
            long startTicks = System.DateTime.Now.Ticks;
            if (channel != null)
            {
                LorronexLog.Log("Channel reconnect >>>>>>>>>> " + m_Ip+"port="+m_Port); 
                channel.reConnect(m_Ip, m_Port);
                channel.Start();
                if (channel.IsConnected)
                {
                    connectcount++;
                    LorronexLog.Log("Channel reconnect >>>>>>>>>> ConnectChannel.connectcount = " + connectcount);
                    connecttime = (System.DateTime.Now.Ticks - startTicks);
                }
                channel.Close();
				// With channel null, a second call does nothing unless channel is reassigned.
				channel = null;
            }
        }
    }
}
