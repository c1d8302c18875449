/*
 * Drives SysRun the way the program does and checks what reaches the network: each test queues
 * commands with AddOprParam, then waits for the matching request frame at FakeModule or for a
 * status message. FakeModule answers each request through Reply, picking the reply data by the
 * request code in frame[3]. The static constructor starts the worker and binds once for the whole
 * class. SysRun, CEquipInfos and CJYDelegateThread hold static state, so Dispose restores it after
 * every test, and parallel test runs are turned off at the top of the file.
 */
using JYCommon;
using JYModel;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JYNetConfig.Tests
{
    /// <summary>
    /// The jobs as the program runs them: commands on SysRun's queue, the two servers bound to
    /// 127.0.0.1, and a module played by FakeModule on 127.0.0.12.
    /// </summary>
    public class SysRunTests : IDisposable
    {
        /// <summary>
        /// As at the program's start: the worker thread, then both servers bound once.
        /// </summary>
        static SysRunTests()
        {
            SysRun.InitEvent();
            // Mode 1 sends to this broadcast address, as the search theory and the DHCP test
            // expect.
            SysRun.AddOprParam("Init", "127.0.0.1", "127.255.255.255");
        }

        private readonly FakeModule module = new FakeModule();
        /// <summary>
        /// The module's reply to a basic read (code 0x01) is built from this model, so a test
        /// changes its fields before queueing a read.
        /// </summary>
        private readonly CEquipModel image = new CEquipModel();
        /// <summary>
        /// Data the module sends back with each request code; the reply code is code | 0x80.
        /// </summary>
        private readonly Dictionary<byte, byte[]> payload = new Dictionary<byte, byte[]>();
        /// <summary>
        /// Holds one entry per shown message, in the form "type:info", for example "info:" followed
        /// by the text.
        /// </summary>
        private readonly BlockingCollection<string> messages = new BlockingCollection<string>();

        public SysRunTests()
        {
            // Default replies give the follow-up WiFi and MQTT reads valid data when a test sets
            // none.
            payload[0x02] = new CWifiModel().ToByte();
            payload[0x10] = new CSTDMqttModel().ToByte();
            module.Reply = frame =>
            {
                byte[] data;
                // A reset request gets no reply.
                if (frame[3] == 0x3F) return null;
                if (frame[3] == 0x01) data = image.ToByte();
                else payload.TryGetValue(frame[3], out data);
                // For example, request 0x10 is answered with code 0x90.
                return CEquipProtocol.CBasicprotocol((byte)(frame[3] | 0x80), data);
            };
            CJYDelegateThread.ShowMessageThread = (info, type) => messages.Add(type + ":" + info);
        }

        public void Dispose()
        {
            module.Dispose();
            CJYDelegateThread.ShowMessageThread = null;
            CJYDelegateThread.ShowParamWiFiInfoThread = null;
            // The write-to-all test replaces the default model, and the next test must not send
            // it.
            CEquipInfos.cdefaultmodel = new CEquipModel();
            // Clearing the table keeps a later Search from matching an entry left by an earlier
            // test.
            CEquipInfos.DicUdpClientInfo.Clear();
            SysRun.SelEquip = "";
        }

        private static bool Until(Func<bool> condition, int ms = 3000)
        {
            // Polls every 20 ms until the deadline.
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(20))
            {
                if (condition()) return true;
            }
            // A final check means a condition that turns true right at the deadline still passes.
            return condition();
        }


        /// <summary>
        /// Searches in the given mode and gives the module's key once its reply is in the table.
        /// </summary>
        private string Search(int mode, string unid)
        {
            image.BasicConfig.unid = unid;
            SysRun.InitSearchMode(mode);
            SysRun.AddOprParam("Refrush");
            // The module is keyed by its address and the port of the search mode: 227 for mode 0,
            // 864 for any other mode.
            string key = FakeModule.Ip + ":" + (mode == 0 ? 227 : 864);
            UdpClientInfo info;
            // The UNID check ensures the entry came from this search's reply, which carries the
            // unid just set on image.
            Assert.True(Until(() => CEquipInfos.DicUdpClientInfo.TryGetValue(key, out info) && info.UNID == unid), "not found: " + key);
            return key;
        }

        private string Message(string text)
        {
            string message;
            // Skips unrelated messages. It gives up, returning null, once no message arrives for 3
            // seconds.
            while (messages.TryTake(out message, 3000))
            {
                if (message.Contains(text)) return message;
            }
            return null;
        }

        [Theory]
        [InlineData(0, "227.227.227.227:227", "JW0001", true, true)]
        [InlineData(1, "127.255.255.255:864", "JM0002", true, false)]
        [InlineData(2, "255.255.255.255:864", "AB0003", false, false)]
        public void Search_finds_the_module_and_queues_its_follow_up_reads(int mode, string to, string unid, bool mqtt, bool wifi)
        {
            // Bound afresh, as after choosing an adapter; the old socket's receive ends first.
            SysRun.AddOprParam("Init", "127.0.0.1", "127.255.255.255");
            Thread.Sleep(500);
            Search(mode, unid);
            // The first basic read goes to the search mode's target address, not to the module's
            // key.
            Assert.Equal(to, module.Next(0x01).Item1);
            // An expected read may take up to 3 s. An unexpected one is ruled out by waiting only
            // 800 ms and requiring null.
            Assert.Equal(mqtt, module.Next(0x10, mqtt ? 3000 : 800) != null);
            Assert.Equal(wifi, module.Next(0x02, wifi ? 3000 : 800) != null);
        }

        [Fact]
        public void Read_fills_the_selected_device_model()
        {
            string key = Search(2, "AB0001");
            // These are set after the search, so only the RParam read can carry them into the
            // model.
            image.BasicConfig.name = "Pump";
            image.BasicNetConfig.ip = new byte[] { 10, 0, 0, 7 };
            SysRun.AddOprParam("RParam", key);
            UdpClientInfo info = CEquipInfos.DicUdpClientInfo[key];
            Assert.True(Until(() => info.model.BasicConfig.name == "Pump"));
            Assert.Equal(new byte[] { 10, 0, 0, 7 }, info.model.BasicNetConfig.ip);
        }

        [Fact]
        public void Read_of_all_devices_in_broadcast_mode_keeps_the_queue_running()
        {
            string key = Search(2, "AB0001");
            // Takes the search's read frame off the module, so a stuck queue cannot be hidden by
            // frames already sent.
            module.Next(0x01);
            SysRun.AddOprParam("RParam", null);
            SysRun.AddOprParam("ResetEqup", key);
            // The reset reaches the device only if the worker got past RParam with a null target.
            Assert.Equal(key, module.Next(0x3F).Item1);
        }

        [Fact]
        public void Write_sends_the_device_its_model_and_shows_success()
        {
            string key = Search(2, "AB0001");
            CEquipModel wmodel = new CEquipModel();
            wmodel.BasicConfig.name = "Written";
            wmodel.BasicConfig.addr = 17;
            // A write sends wmodel, not the model filled by reads.
            CEquipInfos.DicUdpClientInfo[key].wmodel = wmodel;
            SysRun.AddOprParam("WParam", key);
            Tuple<string, byte[]> frame = module.Next(0x41);
            Assert.Equal(key, frame.Item1);
            // Parsing the sent frame back checks the encoded fields rather than the bytes.
            CEquipModel sent = CEquipProtocol.CEquiprotocol(frame.Item2);
            Assert.Equal("Written", sent.BasicConfig.name);
            Assert.Equal(17, sent.BasicConfig.addr);
            // The success message is shown with type "info".
            Assert.StartsWith("info:", Message("设备配置成功"));
        }

        [Theory]
        [InlineData(0, "227.227.227.227:227")]
        [InlineData(2, "255.255.255.255:864")]
        public void Write_to_all_sends_the_default_model(int mode, string to)
        {
            SysRun.InitSearchMode(mode);
            CEquipModel all = new CEquipModel();
            all.BasicConfig.name = "AllOfThem";
            // With a null target, WALLParam sends cdefaultmodel to the mode's broadcast address,
            // so no search is needed first.
            CEquipInfos.cdefaultmodel = all;
            SysRun.AddOprParam("WALLParam", null);
            Tuple<string, byte[]> frame = module.Next(0x41);
            Assert.Equal(to, frame.Item1);
            Assert.Equal("AllOfThem", CEquipProtocol.CEquiprotocol(frame.Item2).BasicConfig.name);
            Assert.NotNull(Message("设备配置成功"));
        }

        [Theory]
        [InlineData("DHCPEN", 0x04, "DHCP配置成功")]
        [InlineData("STATICEN", 0x03, "静态IP配置成功")]
        public void Dhcp_and_static_ip_go_to_all_devices(string opr, byte code, string text)
        {
            SysRun.InitSearchMode(1);
            // "ALL" sends to mode 1's subnet broadcast address. The result message has type
            // "event".
            SysRun.AddOprParam(opr, "ALL");
            Assert.Equal("127.255.255.255:864", module.Next(code).Item1);
            Assert.StartsWith("event:", Message(text));
        }

        [Fact]
        public void Mqtt_read_and_write_keep_the_cloud_type()
        {
            CALYMqttModel aly = new CALYMqttModel();
            aly.cliendID = "dev-1";
            payload[0x10] = ((CYUNMqttModel)aly).ToByte();
            // The module's key is selected before the search runs. Dispose clears it again.
            SysRun.SelEquip = FakeModule.Ip + ":864";
            string key = Search(2, "JM0001");
            UdpClientInfo info = CEquipInfos.DicUdpClientInfo[key];
            // Waits until the MQTT reply has been decoded into the CALYMqttModel type, not just
            // until some model is present.
            Assert.True(Until(() => info.model.MqttConfig is CALYMqttModel));
            Assert.Equal("dev-1", info.model.MqttConfig.cliendID);

            CTXMqttModel tx = new CTXMqttModel();
            tx.user = "tencent-user";
            info.wmodel = new CEquipModel();
            info.wmodel.MqttConfig = tx;
            SysRun.AddOprParam("WriteMqtt", key);
            CMqttModel sent = CEquipProtocol.CMqttprotocol(module.Next(0x50).Item2);
            // The written frame must decode to the same cloud type that was set in wmodel.
            Assert.IsType<CTXMqttModel>(sent);
            Assert.Equal("tencent-user", sent.user);
            Assert.StartsWith("event:", Message("设备Mqtt配置成功"));
        }

        [Fact]
        public void WiFi_read_and_write()
        {
            CWifiModel wifi = new CWifiModel();
            wifi.wifiname = "lab";
            payload[0x02] = wifi.ToByte();
            int shown = 0;
            CJYDelegateThread.ShowParamWiFiInfoThread = () => shown++;
            SysRun.SelEquip = FakeModule.Ip + ":864";
            string key = Search(2, "JW0001");
            UdpClientInfo info = CEquipInfos.DicUdpClientInfo[key];
            // The read counts only when the model holds the WiFi name and the WiFi display
            // callback has also run.
            Assert.True(Until(() => info.model.wifimodel.wifiname == "lab" && shown > 0));

            info.wmodel = new CEquipModel();
            info.wmodel.wifimodel.wifiname = "office";
            info.wmodel.wifimodel.ip = new byte[] { 192, 168, 5, 9 };
            SysRun.AddOprParam("WriteWiFi", key);
            byte[] frame = module.Next(0x42).Item2;
            CEquipModel sent = new CEquipModel();
            // Decodes the WiFi write frame into a fresh model so its fields can be compared.
            sent.WiFiUpdate(frame, 4);
            Assert.Equal("office", sent.wifimodel.wifiname);
            Assert.Equal(new byte[] { 192, 168, 5, 9 }, sent.wifimodel.ip);
            Assert.NotNull(Message("设备WiFi配置成功"));
        }

        [Fact]
        public void Reset_goes_to_the_device()
        {
            // In mode 0 the key ends in port 227, and the reset is sent there. No reply follows,
            // as set in the module's Reply.
            string key = Search(0, "AB0001");
            SysRun.AddOprParam("ResetEqup", key);
            Assert.Equal(key, module.Next(0x3F).Item1);
        }
    }
}
