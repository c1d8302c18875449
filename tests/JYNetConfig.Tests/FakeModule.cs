using JYCommon;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace JYNetConfig.Tests
{
    /// <summary>
    /// A module played by the test: it takes frames sent to 127.0.0.12 on 864 and 227, to the
    /// broadcasts 255.255.255.255 and 127.255.255.255 on 864 and to the group
    /// 227.227.227.227:227, and answers from 127.0.0.12, an address that begins with the servers'
    /// 127.0.0.1. Each frame is kept with the address it came in on.
    /// </summary>
    public sealed class FakeModule : IDisposable
    {
        public const string Ip = "127.0.0.12";
        public readonly BlockingCollection<Tuple<string, byte[]>> Received = new BlockingCollection<Tuple<string, byte[]>>();
        public Func<byte[], byte[]> Reply = frame => null;
        private readonly List<UdpClient> clients = new List<UdpClient>();
        private readonly Dictionary<int, UdpClient> senders = new Dictionary<int, UdpClient>();

        public FakeModule()
        {
            senders[864] = Listen(IPAddress.Parse(Ip), 864);
            senders[227] = Listen(IPAddress.Parse(Ip), 227);
            Listen(IPAddress.Broadcast, 864);
            Listen(IPAddress.Parse("127.255.255.255"), 864);
            Listen(IPAddress.Parse("227.227.227.227"), 227).JoinMulticastGroup(IPAddress.Parse("227.227.227.227"), IPAddress.Loopback);
        }

        private UdpClient Listen(IPAddress ip, int port)
        {
            UdpClient client = new UdpClient();
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.Client.Bind(new IPEndPoint(ip, port));
            clients.Add(client);
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] data = client.Receive(ref from);
                        Received.Add(Tuple.Create(ip + ":" + port, data));
                        byte[] reply = Reply(data);
                        if (reply != null)
                        {
                            senders[port].Send(reply, reply.Length, from);
                        }
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return client;
        }

        /// <summary>
        /// The next frame with this code and the address it came in on, skipping others; null
        /// after the timeout.
        /// </summary>
        public Tuple<string, byte[]> Next(byte code, int ms = 3000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            Tuple<string, byte[]> item;
            while (Received.TryTake(out item, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
            {
                if (CEquipProtocol.CBasicprotocol(item.Item2) > 0 && item.Item2[3] == code)
                {
                    return item;
                }
            }
            return null;
        }

        public void Dispose()
        {
            foreach (UdpClient c in clients)
            {
                c.Close();
            }
        }
    }
}
