using JYCommon;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace JYDHCPService
{
    /// <summary>
    /// DHCP server for the modules on one adapter: DISCOVER gets OFFER and REQUEST gets ACK, with
    /// an address of the adapter's subnet that a client keeps by its MAC.
    /// </summary>
    public class CDHCPServer
    {
        private const int LeaseSeconds = 86400;
        private static readonly byte[] MagicCookie = { 99, 130, 83, 99 };

        private readonly uint ip;
        private readonly uint mask;
        private readonly uint gateway;
        private UdpClient server;
        private UdpClient sender;

        public CJYDelegateThread.ShowDebugInfoDelegate ShowDebugInfo;
        /// <summary>
        /// MAC ("00-11-22-33-44-55") to leased address.
        /// </summary>
        public readonly ConcurrentDictionary<string, IPAddress> Leases = new ConcurrentDictionary<string, IPAddress>();

        /// <summary>
        /// Without a gateway, clients are given the adapter's own IP as their router.
        /// </summary>
        public CDHCPServer(string ip, string mask, string gateway)
        {
            this.ip = ToUInt(IPAddress.Parse(ip));
            this.mask = ToUInt(IPAddress.Parse(mask));
            IPAddress gw;
            this.gateway = IPAddress.TryParse(gateway ?? "", out gw) ? ToUInt(gw) : this.ip;
        }

        /// <summary>
        /// Listens on port 67 of every address: on Linux a socket bound to one address does not
        /// receive broadcasts. Replies leave from port 67 of the adapter's own address, so through
        /// that adapter; that socket also gets the requests sent to the adapter's address.
        /// </summary>
        public void Start()
        {
            try
            {
                UdpClient client = server = Open(IPAddress.Any);
                UdpClient reply = sender = Open(ToIP(ip));
                new Thread(() => Receive(client, reply)) { IsBackground = true }.Start();
                new Thread(() => Receive(reply, reply)) { IsBackground = true }.Start();
                ShowDebugInfo?.Invoke(string.Format("DHCP服务已启动 {0}", ToIP(ip)));
            }
            catch (Exception ee)
            {
                ShowDebugInfo?.Invoke("DHCP服务启动失败：" + ee.Message);
            }
        }

        public void Stop()
        {
            UdpClient client = server;
            server = null;
            if (client != null)
            {
                client.Close();
                sender?.Close();
                ShowDebugInfo?.Invoke("DHCP服务已停止");
            }
        }

        private static UdpClient Open(IPAddress address)
        {
            UdpClient client = new UdpClient();
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.Client.Bind(new IPEndPoint(address, 67));
            client.EnableBroadcast = true;
            return client;
        }

        private void Receive(UdpClient client, UdpClient replyClient)
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] reply = Deal(client.Receive(ref from));
                    if (reply != null)
                    {
                        replyClient.Send(reply, reply.Length, new IPEndPoint(IPAddress.Broadcast, 68));
                    }
                }
            }
            catch (Exception)
            {
                // Stop closes the socket, which ends the loop.
            }
        }

        /// <summary>
        /// The reply to one datagram, or null when it is not a DISCOVER or a REQUEST that names no
        /// other server.
        /// </summary>
        public byte[] Deal(byte[] request)
        {
            if (request == null || request.Length < 240 || request[0] != 1 || !request.Skip(236).Take(4).SequenceEqual(MagicCookie))
            {
                return null;
            }
            byte type = Option(request, 53).FirstOrDefault();
            byte[] chosen = Option(request, 54);
            byte answer = (byte)(type == 1 ? 2 : type == 3 ? 5 : 0);
            if (answer == 0 || type == 3 && chosen.Length > 0 && !chosen.SequenceEqual(ToBytes(ip)))
            {
                return null;
            }
            string mac = BitConverter.ToString(request, 28, Math.Min((int)request[2], 16));
            IPAddress address = Leases.GetOrAdd(mac, m => FreeAddress());
            ShowDebugInfo?.Invoke(string.Format("DHCP {0} {1} -> {2} {3}", type == 1 ? "DISCOVER" : "REQUEST", mac, answer == 2 ? "OFFER" : "ACK", address));

            byte[] reply = new byte[300];
            Array.Copy(request, 0, reply, 0, 240);
            reply[0] = 2;
            reply[3] = 0;
            Array.Clear(reply, 12, 4);
            Array.Copy(address.GetAddressBytes(), 0, reply, 16, 4);
            Array.Copy(ToBytes(ip), 0, reply, 20, 4);
            Array.Clear(reply, 44, 192);
            int idx = 240;
            idx = Put(reply, idx, 53, new[] { answer });
            idx = Put(reply, idx, 54, ToBytes(ip));
            idx = Put(reply, idx, 51, ToBytes(LeaseSeconds));
            idx = Put(reply, idx, 1, ToBytes(mask));
            idx = Put(reply, idx, 3, ToBytes(gateway));
            reply[idx] = 255;
            return reply;
        }

        /// <summary>
        /// The first address of the subnet that is neither the adapter's, its gateway's nor leased.
        /// </summary>
        private IPAddress FreeAddress()
        {
            uint network = ip & mask;
            for (uint host = network + 1; host < (network | ~mask); host++)
            {
                IPAddress candidate = ToIP(host);
                if (host != ip && host != gateway && !Leases.Values.Contains(candidate))
                {
                    return candidate;
                }
            }
            throw new InvalidOperationException("DHCP地址池已满");
        }

        private static byte[] Option(byte[] packet, byte code)
        {
            for (int i = 240; i + 2 < packet.Length && packet[i] != 255; i += packet[i] == 0 ? 1 : packet[i + 1] + 2)
            {
                if (packet[i] == code)
                {
                    return packet.Skip(i + 2).Take(packet[i + 1]).ToArray();
                }
            }
            return new byte[0];
        }
        private static int Put(byte[] packet, int idx, byte code, byte[] value)
        {
            packet[idx] = code;
            packet[idx + 1] = (byte)value.Length;
            Array.Copy(value, 0, packet, idx + 2, value.Length);
            return idx + 2 + value.Length;
        }
        private static uint ToUInt(IPAddress address)
        {
            byte[] b = address.GetAddressBytes();
            return (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
        }
        private static byte[] ToBytes(uint value)
        {
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
        private static IPAddress ToIP(uint value)
        {
            return new IPAddress(ToBytes(value));
        }
    }
}
