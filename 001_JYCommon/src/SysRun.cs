/*
 * Runs the device-configuration command loop. The interface enqueues named operations with
 * AddOprParam. A background thread started by InitEvent drains the queue every 100 ms and routes
 * each operation to the broadcast server or the direct-connection server, according to searchmode.
 * After draining, it lets both servers run their driver step. Because every queued command runs on
 * that one thread, server operations happen one after another.
 */
using System;
using JYModel;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace JYCommon
{
    public static class SysRun
    {
        /// <summary>
        /// Both servers are created when the class is first used; they receive their addresses
        /// later, through the queued Init command.
        /// </summary>
        public static AsyncUdpMulticast EquipServer = new AsyncUdpMulticast();
        public static AsyncUdpSever EquipServer2 = new AsyncUdpSever();
        public static string SelEquip = "";
        public static string PCIp = "";
        public static ConcurrentQueue<COprParam> qOprParam = new ConcurrentQueue<COprParam>();
        public static bool searchmode = true; //广播模式或直连模式

        /// <summary>
        /// Modes 1 and 2 both select direct mode and differ only in EquipServer2.IsMask (true for
        /// 1, false for 2). Any other value selects broadcast mode and leaves IsMask as it was.
        /// Each command processed afterwards reads the new flag.
        /// </summary>
        public static void InitSearchMode(int mode)
        {
            if (mode == 1)
            {
                SysRun.searchmode = false;//直连模式      
                EquipServer2.IsMask = true;
                return;
            }
            if (mode == 2)
            {
                SysRun.searchmode = false;//直连模式        
                EquipServer2.IsMask = false;
            }
            else
            {
                SysRun.searchmode = true;//广播模式      
            }
        }
        /// <summary>
        /// Commands are only queued here. They run on the EquipTiming thread within about 100 ms,
        /// in the order they were added.
        /// </summary>
        public static void AddOprParam(String oprtype)
        {
            qOprParam.Enqueue(new COprParam(oprtype));
        }
        public static void AddOprParam(String oprtype, String sn)
        {
            qOprParam.Enqueue(new COprParam(oprtype,sn));
        }
        public static void AddOprParam(String oprtype, String sn,String info)
        {
            qOprParam.Enqueue(new COprParam(oprtype, sn,info));
        }

        /// <summary>
        /// Empties the known-device list before setting up both servers, so the device tree starts
        /// from nothing.
        /// </summary>
        private static void Initializer(String ip,String gip)
        {
            CEquipInfos.DicUdpClientInfo.Clear();

            EquipServer.Init(ip,gip);           //udp广播服务器
            EquipServer2.Init(ip,gip);
        }
        /// <summary>
        /// Starts the background worker and returns 1, or returns 0 if the thread could not be
        /// started. Each call starts another loop on the same queue.
        /// </summary>
        public static int InitEvent()
        {

            try {
                Thread time = new Thread(EquipTiming) { IsBackground = true };
                time.Start();
                return 1;
               }
            catch(Exception)
                 { }
            return 0;
        }

        private static void DealOprCodeQueue(COprParam code)
        {
            // The callback is read into a local so that the null check and the call see the same
            // value, even if another thread reassigns the field.
            CJYDelegateThread.EquipTreeDelegate EquipTreeDelegate = CJYDelegateThread.EquipTreeThread;
            switch (code.OprType)
            {
                case "Init":                     
                    // For Init, SN carries the ip argument and Info carries the gip argument.
                    Initializer(code.SN,code.Info);
                    EquipTreeDelegate?.Invoke();                  
                    break;
                case "Refrush":
                    if (SysRun.searchmode)
                        EquipServer.RefushEquip();
                    else
                        EquipServer2.RefushEquip();
                    EquipTreeDelegate?.Invoke();
                    break;
                case "ReadWiFi":
                    {
                        if (SysRun.searchmode)
                            EquipServer.WiFiReadParam(code.SN);
                        else
                            EquipServer2.WiFiReadParam(code.SN);

                    }
                    break;
                case "WriteWiFi":
                    {
                        if (SysRun.searchmode)
                            EquipServer.WiFiWriteParam(code.SN);
                        else
                            EquipServer2.WiFiWriteParam(code.SN);

                    }
                    break;
                case "RParam":
                    { 
                        if (SysRun.searchmode)
                            EquipServer.ReadParam(code.SN);
                        else
                            EquipServer2.ReadParam(code.SN);
                    }
                    break;
                case "WParam": {
                        if (SysRun.searchmode)
                            EquipServer.WriteParam(code.SN);
                        else
                            EquipServer2.WriteParam(code.SN);

                    }
                    break;
                // DHCPEN, STATICEN and WALLParam ignore the command's SN and always target "ALL".
                case "DHCPEN":
                    {
                        if (SysRun.searchmode)
                            EquipServer.DHCPEqup("ALL");
                        else
                            EquipServer2.DHCPEqup("ALL");

                    }
                    break;
                case "STATICEN":
                    {
                        if (SysRun.searchmode)
                            EquipServer.STATICEqup("ALL");
                        else
                            EquipServer2.STATICEqup("ALL");

                    }
                    break;
                case "WALLParam": {
                        if(SysRun.searchmode)
                        EquipServer.WriteParam("ALL");
                        else
                            EquipServer2.WriteParam("ALL");


                    }
                    break;
                case "ResetEqup": {
                        if (SysRun.searchmode)
                            EquipServer.ResetEqup(code.SN);
                        else
                            EquipServer2.ResetEqup(code.SN);

                    }
                    break;
                case "WriteMqtt": {
                        if (SysRun.searchmode)
                            EquipServer.WriteMqtt(code.SN);
                        else
                            EquipServer2.WriteMqtt(code.SN);

                    }
                    break;
                case "ReadMqtt": {
                        if (SysRun.searchmode)
                            EquipServer.ReadMqtt(code.SN);
                        else
                            EquipServer2.ReadMqtt(code.SN);

                    }
                    break;



                // Unknown operation names are ignored without feedback.
                default:
                    break;
            }

        }
        /// <summary>
        /// Loops forever: each pass sleeps 100 ms, empties the queue completely (including items
        /// added while it drains), then calls each server's driver step.
        /// </summary>
        public static void EquipTiming()
        {
            while (true)
            {
                //延时100ms
                Thread.Sleep(100);
                while (qOprParam.TryDequeue(out COprParam code))
                {
                    SysRun.DealOprCodeQueue(code);
                }
                //处理服务器接口驱动方法

                SysRun.EquipServer.dealDriver();
                SysRun.EquipServer2.dealDriver();
            }
        }


    }
}
