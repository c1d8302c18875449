/*
 * Aggregates every configuration block of one device and maps them onto a fixed 500-byte image.
 * Basic settings sit at 0 and network settings at 80, five serial ports start at 140 in 10-byte
 * steps, four sockets start at 200 in 50-byte steps, and the heartbeat block sits at 400. Update
 * and ToByte use these same offsets, while WiFi settings travel separately as their own 100-byte
 * block.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace JYModel
{
    public class CEquipModel
    {
        public CBasicConfigModel BasicConfig = new CBasicConfigModel();

        public CBasicNetConfigModel BasicNetConfig = new CBasicNetConfigModel();

        public List<CSocketConfigModel> SocketModel = new List<CSocketConfigModel>();
        public List<CSerialConfigModel> SerialConfig = new List<CSerialConfigModel>();
        public CEquipModel()
        {
            // The constructor fills exactly four sockets and five serial ports, the counts that
            // Update and ToByte index.
            for (int i = 0; i < 4; i++)
            {
                SocketModel.Add(new CSocketConfigModel());
            }
            for (int i = 0; i < 5; i++)
            {
                SerialConfig.Add(new CSerialConfigModel());
            }
        }
        public static CEquipModel Copy(CEquipModel model)
        {
            CEquipModel Copymodel = new CEquipModel();
            string sel = JsonConvert.SerializeObject(model);
            Copymodel=JsonConvert.DeserializeObject<CEquipModel>(sel);
            // Json.NET deserialises into the lists the constructor already filled and appends to
            // them, so the four and five default entries are removed to keep only the copied ones.
            Copymodel.SocketModel.RemoveRange(0, 4);
            Copymodel.SerialConfig.RemoveRange(0, 5);
            return Copymodel;
        }
        /// <summary>
        /// 内存500
        /// </summary>
        /// <param name="info"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public int Update(byte[] info, int index)
        {
            if (info == null)
            {
                return 0;
            }
            if (info.Length < index + 500)
            {
                return 0;
            }
            // Fixed offsets are assigned after each call instead of summing the returned sizes, so
            // gaps between blocks, such as bytes 75 to 79, are skipped.
            int out_index = 0;
            out_index = BasicConfig.Update(info, index + out_index);
            out_index = 80;
            out_index += BasicNetConfig.Update(info, index + out_index);
            out_index = 80 + 60;

            for (int i = 0; i < 5; i++)
            {
                SerialConfig[i].Update(info, index + out_index);
                out_index += 10;
            }
            out_index = 80 + 60 + 60;
            for (int i = 0; i < 4; i++)
            {
                SocketModel[i].Update(info, index + out_index);
                out_index += 50;
            }
            out_index = 80 + 60 + 60 + 50 * 4;
            // The 400 offset plus the 100 that HeartUpdate reports gives the 500 returned.
            out_index += BasicNetConfig.HeartUpdate(info, index + out_index);
            return out_index;
        }
        public byte[] ToByte()
        {
            //每个500
            int out_index = 500;
            // Only the used lengths are copied: 75, 44, 7 per port and 44 per socket. The
            // remaining bytes stay zero; for example, serial port 2 fills 160 to 166, and 167 to
            // 169 stay zero.
            byte[] ret = new byte[out_index];
            Array.Copy(BasicConfig.ToByte(), 0, ret, 0, 75);
            Array.Copy(BasicNetConfig.ToByte(), 0, ret, 80, 44);
            for (int i = 0; i < 5; i++)
            {
                Array.Copy(SerialConfig[i].ToByte(), 0, ret, 80 + 60 + i * 10, 7);
            }
            for (int i = 0; i < 4; i++)
            {
                Array.Copy(SocketModel[i].ToByte(), 0, ret, 80 + 60 + 60 + i * 50, 44);
            }
            Array.Copy(BasicNetConfig.HeartToByte(), 0, ret, 80 + 60 + 60 + 50 * 4, 100);

            return ret;


        }

        public CWifiModel wifimodel = new CWifiModel();
        public int WiFiUpdate(byte[] info, int index)
        {
            if (info == null)
            {
                return 0;
            }
            // The length is checked here because CWifiModel.Update checks nothing itself.
            if (info.Length < index + 100)
            {
                return 0;
            }
            int out_index = 0;
            out_index += wifimodel.Update(info, index + out_index);

            return out_index;
        }
        public byte[] WiFiToByte()
        {
            byte[] ret = wifimodel.ToByte();
            return ret;
        }
        public CMqttModel MqttConfig = new CMqttModel();
    }
}
