/*
 * Holds the Ethernet network settings and the register and heartbeat messages, serialised as two
 * separate blocks. Update and ToByte handle a 44-byte block of addresses, buffer sizes and timers.
 * HeartUpdate and HeartToByte handle a 100-byte block whose strings carry a length byte. Each pair
 * uses matching offsets, and CEquipModel places the two blocks at different positions of its
 * 500-byte image.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JYModel
{
    public class CBasicNetConfigModel
    {
        /// <summary>
        /// Format flag for heartinfo, taken from the top bit of its length byte.
        /// </summary>
        public bool heartinfotype = false;
        public UInt16 dhcpmode = 1;

        public byte[] mac = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        public byte[] ip = new byte[] { 192, 168, 1, 232 };
        public byte[] sn = new byte[] { 255, 255, 255, 0 };
        public byte[] gw = new byte[] { 192, 168, 1, 1 };

        public byte[] rxbuff = new byte[] { 2, 2, 2, 2, 2, 2 };
        public byte[] txbuff = new byte[] { 2, 2, 2, 2, 2, 2 };

        public UInt16 tcprcr = 3;
        public UInt16 tcpsendtimeout = 2000;
        public UInt16 tcphearttime = 1;
        public UInt16 ethrcvtimeout = 1200;
        public UInt16 hearttime = 120;
        public UInt16 minbytes = 1;
        public bool registerinfotype = true;
        public string registerinfo = "01 02 03 04 05 06";
        public string heartinfo = ":138xxxxxxxx.";
        public int Update(byte[] info, int index)
        {
            if (info == null)
            {
                return 0;
            }
            if (info.Length < index + 44)
            {
                return 0;
            }
            // Layout: dhcpmode u16 at 0, mac at 2, ip at 8, sn at 12, gw at 16, rxbuff at 20,
            // txbuff at 26, then six u16 timers and limits from 32 to 43.
            dhcpmode = JYMethord.CHex.bytetou16(info, index);
            // Array.Copy fills the existing arrays in place, so each keeps its length of 6 or 4
            // bytes.
            Array.Copy(info, index + 2, mac, 0, 6);
            Array.Copy(info, index + 8, ip, 0, 4);
            Array.Copy(info, index + 12, sn, 0, 4);
            Array.Copy(info, index + 16, gw, 0, 4);
            Array.Copy(info, index + 20, rxbuff, 0, 6);
            Array.Copy(info, index + 26, txbuff, 0, 6);
            tcprcr = JYMethord.CHex.bytetou16(info, index + 32);
            tcpsendtimeout = JYMethord.CHex.bytetou16(info, index + 34);
            tcphearttime = JYMethord.CHex.bytetou16(info, index + 36);
            ethrcvtimeout = JYMethord.CHex.bytetou16(info, index + 38);
            hearttime = JYMethord.CHex.bytetou16(info, index + 40);
            minbytes = JYMethord.CHex.bytetou16(info, index + 42);


            return 44;
        }
        public byte[] ToByte()
        {
            List<byte> li = new List<byte>();
            for (int i = 0; i < 6; i++)
            {
                mac[i] = 0xFF;
            }
            li.AddRange(JYMethord.CHex.u16tobyte(dhcpmode));
            li.AddRange(mac);
            li.AddRange(ip);
            li.AddRange(sn);
            li.AddRange(gw);
            li.AddRange(rxbuff);
            li.AddRange(txbuff);
            li.AddRange(JYMethord.CHex.u16tobyte(tcprcr));
            li.AddRange(JYMethord.CHex.u16tobyte(tcpsendtimeout));
            li.AddRange(JYMethord.CHex.u16tobyte(tcphearttime));
            li.AddRange(JYMethord.CHex.u16tobyte(ethrcvtimeout));
            li.AddRange(JYMethord.CHex.u16tobyte(hearttime));
            li.AddRange(JYMethord.CHex.u16tobyte(minbytes));
            return li.ToArray();
        }


        /// <summary>
        /// Performs no null or length check and relies on the caller having checked all 100 bytes;
        /// it always reports 100 consumed.
        /// </summary>
        public int HeartUpdate(byte[] info, int index)
        {
            // The length byte's top bit is the format flag and its low 7 bits are the length, so
            // 0x86 means flagged, with 6 bytes of text starting at the next offset.
            registerinfotype = ((info[index + 20] & 0x80) == 0x80);
            registerinfo = JYMethord.CHex.LenBytetoString(info, index + 21, info[index + 20] & 0x7F, registerinfotype);
            heartinfotype = ((info[index + 60] & 0x80) == 0x80);
            heartinfo = JYMethord.CHex.LenBytetoString(info, index + 61, info[index + 60] & 0x7f, heartinfotype);
            return 100;
        }
        public byte[] HeartToByte()
        {
            List<byte> li = new List<byte>();
            // The 20 leading zero bytes put the register length byte at offset 20, and the 8
            // spacer bytes after each 32-byte field put the heartbeat length byte at 60, matching
            // HeartUpdate; the total is 100.
            li.AddRange(new byte[20]);
            li.AddRange(JYMethord.CHex.StringtoLenByte(registerinfo, 32, registerinfotype));
            li.AddRange(new byte[8]);
            li.AddRange(JYMethord.CHex.StringtoLenByte(heartinfo, 32, heartinfotype));
            li.AddRange(new byte[8]);

            return li.ToArray();
        }
    }
}
