using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using JYModel;

namespace JYCommon
{
    public  class AsyncUdpSever
    {
        private UdpClient UdpServer = null;
        /// <summary>
        /// Port this socket receives on; commands to devices go out to port 864 instead.
        /// </summary>
        private const int listenPort=863;
        /// <summary>
        /// One initial slot keeps a single BeginReceive pending; the maximum of 100 only bounds
        /// Release.
        /// </summary>
        private Semaphore m_maxNumberAcceptedClients = null;
       
        /// <summary>
        /// Static, so all instances share one receive thread; Init aborts the stored one before
        /// starting another.
        /// </summary>
        public static Thread UdpServerThread;

        public string ip;
        public string broadcaseip;

        public bool IsMask=false;

        public AsyncUdpSever()
        {

        }

        /// <summary>
        /// A null UdpServer makes ReceiveMsg and dealDriver bind again.
        /// </summary>
        public void Close()
        {
            if (UdpServer!=null)
            {
                UdpServer.Close();
                UdpServer=null;
            }
        }


        /// <summary>
        /// Full restart: aborts the stored thread, closes the semaphore and socket, binds ip:863,
        /// enables broadcast and starts a new receive thread. A null ip returns before anything
        /// changes.
        /// </summary>
        public void Init(string ip, string gip)
        {
            try
            {
                if (ip == null)
                {
                    return;
                }
                this.ip = ip;
                this.broadcaseip = gip;
                if (UdpServerThread != null)
                {
                    UdpServerThread.Abort();
                    UdpServerThread = null;
                }
                if (m_maxNumberAcceptedClients != null)
                {
                    m_maxNumberAcceptedClients.Close();   //不再接收 消息
                }
                if (UdpServer != null)
                {
                    UdpServer.Close();      //关闭UDP服务器
                }
                //创建UdpServer 端的终结点，它的参数是 本机IP 和本机端口号
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(ip), listenPort);//使用指定的端口号和ip地址 初始化 endpoint实例
                // A malformed ip throws in IPAddress.Parse and a port already in use throws here;
                // the catch reports the error and closes the socket.
                UdpServer = new UdpClient(endPoint);//创建UDPClient实例,使用 默认的端口方式,参数是终结点endpoint
                UdpServer.EnableBroadcast = true;   //the subnet broadcast of 广播模式一 needs it too
                m_maxNumberAcceptedClients = new Semaphore(1, 100); //初始时最多1个可用,最多允许100个客户端同时连接  
                UdpServerThread = new System.Threading.Thread(new System.Threading.ThreadStart(ReceiveMsg));
                UdpServerThread.IsBackground = true;
                UdpServerThread.Start();
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
                CJYDelegateThread.ShowDebugThread?.Invoke(ee.Message);
                Close();
            }
        }

        /// <summary>
        /// Rebinds socket and semaphore without touching the receive thread, so ReceiveMsg can call
        /// it from inside its own loop.
        /// </summary>
        public void InitUDP(string ip, string gip)
        {
            try
            {
                if (ip == null)
                {
                    return;
                }
                this.ip = ip;
                this.broadcaseip = gip;
                if (m_maxNumberAcceptedClients != null)
                {
                    m_maxNumberAcceptedClients.Close();   //不再接收 消息
                }
                if (UdpServer != null)
                {
                    UdpServer.Close();      //关闭UDP服务器
                }
                //创建UdpServer 端的终结点，它的参数是 本机IP 和本机端口号
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(ip), listenPort);//使用指定的端口号和ip地址 初始化 endpoint实例
                UdpServer = new UdpClient(endPoint);//创建UDPClient实例,使用 默认的端口方式,参数是终结点endpoint
                UdpServer.EnableBroadcast = true;   //the subnet broadcast of 广播模式一 needs it too
                m_maxNumberAcceptedClients = new Semaphore(1, 100); //初始时最多1个可用,最多允许100个客户端同时连接  
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
                CJYDelegateThread.ShowDebugThread?.Invoke(ee.Message);
                Close();
            }
        }

        /// <summary>
        /// Loops while the stored thread is alive, under a lock on this instance. Each pass either
        /// rebinds a closed socket or waits up to 1000 ms for the slot and posts a receive.
        /// </summary>
        public void ReceiveMsg()
        {
            while (UdpServerThread.IsAlive)
            {
                lock (this)
                {
                    try
                    {
                        if (UdpServer == null)
                        {
                            InitUDP(ip, broadcaseip);
                        }
                        else if (m_maxNumberAcceptedClients.WaitOne(1000))
                        {
                            UdpServer.BeginReceive(new AsyncCallback(ReceiveCallback), null);//异步接收客户端 连接请求
                            // Raised when a receive is posted rather than when data arrives: once
                            // at start, then after each completed datagram frees the slot.
                            CJYDelegateThread.EquipTreeThread?.Invoke();
                        }
                    }
                    catch (Exception ee)
                    {
                        Console.WriteLine(ee.Message);
                    }
                    Thread.Sleep(10);
                }
            }
        }
        /// <summary>
        /// Every sender is registered here, with no comparison against the local address. The slot
        /// is released only after a completed receive; an exception closes the socket instead.
        /// </summary>
        private void ReceiveCallback(IAsyncResult iar)
        {
            try
            {
                if (UdpServer == null)
                {
                    return;
                }
                if (iar.IsCompleted)
                {
                    // Placeholder that EndReceive replaces with the sender's address and port.
                    IPEndPoint ipoint = new IPEndPoint(IPAddress.Any, 1000);
                    byte[] bytes = UdpServer.EndReceive(iar, ref ipoint);
                    
                    string ipport = ipoint.ToString();
                    if (!CEquipInfos.DicUdpClientInfo.ContainsKey(ipport))
                    {
                        UdpClientInfo info = new UdpClientInfo();
                        info.ipEndPoint = ipoint;
                        CEquipInfos.DicUdpClientInfo.TryAdd(ipport, info);
                    }
                    CEquipInfos.DicUdpClientInfo[ipport].dealRcv(bytes, 0, bytes.Length);
                    m_maxNumberAcceptedClients.Release();
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
                Close();
            }
        }

        /// <summary>
        /// Any send failure, such as a null endpoint or a closed socket, closes the socket so the
        /// receive loop rebinds it.
        /// </summary>
        public void SendInfo( IPEndPoint ipRemote, byte[] info)
        {
            try
            {
                UdpServer.Send(info, info.Length, ipRemote);
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
                Close();
            }
        }
        /// <summary>
        /// A malformed or null ip throws in IPAddress.Parse and, like a send failure, closes the
        /// socket.
        /// </summary>
        public void SendInfo(string ip,int port, byte[] info)
        {
            try
            {
                SendInfo(new IPEndPoint(IPAddress.Parse(ip), port), info);
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
                Close();
            }
        }

        /// <summary>
        /// Looks the device up by its address:port key; unknown keys send nothing.
        /// </summary>
        public void SendInfo(string ipport, byte[] info)
        {
            try
            {
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(ipport))
                {
                    SendInfo(CEquipInfos.DicUdpClientInfo[ipport].ipEndPoint, info);
                }
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
                Close();
            }
        }
        private void SendCallback(IAsyncResult iar)
        {
           
        }

        /// <summary>
        /// Gives every known device a dealRcv call with a null buffer and zero length, iterating a
        /// snapshot of Values.
        /// </summary>
        private void Receive()
        {
            foreach (UdpClientInfo tmp in CEquipInfos.DicUdpClientInfo.Values)
            {
               tmp.dealRcv(null,0,0);
            }
        }

        /// <summary>
        /// Polls devices only when the socket is open; otherwise it may restart through Init and
        /// returns.
        /// </summary>
        public void dealDriver()
        {
            if (UdpServer==null)
            {
                // A running receive thread binds the socket again itself (InitUDP).
                if (UdpServerThread == null || !UdpServerThread.IsAlive)
                    this.Init(this.ip,this.broadcaseip);
                return;
            }
            Receive();
        }
        /// <summary>
        /// Snapshots the known keys and clears the table. It then sends command code 1 to the
        /// broadcast target and also unicasts the same frame to each previously known address:port.
        /// </summary>
        public void RefushEquip()
        {
            List<string> list = CEquipInfos.DicUdpClientInfo.Keys.ToList();
            CEquipInfos.DicUdpClientInfo.Clear();
            byte[] b = CEquipProtocol.CBasicprotocol(1, null);
            if (IsMask==false)
            {
                SendInfo("255.255.255.255", 864, b);
            }
            else
            {
                SendInfo(broadcaseip, 864, b);
            }
            foreach (string ekey in list)
            {
                try
                {
                    string[] ss = ekey.Split(':');
                    SendInfo(ss[0], Convert.ToInt32(ss[1]), b);
                }
                catch (Exception ee)
                { }
            }
        }
        /// <summary>
        /// "ALL" sends the shared default model to the broadcast target chosen by IsMask; otherwise
        /// the device's own wmodel goes to its stored endpoint. A null equipid reaches ContainsKey,
        /// which throws ArgumentNullException to the caller.
        /// </summary>
        public void WriteParam(string equipid)
        {
            if (equipid == "ALL")
            {
                byte[] b = CEquipProtocol.CEquiprotocol(CEquipInfos.cdefaultmodel);
                if (IsMask == false)
                {
                    SendInfo("255.255.255.255", 864, b);
                }
                else
                {
                    SendInfo(broadcaseip, 864, b);
                }
            }
            else
            {
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(equipid))
                {
                    UdpClientInfo info = CEquipInfos.DicUdpClientInfo[equipid];
                    byte[] b = CEquipProtocol.CEquiprotocol(info.wmodel);

                    SendInfo(info.ipEndPoint, b);
                }
            }
        }
        /// <summary>
        /// Frames the known device's wmodel with CWiFiEquiprotocol and sends it to that device
        /// only.
        /// </summary>
        public void WiFiWriteParam(string equipid)
        {
            if (CEquipInfos.DicUdpClientInfo.ContainsKey(equipid))
            {
                UdpClientInfo info = CEquipInfos.DicUdpClientInfo[equipid];
                byte[] b = CEquipProtocol.CWiFiEquiprotocol(info.wmodel);

                SendInfo(info.ipEndPoint, b);
            }
        }

        /// <summary>
        /// Command code 0x3F goes to the broadcast target for "ALL", or to one known device
        /// otherwise.
        /// </summary>
        public void ResetEqup(string equipid)
        {
            if (equipid == "ALL")
            {
                byte[] b = CEquipProtocol.CBasicprotocol(0x3F, null);
                if (IsMask == false)
                {
                    SendInfo("255.255.255.255", 864, b);
                }
                else
                {
                    SendInfo(broadcaseip, 864, b);
                }
            }
            else
            {
                if (CEquipInfos.DicUdpClientInfo.ContainsKey(equipid))
                {
                    UdpClientInfo info = CEquipInfos.DicUdpClientInfo[equipid];
                    byte[] b = CEquipProtocol.CBasicprotocol(0x3F, null);

                    SendInfo(info.ipEndPoint, b);
                }
            }
        }
        /// <summary>
        /// Sends command code 1 to one known device; null and unknown ids send nothing.
        /// </summary>
        public void ReadParam(string equipid)
        {
            if (equipid == null)
            {
                return;
            }
            if (CEquipInfos.DicUdpClientInfo.ContainsKey(equipid))
            {
                UdpClientInfo info = CEquipInfos.DicUdpClientInfo[equipid];
                byte[] b = CEquipProtocol.CBasicprotocol(1, null);

                SendInfo(info.ipEndPoint, b);
            }
        }

        /// <summary>
        /// Sends command code 2 to one known device.
        /// </summary>
        public void WiFiReadParam(string equipid)
        {
            if (CEquipInfos.DicUdpClientInfo.ContainsKey(equipid))
            {
                UdpClientInfo info = CEquipInfos.DicUdpClientInfo[equipid];
                byte[] b = CEquipProtocol.CBasicprotocol(2, null);

                SendInfo(info.ipEndPoint, b);
            }
        }
        /// <summary>
        /// Only "ALL" sends anything: command code 4 to the broadcast target.
        /// </summary>
        public void DHCPEqup(string equipid)
        {
            if (equipid == "ALL")
            {
                byte[] b = CEquipProtocol.CBasicprotocol(4, null);
                if (IsMask == false)
                {
                    SendInfo("255.255.255.255", 864, b);
                }
                else
                {
                    SendInfo(broadcaseip, 864, b);
                }

            }
            else
            {

            }
        }
        /// <summary>
        /// Only "ALL" sends anything: command code 3 to the broadcast target.
        /// </summary>
        public void STATICEqup(string equipid)
        {
            if (equipid == "ALL")
            {
                byte[] b = CEquipProtocol.CBasicprotocol(3, null);
                if (IsMask == false)
                {
                    SendInfo("255.255.255.255", 864, b);
                }
                else
                {
                    SendInfo(broadcaseip, 864, b);
                }
            }
            else
            {

            }
        }

        /// <summary>
        /// Sends the device's MQTT settings framed by CMqttrotocol.
        /// </summary>
        public void WriteMqtt(string equipid)
        {
            if (CEquipInfos.DicUdpClientInfo.ContainsKey(equipid))
            {
                UdpClientInfo info = CEquipInfos.DicUdpClientInfo[equipid];
                byte[] b = CEquipProtocol.CMqttrotocol(info.wmodel);

                SendInfo(info.ipEndPoint,b);
            }
        }

        /// <summary>
        /// Sends command code 0x10 to one known device.
        /// </summary>
        public void ReadMqtt(string equipid)
        {
            if (CEquipInfos.DicUdpClientInfo.ContainsKey(equipid))
            {
                UdpClientInfo info = CEquipInfos.DicUdpClientInfo[equipid];
                byte[] b = CEquipProtocol.CBasicprotocol(0x10, null);

                SendInfo(info.ipEndPoint, b);
            }
        }
    }
}
