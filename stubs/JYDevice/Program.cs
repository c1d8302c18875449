// Stand-in for the JY modules (hardware that can't be had here). Not part of the product: a
// console program that answers the modules' UDP protocol with JYCommon's own framing
// (CEquipProtocol) and JYModel's images, so the program can be run and tried without devices.
// Usage: mono JYDevice.exe IP=UNID [IP=UNID ...], e.g. 192.168.1.201=JW0001 192.168.1.202=JM0002
using JYCommon;
using JYModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace JYDevice
{
    class Module
    {
        public string Ip;
        public string Unid;
        public CEquipModel Model;
        public Dictionary<int, UdpClient> Sockets = new Dictionary<int, UdpClient>();

        public Module(string ip, string unid)
        {
            Ip = ip;
            Unid = unid;
            Reset();
        }
        public void Reset()
        {
            Model = new CEquipModel();
            Model.BasicConfig.unid = Unid;
            Model.BasicNetConfig.ip = IPAddress.Parse(Ip).GetAddressBytes();
            Model.MqttConfig = new CSTDMqttModel();
        }

        /// <summary>
        /// Handles one request frame and gives the reply frame, or null for none.
        /// </summary>
        public byte[] Handle(byte[] frame)
        {
            switch (frame[3])
            {
                case 0x01:
                    return CEquipProtocol.CBasicprotocol(0x81, Model.ToByte());
                case 0x41:
                    Model.Update(frame, 4);
                    Model.BasicConfig.unid = Unid;
                    return CEquipProtocol.CBasicprotocol(0xC1, null);
                case 0x02:
                    return CEquipProtocol.CBasicprotocol(0x82, Model.WiFiToByte());
                case 0x42:
                    Model.WiFiUpdate(frame, 4);
                    return CEquipProtocol.CBasicprotocol(0xC2, null);
                case 0x10:
                    // The 0x50 frame carries the MQTT block in the layout of its type; resent as 0x90.
                    byte[] mqtt = CEquipProtocol.CMqttrotocol(Model);
                    return CEquipProtocol.CBasicprotocol(0x90, mqtt.Skip(4).Take(mqtt.Length - 7).ToArray());
                case 0x50:
                    Model.MqttConfig = CEquipProtocol.CMqttprotocol(frame);
                    return CEquipProtocol.CBasicprotocol(0xD0, null);
                case 0x03:
                    Model.BasicNetConfig.dhcpmode = 0;
                    return CEquipProtocol.CBasicprotocol(0x83, null);
                case 0x04:
                    Model.BasicNetConfig.dhcpmode = 1;
                    return CEquipProtocol.CBasicprotocol(0x84, null);
                case 0x3F:
                    Reset();
                    return null;
            }
            return null;
        }
    }

    static class Program
    {
        static List<Module> modules = new List<Module>();

        static UdpClient Bind(IPAddress ip, int port)
        {
            UdpClient client = new UdpClient();
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.Client.Bind(new IPEndPoint(ip, port));
            return client;
        }

        static int Main(string[] args)
        {
            foreach (string arg in args)
            {
                string[] kv = arg.Split('=');
                if (kv.Length != 2)
                {
                    Console.WriteLine("usage: JYDevice.exe IP=UNID [IP=UNID ...]");
                    return 1;
                }
                modules.Add(new Module(kv[0], kv[1]));
            }
            if (modules.Count == 0)
            {
                Console.WriteLine("usage: JYDevice.exe IP=UNID [IP=UNID ...]");
                return 1;
            }
            // Each module answers from its own IP on 864 and 227; broadcasts to 864 and the
            // multicast group 227.227.227.227:227 arrive on shared sockets and go to every module.
            foreach (Module m in modules)
            {
                foreach (int port in new[] { 864, 227 })
                {
                    m.Sockets[port] = Bind(IPAddress.Parse(m.Ip), port);
                    Listen(m.Sockets[port], port, new[] { m });
                }
            }
            Listen(Bind(IPAddress.Any, 864), 864, modules.ToArray());
            IPAddress group = IPAddress.Parse("227.227.227.227");
            UdpClient multicast = Bind(group, 227);
            multicast.JoinMulticastGroup(group, IPAddress.Parse(modules[0].Ip));
            Listen(multicast, 227, modules.ToArray());
            Console.WriteLine("JYDevice stand-in: " + string.Join(" ", modules.Select(m => m.Ip + "=" + m.Unid)));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void Listen(UdpClient client, int port, Module[] targets)
        {
            new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = client.Receive(ref from);
                    int len = CEquipProtocol.CBasicprotocol(data);
                    if (len <= 0)
                    {
                        Console.WriteLine("{0} -> {1}: not a frame ({2})", from, port, len);
                        continue;
                    }
                    foreach (Module m in targets)
                    {
                        lock (m)
                        {
                            byte[] reply = m.Handle(data);
                            Console.WriteLine("{0} -> {1}:{2} [{3}] request 0x{4:X2}, {5} bytes; reply {6}", from, m.Ip, port, m.Unid,
                                data[3], len, reply == null ? "none" : string.Format("0x{0:X2}, {1} bytes", reply[3], reply.Length));
                            if (reply != null)
                            {
                                m.Sockets[port].Send(reply, reply.Length, from);
                            }
                        }
                    }
                }
            }) { IsBackground = true }.Start();
        }
    }
}
