/*
 * Pins the byte-level rules the network jobs rely on. These are CEquipProtocol's frame builder and
 * checker with its result codes, frame reassembly in UdpClientInfo.dealRcv, the 500-byte device
 * image and the MQTT frame of each model type, the settings file written by SaveInfo and read by
 * LoadInfo, and CUpdateVer's version check against a local HTTP listener. Two tests change static
 * state: CJYDelegateThread.ShowDebugThread, and CUpdateVer.UpdateURI together with update.ini in
 * the working directory. Both put it back in finally blocks.
 */
using JYCommon;
using JYModel;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

namespace JYNetConfig.Tests
{
    /// <summary>
    /// The rules the jobs rest on: framing, the device images, the saved files and the update
    /// check.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void Frame_is_built_and_each_fault_is_told_apart()
        {
            byte[] frame = CEquipProtocol.CBasicprotocol(0x41, new byte[] { 1, 2, 3 });
            // For 3 data bytes the frame is 10 bytes. It holds start byte 0x01, the big-endian
            // length 0x000A counting the whole frame, the code, the data, two more bytes, and end
            // byte 0x02 at index 9. That 7-byte overhead is the same one seen in the 500 + 7 MQTT
            // frame.
            Assert.Equal(new byte[] { 0x01, 0x00, 0x0A, 0x41, 1, 2, 3 }, frame.Take(7));
            Assert.Equal(0x02, frame[9]);
            // The checker returns the frame length and ignores any bytes that follow it.
            Assert.Equal(10, CEquipProtocol.CBasicprotocol(frame));
            Assert.Equal(10, CEquipProtocol.CBasicprotocol(frame.Concat(new byte[] { 0x55 }).ToArray()));

            Func<Action<byte[]>, int> broken = change =>
            {
                byte[] copy = (byte[])frame.Clone();
                change(copy);
                return CEquipProtocol.CBasicprotocol(copy);
            };
            // The results are: -1 for null, -2 for a wrong start byte, -3 for only 4 bytes, and -4
            // for a length field of 4 or 0x041B (1051), both out of range. A frame cut one byte
            // short (9 of 10) gives 0, meaning wait for more. A wrong end byte gives -5, and a
            // flipped data byte gives -6, so the two bytes before the end depend on the content.
            Assert.Equal(-1, CEquipProtocol.CBasicprotocol(null));
            Assert.Equal(-2, broken(f => f[0] = 0x55));
            Assert.Equal(-3, CEquipProtocol.CBasicprotocol(frame.Take(4).ToArray()));
            Assert.Equal(-4, broken(f => f[2] = 4));
            Assert.Equal(-4, broken(f => { f[1] = 0x04; f[2] = 0x1B; }));
            Assert.Equal(0, CEquipProtocol.CBasicprotocol(frame.Take(9).ToArray()));
            Assert.Equal(-5, broken(f => f[9] = 0x03));
            Assert.Equal(-6, broken(f => f[5] ^= 0xFF));
        }

        [Fact]
        public void Reply_split_across_datagrams_after_garbage_is_handled_once()
        {
            CEquipModel image = new CEquipModel();
            image.BasicConfig.unid = "AB0042";
            byte[] frame = CEquipProtocol.CBasicprotocol(0x81, image.ToByte());
            byte[] garbage = { 0x55, 0x01, 0xFF };
            UdpClientInfo info = new UdpClientInfo();
            info.ipEndPoint = new IPEndPoint(IPAddress.Loopback, 864);
            int reads = 0;
            // Counts debug lines that report a successful device read. The handler is static, so
            // it is reset in the finally block.
            CJYDelegateThread.ShowDebugThread = text => reads += text.Contains("设备读取成功") ? 1 : 0;
            try
            {
                // Three garbage bytes come before the first 100 bytes of the 507-byte reply
                // (500-byte image plus 7), so the UNID is still empty after this call.
                byte[] first = garbage.Concat(frame.Take(100)).ToArray();
                info.dealRcv(first, 0, first.Length);
                Assert.Equal("", info.UNID);
                // The remaining 407 bytes complete the frame, giving exactly one read and an empty
                // buffer.
                info.dealRcv(frame, 100, frame.Length - 100);
                Assert.Equal(1, reads);
                Assert.Equal(0, info.buff.DataCount);

                // A header promising 1000 bytes that never come goes stale; the servers' driver
                // step (a null input every 100 ms) drops it, and the next reply is read.
                byte[] broken = { 0x01, 0x03, 0xE8, 0x81, 0, 0, 0, 0 };
                // The length field 0x03E8 promises 1000 bytes.
                info.dealRcv(broken, 0, broken.Length);
                Thread.Sleep(1100);
                info.dealRcv(null, 0, 0);
                // After the stale header is dropped, a whole frame is read at once, which sets the
                // UNID and makes the second read.
                info.dealRcv(frame, 0, frame.Length);
            }
            finally
            {
                CJYDelegateThread.ShowDebugThread = null;
            }
            Assert.Equal("AB0042", info.UNID);
            Assert.Equal(2, reads);
            Assert.Equal(0, info.buff.DataCount);
        }

        [Fact]
        public void Device_image_keeps_its_500_byte_layout()
        {
            CEquipModel model = new CEquipModel();
            model.BasicConfig.unid = "JW0001";
            model.BasicConfig.name = "泵站";
            model.BasicConfig.addr = 0x1234;
            model.BasicConfig.FrameTime = 5;
            model.BasicConfig.SerialFrameTime = 9;
            model.BasicNetConfig.dhcpmode = 0;
            model.BasicNetConfig.ip = new byte[] { 10, 1, 2, 3 };
            model.BasicNetConfig.hearttime = 300;
            model.SerialConfig[4].baudrate = 7;
            model.SocketModel[3].remotename = "host.example";
            model.SocketModel[3].remoteport = 502;

            byte[] image = model.ToByte();
            Assert.Equal(500, image.Length);
            // addr is stored big-endian at offset 64.
            Assert.Equal(new byte[] { 0x12, 0x34 }, image.Skip(64).Take(2));
            // 0x95 packs SerialFrameTime 9 in the high nibble and FrameTime 5 in the low nibble.
            Assert.Equal(0x95, image[73]);
            Assert.Equal(new byte[] { 10, 1, 2, 3 }, image.Skip(88).Take(4));
            Assert.Equal(7, image[180]);
            // Bytes 420 and 460 hold the lengths of a fresh model's default register and heartbeat
            // info. The top bit 0x80 marks the register info as hex bytes (registerinfotype true).
            // The heartbeat length 13 lacks that bit, so its 13 bytes are ASCII text.
            Assert.Equal(0x80 | 6, image[420]);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, image.Skip(421).Take(6));
            Assert.Equal(13, image[460]);
            Assert.Equal(":138xxxxxxxx.", Encoding.ASCII.GetString(image, 461, 13));

            // Converts the model to bytes and back. The final check then requires the rebuilt
            // image to match the first byte for byte.
            CEquipModel back = CEquipProtocol.CEquiprotocol(CEquipProtocol.CEquiprotocol(model));
            Assert.Equal("JW0001", back.BasicConfig.unid);
            Assert.Equal("泵站", back.BasicConfig.name);
            Assert.Equal(0x1234, back.BasicConfig.addr);
            Assert.Equal(5, back.BasicConfig.FrameTime);
            Assert.Equal(9, back.BasicConfig.SerialFrameTime);
            Assert.Equal(0, back.BasicNetConfig.dhcpmode);
            Assert.Equal(300, back.BasicNetConfig.hearttime);
            Assert.Equal(7, back.SerialConfig[4].baudrate);
            Assert.Equal("host.example", back.SocketModel[3].remotename);
            Assert.Equal(502, back.SocketModel[3].remoteport);
            Assert.True(back.BasicNetConfig.registerinfotype);
            Assert.Equal("01 02 03 04 05 06", back.BasicNetConfig.registerinfo);
            Assert.False(back.BasicNetConfig.heartinfotype);
            Assert.Equal(":138xxxxxxxx.", back.BasicNetConfig.heartinfo);
            Assert.Equal(image, back.ToByte());
        }

        [Theory]
        [InlineData(typeof(CSTDMqttModel))]
        [InlineData(typeof(CJYMqttModel))]
        [InlineData(typeof(CALYMqttModel))]
        [InlineData(typeof(CTXMqttModel))]
        [InlineData(typeof(CBDMqttModel))]
        [InlineData(typeof(CZYYMqttModel))]
        public void Each_mqtt_type_reads_back_as_its_own_class(Type type)
        {
            CEquipModel model = new CEquipModel();
            model.MqttConfig = (CMqttModel)Activator.CreateInstance(type);
            if (type == typeof(CZYYMqttModel)) model.MqttConfig.enable = 7;
            model.MqttConfig.svrport = 8883;
            // For CJYMqttModel only enable is compared; the port, server name and publish topic
            // are checked for the other five types.
            bool layout = type != typeof(CJYMqttModel);
            if (layout) model.MqttConfig.publishtopic = "/up/" + type.Name;

            byte[] frame = CEquipProtocol.CMqttrotocol(model);
            Assert.Equal(0x50, frame[3]);
            // The MQTT block is 500 bytes plus the 7 framing bytes.
            Assert.Equal(500 + 7, frame.Length);
            CMqttModel back = CEquipProtocol.CMqttprotocol(frame);
            // CMqttprotocol must rebuild the same subclass from the frame alone.
            Assert.IsType(type, back);
            Assert.Equal(model.MqttConfig.enable, back.enable);
            if (layout)
            {
                Assert.Equal(8883, back.svrport);
                Assert.Equal(model.MqttConfig.svrname, back.svrname);
                Assert.Equal("/up/" + type.Name, back.publishtopic);
            }
        }

        [Fact]
        public void Settings_file_round_trips_and_a_damaged_one_fails()
        {
            string file = Path.GetTempFileName();
            try
            {
                UdpClientInfo saved = new UdpClientInfo();
                saved.model.BasicConfig.name = "保存";
                saved.model.BasicNetConfig.mac = new byte[] { 1, 2, 3, 4, 5, 6 };
                saved.model.SocketModel[2].port = 4001;
                saved.model.wifimodel.wifiname = "lab";
                Assert.Equal("保存成功", saved.SaveInfo(file));
                // The WiFi name is not in the file as plain text, yet it comes back on load below.
                Assert.DoesNotContain("lab", File.ReadAllText(file));

                UdpClientInfo loaded = new UdpClientInfo();
                Assert.Equal("加载成功", loaded.LoadInfo(file));
                Assert.Equal("保存", loaded.model.BasicConfig.name);
                // After loading there are 4 socket entries and 5 serial entries.
                Assert.Equal(4, loaded.model.SocketModel.Count);
                Assert.Equal(5, loaded.model.SerialConfig.Count);
                Assert.Equal(4001, loaded.model.SocketModel[2].port);
                Assert.Equal("lab", loaded.model.wifimodel.wifiname);
                // The MAC is not restored from the file: it loads as all 0xFF rather than the
                // saved 1 to 6.
                Assert.All(loaded.model.BasicNetConfig.mac, b => Assert.Equal(0xFF, b));

                // Cutting the first 8 characters makes the load report "加载异常"; a path that does
                // not exist reports "文件不存在".
                File.WriteAllText(file, File.ReadAllText(file).Substring(8));
                Assert.Equal("加载异常", loaded.LoadInfo(file));
                Assert.Equal("文件不存在", loaded.LoadInfo(file + ".none"));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Update_check_reads_the_served_version()
        {
            HttpListener listener = new HttpListener();
            string prefix = "http://127.0.0.1:18764/";
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                // Only one request is answered, so the second CheckSoftWare below gets no served
                // reply.
                HttpListenerContext context = listener.GetContext();
                byte[] xml = Encoding.UTF8.GetBytes("<App Ver=\"0300_20260101\" url=\"http://127.0.0.1/setup.exe\" NewInfo=\"修复\" />");
                context.Response.OutputStream.Write(xml, 0, xml.Length);
                context.Response.Close();
            }) { IsBackground = true }.Start();
            string uri = CUpdateVer.UpdateURI;
            try
            {
                // update.ini in the working directory is removed before and after the check, so
                // each run starts without it.
                File.Delete("update.ini");
                CUpdateVer.UpdateURI = prefix + "netconfig.xml";
                Assert.True(CUpdateVer.CheckSoftWare());
                // UpdateVer, DownLoadURI and NewInfo are taken from the XML attributes Ver, url
                // and NewInfo.
                Assert.Equal("0300_20260101", CUpdateVer.UpdateVer);
                Assert.Equal("http://127.0.0.1/setup.exe", CUpdateVer.DownLoadURI);
                Assert.Equal("修复", CUpdateVer.NewInfo);
                Assert.False(CUpdateVer.CheckSoftWare());
            }
            finally
            {
                // UpdateURI is static; restoring it keeps other code from reaching the test
                // listener after this test ends.
                CUpdateVer.UpdateURI = uri;
                File.Delete("update.ini");
                listener.Close();
            }
        }
    }
}
