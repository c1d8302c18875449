/*
 * Keeps the state for one UDP peer: a reassembly buffer, the last parsed configuration and the
 * device id. Incoming bytes go through dealRcv, which cuts complete frames and hands each one to
 * dealrcv. That method dispatches on the reply type, updates model, queues follow-up reads on
 * SysRun and fires the interface callbacks. LoadInfo and SaveInfo move model to and from an
 * encrypted JSON file.
 */
using System;
using System.Net;

using  JYModel;
using System.IO;
using Newtonsoft.Json;
using JYMethord;
using System.Text;
using System.Runtime.CompilerServices;

namespace JYCommon
{
    // 状态对象用于从客户端读取数据
    public class UdpClientInfo
    {
        /// <summary>
        /// The text form of this address is compared with SysRun.SelEquip and passed as SN for
        /// queued reads.
        /// </summary>
        public IPEndPoint ipEndPoint;
        public const int BufferSize = 4096;
        //接收数据流
        public DynamicBufferManager buff = new DynamicBufferManager(BufferSize);
        //空闲倒计时
        public int counter;

        /// <summary>
        /// Refreshed from model.BasicConfig.unid after parsed replies; its prefix decides which
        /// follow-up reads are queued.
        /// </summary>
        public string UNID = ""; //子设备id

        public CEquipModel model = new CEquipModel();
        public CEquipModel wmodel = new CEquipModel();

        //最后的联络时间
        public DateTime LastRcvTime = DateTime.Now;
        /// <summary>
        /// Appends the incoming bytes and then takes out as many complete frames as the buffer
        /// holds. A null or empty input, as the servers' driver step passes every 100 ms, only
        /// parses what is buffered, so a broken header is dropped once it has gone stale. The
        /// receive and the driver threads take turns.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void dealRcv(byte[] info,int offset,int count)
        {
            // Only real data refreshes LastRcvTime, so calls without data let the one-second stale
            // check below take effect.
            if (info != null && count > 0)
            {
                LastRcvTime = DateTime.Now;
                if (buff == null)
                    buff = new DynamicBufferManager(BufferSize);
                buff.WriteBuffer(info, offset, count);
            }
            else if (buff == null)
                return;
            // Frames are looked for only when more than 5 bytes are buffered; fewer bytes wait for
            // more data.
            while (buff.DataCount > 5)
            {
                byte[] fbuf = buff.GetBytes();
                // The result is treated as: 0 for incomplete, negative for invalid at this
                // position, and positive for the length of a complete frame at the start.
                int result = CEquipProtocol.CBasicprotocol(fbuf);
                if (result == 0)
                {
                    // An incomplete frame is kept while data arrived within the last second.
                    // Otherwise one byte is dropped: with last data at 10.0 s and a call at 11.2
                    // s, the first byte goes, and parsing resumes on the next call.
                    if (this.LastRcvTime.AddSeconds(1) < DateTime.Now)
                        buff.Clear(1);
                    break;
                }
                else if (result < 0)
                {
                    // Drops one byte and loops, scanning forward byte by byte to a position the
                    // parser accepts.
                    buff.Clear(1);
                }
                else
                {
                    // The frame is removed before dispatch, so a handler that throws cannot make
                    // it run again. Exceptions from dispatch are discarded.
                    try {buff.Clear(result); dealrcv(fbuf, result);
                            }catch (Exception) { }
                }

            }
        }
        public void dealrcv(byte[] src,int count)
        {
            // src may hold following frames, so only the first count bytes are copied for the
            // parsers.
            byte[] buf = new byte[count];
            Array.Copy(src,0,buf, 0, count);
            String info;
            CJYDelegateThread.ShowDebugInfoDelegate debug = CJYDelegateThread.ShowDebugThread;
            // Byte 3 selects the reply type; unlisted values are ignored.
            switch (src[3])
            {
                case (byte)0xC1:
                    info = $"{ipEndPoint.ToString()}\r\n    【{UNID}】\r\n   设备配置成功";
                    CJYDelegateThread.ShowMessageInfoDelegate delegateMethod = CJYDelegateThread.ShowMessageThread;
                    delegateMethod?.Invoke(info);
                    debug?.Invoke(info);
                    break;
                case (byte)0x81:
                    CEquipModel smodel = CEquipProtocol.CEquiprotocol(buf);
                    if (model == null)
                        model = new CEquipModel();

                    // Only the basic, network, socket and serial sections are taken from this
                    // reply; MQTT and WiFi data already in model stay.
                    model.BasicConfig = smodel.BasicConfig;

                    model.BasicNetConfig = smodel.BasicNetConfig;
                    model.SocketModel = smodel.SocketModel;
                    model.SerialConfig = smodel.SerialConfig;
                    UNID = model.BasicConfig.unid;

                    // An id starting with JM queues an MQTT read, and one starting with JW queues
                    // MQTT then WiFi reads. Other ids queue nothing.
                    if (UNID.StartsWith("JM")) //模块没有WiFi
                    {
                        SysRun.AddOprParam("ReadMqtt", ipEndPoint.ToString());
                    }
                    if (UNID.StartsWith("JW")) //模块有WiFi
                    {
                        SysRun.AddOprParam("ReadMqtt", ipEndPoint.ToString());
                        SysRun.AddOprParam("ReadWiFi", ipEndPoint.ToString());
                    }

                    CJYDelegateThread.EquipTreeThread?.Invoke();
                    // Detail panels refresh only for the device selected in the interface, while
                    // the tree refreshes for every reply.
                    if (ipEndPoint.ToString()==SysRun.SelEquip){  
                        CJYDelegateThread.SimpleInfoThread?.Invoke();
                        CJYDelegateThread.BasicInfoThread?.Invoke();
                        CJYDelegateThread.NetInfoThread?.Invoke();
                        CJYDelegateThread.SerialInfoThread?.Invoke();                     
                    }
                    info = $"{ipEndPoint.ToString()}\r\n    【{UNID}】\r\n   设备读取成功" ;

                    CJYDelegateThread.ShowDebugInfoDelegate dDebug= CJYDelegateThread.ShowDebugThread;
                    dDebug?.Invoke(info);

                    break;
                case (byte)0xC2:
                    info = $"{ipEndPoint.ToString()}\r\n    【{UNID}】\r\n   设备WiFi配置成功";
                    CJYDelegateThread.ShowMessageInfoDelegate wdelegateMethod = CJYDelegateThread.ShowMessageThread;
                    wdelegateMethod?.Invoke(info);
                    debug?.Invoke(info);
                    break;
                case (byte)0x82:
                    info = $"{ipEndPoint.ToString()}\r\n    【{UNID}】\r\n   设备WiFi读取成功";
                    if (model == null)
                        model = new CEquipModel();
                    // WiFi fields are parsed from offset 4 of the frame into the existing model.
                    model.WiFiUpdate(buf,4);
                    UNID = model.BasicConfig.unid;

                    CJYDelegateThread.EquipTreeThread?.Invoke();

                    if (ipEndPoint.ToString() == SysRun.SelEquip)
                    {
                        CJYDelegateThread.ShowParamWiFiInfoThread?.Invoke();
                    }
                    break;
                case (byte)0x83:
                    info = $"{ipEndPoint.ToString()}\r\n    【{UNID}】\r\n   静态IP配置成功";
                    CJYDelegateThread.ShowMessageInfoDelegate sdelegateMethod = CJYDelegateThread.ShowMessageThread;
                    // Static-IP, DHCP and MQTT-write confirmations pass "event" as infotype. The
                    // generic and WiFi confirmations use the default.
                    sdelegateMethod?.Invoke(info, "event");
                    debug?.Invoke(info);

                    break;
                case (byte)0x84:
                    info = $"{ipEndPoint.ToString()}\r\n    【{UNID}】\r\n   DHCP配置成功";
                    CJYDelegateThread.ShowMessageInfoDelegate ddelegateMethod = CJYDelegateThread.ShowMessageThread;
                    ddelegateMethod?.Invoke(info, "event");
                    debug?.Invoke(info);
                    break;
                case (byte)0xD0:
                    info = $"{ipEndPoint.ToString()}\r\n    【{UNID}】\r\n   设备Mqtt配置成功";
                    CJYDelegateThread.ShowMessageInfoDelegate edelegateMethod = CJYDelegateThread.ShowMessageThread;
                    edelegateMethod?.Invoke(info, "event");
                    debug?.Invoke(info);
                    break;
                case (byte)0x90:
                    CMqttModel mmodel = CEquipProtocol.CMqttprotocol(buf);
                    if (model == null)
                        model = new CEquipModel();
                    model.MqttConfig= mmodel;
                    UNID = model.BasicConfig.unid;

                    CJYDelegateThread.EquipTreeThread?.Invoke();
                    if (ipEndPoint.ToString() == SysRun.SelEquip)
                        CJYDelegateThread.MqttInfoThread?.Invoke();
                    info = $"{ipEndPoint.ToString()}\r\n    【{UNID}】\r\n   设备Mqtt读取成功";
                    CJYDelegateThread.ShowDebugInfoDelegate mdelegateMethod = CJYDelegateThread.ShowDebugThread;
                    mdelegateMethod?.Invoke(info);
                    break;

                default:
                    break;
            }
           
        }
        public string LoadInfo(string filename)
        {
            string itemstr;
            try
            {
                
                if (!File.Exists(filename))
                {
                    return "文件不存在";
                }
                else
                {
                    
                    itemstr = File.ReadAllText(filename);
                    // The file text is decrypted before JSON parsing. model is replaced before the
                    // trimming below, so an exception there still leaves the loaded object in
                    // model.
                    model = JsonConvert.DeserializeObject<CEquipModel>(CDESEncrypt.Decrypt(itemstr));
                    // Drops the first 4 socket and 5 serial entries and sets all six MAC bytes to
                    // 0xFF. A file with fewer entries throws and yields the error text.
                    model.SocketModel.RemoveRange(0, 4);
                    model.SerialConfig.RemoveRange(0, 5);
                    for (int i=0;i<6;i++)
                    {
                        model.BasicNetConfig.mac[i] = 0xFF;
                    }
                }
                return "加载成功";
            }
            catch (Exception)
            {
            }
            return "加载异常";
        }

        public string SaveInfo(string filename)
        {
            try
            {
                // The whole model is serialized and the JSON text encrypted before writing; a
                // failure is reported only through the returned string.
                string itemstr = JsonConvert.SerializeObject(model);
                File.WriteAllText(filename, CDESEncrypt.Encrypt(itemstr));

                return "保存成功";
            }
            catch (Exception)
            {

            }
            return "保存异常";
        }
    }
}
