/*
 * Sends a string as one UDP datagram in the system default encoding to loopback ports 9010 and
 * 9011, either of which a listener may hold. Any exception from either send is swallowed.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Garlebex.IPC
{
    public class SocketClient
    {
        public void Send(string data)
        {
            Send(9010, data);
            Send(9011, data);
        }

        void Send(int port, string data)
        {
            try
            {
                using (var client = new UdpClient())
                {
                    client.Connect(IPAddress.Loopback, port);
                    var sendBytes = Encoding.Default.GetBytes(data);
                    client.Send(sendBytes, sendBytes.Length);
                }
            }
            catch
            {
            }
        }
    }
}
