/*
 * Holds WiFi settings as a 100-byte block: mode bytes at 0 and 1, four 4-byte addresses from 10 to
 * 25, and 32-byte name and password fields at 32 and 64. The zero padding elsewhere is written by
 * ToByte and skipped by Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JYModel
{
    public class CWifiModel
    {
        public byte workmode = 0;   
        public byte ipdhcp = 1;

        public string wifiname = "jywifi";
        public string wifipassword = "12345678";

        public byte[] ip = new byte[] { 192, 168, 1, 232 };
        public byte[] ipmask = new byte[] { 255, 255, 255, 0 };
        public byte[] ipgate = new byte[] { 192, 168, 1, 1 };
        public byte[] ipdns = new byte[] { 192, 168, 1, 1 };

        public int Update(byte[] info, int index)
        {
           // There is no null or length check here; CEquipModel.WiFiUpdate checks for 100 bytes
           // before calling.
           workmode=info[index+0];
            ipdhcp=info[index+1];
            // The addresses are copied into the existing arrays, so each keeps its 4-byte length.
            Array.Copy(info, index + 10, ip, 0, 4);
            Array.Copy(info, index + 14, ipmask, 0, 4);
            Array.Copy(info, index + 18, ipgate, 0, 4);
            Array.Copy(info, index + 22, ipdns, 0, 4);
            wifiname = JYMethord.CHex.HextoString(info, index + 32, 32);
            wifipassword= JYMethord.CHex.HextoString(info, index + 64, 32);
            return 100;
        }
        public byte[] ToByte()
        {
            List<byte> li = new List<byte>();
            li.Add(workmode);
            li.Add(ipdhcp);
            // The block adds up as 2 + 8 + 16 + 6 + 32 + 32 + 4 = 100 bytes, the size Update
            // returns.
            li.AddRange(new byte[8]);
            li.AddRange(ip);
            li.AddRange(ipmask);
            li.AddRange(ipgate);
            li.AddRange(ipdns);
            li.AddRange(new byte[6]);
            li.AddRange(JYMethord.CHex.StringtoHex(wifiname,32));
            li.AddRange(JYMethord.CHex.StringtoHex(wifipassword, 32));
            li.AddRange(new byte[4]);
            return li.ToArray();
        }
    }
}
