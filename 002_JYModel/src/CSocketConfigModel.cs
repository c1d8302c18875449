/*
 * Holds one network socket's settings as a 44-byte block: two single bytes, five 16-bit values
 * from offset 2 and a 32-byte remote host name at 12. Update and ToByte use the same order, and
 * InitCloud resets a socket to cloud-connection defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JYModel
{
    /// <summary>
    /// 共44byte
    /// </summary>
    public class CSocketConfigModel
    {
        public byte linktype = 0;
        public byte workmode = 2;

        public UInt16 remoteport = 10000;

        public UInt16 port = 10000;
        public UInt16 conntime = 300;
        public UInt16 netchannel = 0;
        public UInt16 serialchannel = 31;
        public string remotename = "192.168.1.2";

        public void InitCloud()
        {
            workmode = 1;
            // Random.Next excludes its upper bound, so the local port falls between 1000 and 9999.
            port = (ushort)new Random().Next(1000, 10000);
            remoteport = 60001;
            // The host prefix comes from the current minute: at minute 37, 37 % 10 + 1 = 8 gives
            // "08", so prefixes run from 01 to 10.
            remotename =((1 + DateTime.Now.Minute % 10).ToString().PadLeft(2, '0'))+ ".devicecloud.example";
        }
        public int Update(byte[] info, int index)
        {
            if (info == null)
            {
                return 0;
            }
            // Returns 44 on success, or 0 when the buffer is null or too short, with no field
            // changed.
            if (info.Length < index + 44)
            {
                return 0;
            }
            linktype = (byte)info[index + 0];
            workmode = (byte)info[index + 1];
            remoteport = JYMethord.CHex.bytetou16(info, index + 2);
            port = JYMethord.CHex.bytetou16(info, index + 4);
            conntime = JYMethord.CHex.bytetou16(info, index + 6);
            netchannel = JYMethord.CHex.bytetou16(info, index + 8);
            serialchannel = JYMethord.CHex.bytetou16(info, index + 10);
            remotename = JYMethord.CHex.HextoString(info, index + 12, 32);
            return 44;
        }
        public byte[] ToByte()
        {
            List<byte> li = new List<byte>();
            li.Add(linktype);
            li.Add(workmode);
            li.AddRange(JYMethord.CHex.u16tobyte(remoteport));
            li.AddRange(JYMethord.CHex.u16tobyte(port));
            li.AddRange(JYMethord.CHex.u16tobyte(conntime));
            // Channels are masked to 4 and 5 bits before writing, matching the limits of the
            // serial block.
            li.AddRange(JYMethord.CHex.u16tobyte((UInt16)(netchannel & 0x0F)));
            li.AddRange(JYMethord.CHex.u16tobyte((UInt16)(serialchannel & 0x1F)));
            li.AddRange(JYMethord.CHex.StringtoHex(remotename, 32));
            return li.ToArray();
        }
    }
}
