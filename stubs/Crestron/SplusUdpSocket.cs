// Stand-in for the Crestron SDK (host), written for this project; not Crestron's code.
// A UDP socket for SIMPL+ modules, sending through System.Net.Sockets.UdpClient.
//
// THE ONE EXCEPTION to really doing the work: a send to the limited broadcast address
// 255.255.255.255 is delivered to 127.0.0.1 instead, so nothing leaves this machine.

using System;
using System.Net;
using System.Net.Sockets;
using Crestron.SimplSharp;

namespace Crestron.Logos.SplusObjects
{
    public class SplusUdpSocket
    {
        private readonly object gate = new object();
        private UdpClient client;
        private IPEndPoint target;

        /// <summary>
        /// bufferSize and owner are ignored, and this stub never receives; Crestron's UDP socket
        /// keeps a receive buffer sized by bufferSize.
        /// </summary>
        public SplusUdpSocket(int bufferSize, SplusObject owner) { }

        internal int Enable(string address, ushort port)
        {
            lock (gate)
            {
                Close();
                try
                {
                    IPAddress ip;
                    if (!IPAddress.TryParse(address, out ip))
                        ip = Array.Find(Dns.GetHostAddresses(address), a => a.AddressFamily == AddressFamily.InterNetwork);
                    if (ip == null) return -1;
                    if (ip.Equals(IPAddress.Broadcast)) ip = IPAddress.Loopback; // the one exception, see top
                    client = new UdpClient(AddressFamily.InterNetwork);
                    target = new IPEndPoint(ip, port);
                    return 0;
                }
                catch (Exception e)
                {
                    ErrorLog.Error("SocketUDP_Enable {0}:{1}: {2}", address, port, e.Message);
                    Close();
                    return -1;
                }
            }
        }

        internal int Disable()
        {
            lock (gate) Close();
            return 0;
        }

        internal int Send(string text)
        {
            lock (gate)
            {
                if (client == null) return -1;
                var bytes = new byte[text.Length];
                for (int i = 0; i < text.Length; i++) bytes[i] = (byte)text[i];
                try { return client.Send(bytes, bytes.Length, target); }
                catch (Exception e)
                {
                    ErrorLog.Error("SocketSend to {0}: {1}", target, e.Message);
                    return -2;
                }
            }
        }

        private void Close()
        {
            if (client != null) client.Dispose();
            client = null;
            target = null;
        }
    }
}
