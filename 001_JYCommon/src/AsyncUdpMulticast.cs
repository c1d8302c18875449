/*
 * Exchanges device frames over UDP multicast on port 227. Init binds a UdpClient to the local
 * address, joins the group and starts a background thread. Its ReceiveMsg loop posts one
 * BeginReceive at a time, gated by a semaphore that ReceiveCallback releases after handling a
 * datagram. Each sender is keyed by its "address:port" text in the shared
 * CEquipInfos.DicUdpClientInfo, and its UdpClientInfo is handed the received bytes. Command
 * methods build frames with CEquipProtocol and either multicast them to the group or send them to
 * one stored device endpoint. A send or receive failure closes the socket, and the receive loop
 * then rebinds it through InitUDP.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using JYModel;
namespace JYCommon
{
    public  class AsyncUdpMulticast
    {
        /// <summary>
        /// Null whenever the socket is closed; ReceiveMsg, ReceiveCallback and dealDriver test this
        /// to decide whether to rebind or skip.
        /// </summary>
        private UdpClient UdpServer = null;
        /// <summary>
        /// One initial slot means at most one BeginReceive is pending until ReceiveCallback
        /// releases it; the maximum of 1000 only bounds how far Release can raise the count.
        /// </summary>
        private Semaphore m_maxNumberAcceptedClients = null;

        /// <summary>
        /// Static, so every instance shares one receive thread; Init aborts whichever thread is
        /// stored here before starting its own.
        /// </summary>
        public static Thread UdpServerThread;

        /// <summary>
        /// Local address used for binding, and compared in ReceiveCallback so datagrams coming from
        /// this address are not registered as devices.
        /// </summary>
        public string ip;
        /// <summary>
        /// Stored by Init and InitUDP only so the same values can be passed back when the socket is
        /// rebound.
        /// </summary>
        public string broadcaseip;
        public bool IsMask = false;

        public AsyncUdpMulticast()
        {

        }

        /// <summary>
        /// Setting UdpServer to null is the signal that makes ReceiveMsg and dealDriver bind a new
        /// socket.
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
        /// Full restart: stops the stored thread, disposes the old semaphore and socket, then
        /// binds, joins the group and starts a fresh receive thread. A null ip returns with nothing
        /// changed; a failure is reported through ShowDebugThread and closes the socket.
        /// </summary>
        public void Init(string ip,string gip)
        {
            if (ip==null)
            {
                return;
            }
            this.ip= ip;
            this.broadcaseip= gip;
            try
            {
                if (UdpServerThread != null)
                {
                     UdpServerThread.Abort();
                     UdpServerThread=null;
                }
                if (m_maxNumberAcceptedClients!=null)
                {
                    m_maxNumberAcceptedClients.Close();
                }
                if (UdpServer != null)
                {
                    UdpServer.Close();
                    UdpServer = null;
                }
                // IPAddress.Parse throws on a malformed ip and the bind throws if the port is
                // taken; both land in the catch below.
                UdpServer = new UdpClient(new IPEndPoint(IPAddress.Parse(ip), 227));
                // The second argument joins the group on the interface that owns the local ip.
                UdpServer.JoinMulticastGroup(IPAddress.Parse("227.227.227.227"), IPAddress.Parse(ip));
                m_maxNumberAcceptedClients = new Semaphore(1,1000);
                UdpServerThread = new System.Threading.Thread(new System.Threading.ThreadStart(ReceiveMsg));
                UdpServerThread.IsBackground = true;
                UdpServerThread.Start();
            }
            catch (Exception ee)
            {
                CJYDelegateThread.ShowDebugThread?.Invoke(ee.Message);
                Close();
            }
        }
        /// <summary>
        /// Rebinds the socket and semaphore but leaves the receive thread alone, so the running
        /// ReceiveMsg loop can call it on itself after a Close. The old socket is closed but not
        /// nulled here; on failure Close nulls it and the loop tries again.
        /// </summary>
        public void InitUDP(string ip, string gip)
        {
            if (ip == null)
            {
                return;
            }
            this.ip = ip;
            this.broadcaseip = gip;
            try
            {
               
                if (UdpServer != null)
                {
                    UdpServer.Close();
                
                }
                m_maxNumberAcceptedClients?.Close();
                UdpServer = new UdpClient(new IPEndPoint(IPAddress.Parse(ip), 227));
                UdpServer.JoinMulticastGroup(IPAddress.Parse("227.227.227.227"), IPAddress.Parse(ip));
                m_maxNumberAcceptedClients = new Semaphore(1, 1000);

            }
            catch (Exception ee)
            {
                Console.WriteLine();
                CJYDelegateThread.ShowDebugThread?.Invoke(ee.Message);
                Close();
            }
        }

        /// <summary>
        /// Runs on UdpServerThread while that thread is alive. Each pass holds a lock on this
        /// instance and either rebinds a closed socket or waits for the receive slot and posts one
        /// BeginReceive. The 10 ms sleep also happens inside the lock.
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
                            UdpServer.BeginReceive(new AsyncCallback(ReceiveCallback), null);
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
        /// Completes the pending receive on a thread-pool thread and routes the datagram to its
        /// device entry. The slot is released only after a completed receive is handled. On an
        /// exception the socket is closed, and InitUDP later replaces the semaphore with one that
        /// has a fresh slot.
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
                    // Any:1000 is only a placeholder; EndReceive overwrites ipoint with the
                    // sender's address and port.
                    IPEndPoint ipoint = new IPEndPoint(IPAddress.Any, 1000);
                    byte[] bytes = UdpServer.EndReceive(iar, ref ipoint);
                   
                    
                    string ipport = ipoint.ToString();
                    Console.WriteLine(ipoint.ToString());
                        // Datagrams from the local address, such as this socket's own multicasts
                        // looped back, are dropped but still release the slot below.
                        if (ipoint.Address.ToString() != ip)
                        {
                            if (!CEquipInfos.DicUdpClientInfo.ContainsKey(ipport))
                            {
                                UdpClientInfo info = new UdpClientInfo();
                                info.ipEndPoint = ipoint;
                            // If another thread inserted the key first, TryAdd keeps that entry
                            // and the indexer below uses it.
                            CEquipInfos.DicUdpClientInfo.TryAdd(ipport, info);

                                // The device-tree delegate is raised only when a new sender is
                                // added, not on every datagram.
                                if (CJYDelegateThread.EquipTreeThread != null)
                                {
                                    CJYDelegateThread.EquipTreeThread();
                                }
                            }
                              // The whole datagram goes to the device's dealRcv unparsed.
                              CEquipInfos.DicUdpClientInfo[ipport].dealRcv(bytes, 0, bytes.Length);
                        }
                    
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
        /// Multicasts to the group on port 227; a failure closes the socket so the receive loop
        /// rebinds it.
        /// </summary>
        public  void SendInfo(byte[] info)
        {
            try
            {
                UdpServer.Send(info, info.Length, new IPEndPoint(IPAddress.Parse("227.227.227.227"), 227));
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee.Message);
                Close();
            }
        }

        /// <summary>
        /// A port of 0 is replaced by 227 on the passed IPEndPoint object itself, which may be the
        /// one stored in an UdpClientInfo.
        /// </summary>
        public void SendInfo( IPEndPoint ipRemote, byte[] info)
        {
            try
            {
                if (ipRemote.Port==0)
                {
                    ipRemote.Port=227;
                }
                UdpServer.Send(info, info.Length, ipRemote);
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
        /// Calls dealRcv with a null buffer and zero length on every known device. Values is a
        /// snapshot, so devices added meanwhile by ReceiveCallback wait until the next call.
        /// </summary>
        private void Receive()
        {
            foreach (UdpClientInfo tmp in CEquipInfos.DicUdpClientInfo.Values)
            {
               tmp.dealRcv(null,0,0);
            }
        }

        /// <summary>
        /// With an open socket this polls every device. With a closed one it may restart through
        /// Init and then returns without polling on that call.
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
        /// Empties the device table and multicasts command code 1; the table is then rebuilt only
        /// from senders whose datagrams arrive afterwards.
        /// </summary>
        public void RefushEquip()
        {
            List<string> list = CEquipInfos.DicUdpClientInfo.Keys.ToList();
            CEquipInfos.DicUdpClientInfo.Clear();
            byte[] b = CEquipProtocol.CBasicprotocol(1, null);
            SendInfo( b);
        }
        /// <summary>
        /// "ALL" multicasts a frame built from the shared default model. Any other id must be an
        /// address:port key of DicUdpClientInfo, and that device's own wmodel is sent to it;
        /// unknown ids send nothing.
        /// </summary>
        public void WriteParam(string equipid)
        {
            if (equipid == null)
            {
                return;
            }
            if (equipid=="ALL")
            {
                byte[] b = CEquipProtocol.CEquiprotocol(CEquipInfos.cdefaultmodel);
                SendInfo(b);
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
        /// Same lookup as WriteParam, but the model is framed by CWiFiEquiprotocol and there is no
        /// "ALL" case.
        /// </summary>
        public void WiFiWriteParam(string equipid)
        {
            if (equipid == null)
            {
                return;
            }
            if (CEquipInfos.DicUdpClientInfo.ContainsKey(equipid))
            {
                UdpClientInfo info = CEquipInfos.DicUdpClientInfo[equipid];
                byte[] b = CEquipProtocol.CWiFiEquiprotocol(info.wmodel);

                SendInfo(info.ipEndPoint, b);
            }
        }
        /// <summary>
        /// Sends command code 0x3F either to the whole group for "ALL" or to one known device.
        /// </summary>
        public void ResetEqup(string equipid)
        {
            if (equipid == null)
            {
                return;
            }
            if (equipid == "ALL")
            {
                byte[] b = CEquipProtocol.CBasicprotocol(0x3F, null);
                SendInfo(b);
                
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
        /// Sends command code 1 to one known device; unknown ids send nothing.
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
            if (equipid == null)
            {
                return;
            }

            if (CEquipInfos.DicUdpClientInfo.ContainsKey(equipid))
            {
                UdpClientInfo info = CEquipInfos.DicUdpClientInfo[equipid];
                byte[] b = CEquipProtocol.CBasicprotocol(2, null);

                SendInfo(info.ipEndPoint, b);
            }
        }

        /// <summary>
        /// Only "ALL" sends anything: command code 4 to the group.
        /// </summary>
        public void DHCPEqup(string equipid)
        {
            if (equipid == "ALL")
            {
                byte[] b = CEquipProtocol.CBasicprotocol(4, null);
                SendInfo(b);

            }
            else
            {

            }
        }
        /// <summary>
        /// Only "ALL" sends anything: command code 3 to the group.
        /// </summary>
        public void STATICEqup(string equipid)
        {
            if (equipid == "ALL")
            {
                byte[] b = CEquipProtocol.CBasicprotocol(3, null);
                SendInfo( b);
            }
            else
            {

            }
        }
        /// <summary>
        /// Sends the device's MQTT settings as framed by CMqttrotocol to its stored endpoint.
        /// </summary>
        public void WriteMqtt(string equipid)
        {
            if (equipid == null)
            {
                return;
            }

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
