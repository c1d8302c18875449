/*
 * Holds the device's basic identity and timing settings and converts them to and from a fixed
 * 75-byte block. Update parses the block out of a larger buffer at a given offset, and ToByte
 * produces it in the same field order, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JYModel
{
    public class CBasicConfigModel
    {
        public string unid = "ZENNEMEX";
        public string HVER = "HV";
        public string SVER = "SV";
        public string name = "JYEth";
        public UInt16 addr = 254;
        /// <summary>
        /// Low nibble of byte 73 in the block; it shares that byte with SerialFrameTime.
        /// </summary>
        public byte FrameTime = 3;
        public byte SerialFrameTime = 1;

        public byte Is10M = 0;
        public byte AutoSndFlag = 0;
        public byte DOWorkMode = 0;
        public UInt16 AutoSndDly = 0;
        public UInt16 AutoAiAnage = 0;

        public byte CloudCheck = 0;

        /// <summary>
        /// Returns the number of bytes consumed, 75, or 0 when the buffer is null or too short; in
        /// the 0 case every field is left unchanged.
        /// </summary>
        public int Update(byte[] info, int index)
        {
            if (info == null)
            {
                return 0;
            }
            // The block is 75 bytes, so a buffer that ends with it is read.
            if (info.Length < index + 75)
            {
                return 0;
            }

            unid = JYMethord.CHex.HextoString(info, index, 16);
            HVER = JYMethord.CHex.HextoString(info, index + 16, 16);
            SVER = JYMethord.CHex.HextoString(info, index + 32, 16);
            name = JYMethord.CHex.HextoString(info, index + 48, 16);
            addr = JYMethord.CHex.bytetou16(info, index + 64);
            Is10M = (byte)info[index + 66];
            AutoSndFlag = (byte)info[index + 67];
            DOWorkMode = (byte)info[index + 68];
            AutoSndDly = JYMethord.CHex.bytetou16(info, index + 69);
            AutoAiAnage = JYMethord.CHex.bytetou16(info, index + 71);
            // Byte 73 packs two 4-bit values: with the defaults, 0x13 gives FrameTime 3 from the
            // low nibble and SerialFrameTime 1 from the high nibble.
            FrameTime = (byte)(info[index + 73] & 0x0F);
            SerialFrameTime = (byte)((info[index + 73] >> 4) & 0x0F);
            CloudCheck = (byte)info[index + 74];

            return 75;
        }
        public byte[] ToByte()
        {
            List<byte> li = new List<byte>();
            li.AddRange(JYMethord.CHex.StringtoHex(unid, 16));
            li.AddRange(JYMethord.CHex.StringtoHex(HVER, 16));
            li.AddRange(JYMethord.CHex.StringtoHex(SVER, 16));
            li.AddRange(JYMethord.CHex.StringtoHex(name, 16));
            li.AddRange(JYMethord.CHex.u16tobyte((ushort)addr));
            li.Add((byte)Is10M);
            li.Add((byte)AutoSndFlag);
            li.Add((byte)DOWorkMode);
            li.AddRange(JYMethord.CHex.u16tobyte((ushort)AutoSndDly));
            li.AddRange(JYMethord.CHex.u16tobyte((ushort)AutoAiAnage));
            // Each value is cut to 4 bits before packing, so a FrameTime of 18 is written as 2.
            li.Add((byte)((FrameTime & 0x0F) | ((SerialFrameTime & 0x0F) << 4)));
            li.Add((byte)CloudCheck);
            return li.ToArray();
        }
    }
}
