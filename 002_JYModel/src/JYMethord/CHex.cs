using System;
using System.Linq;
using System.Text;

namespace JYMethord
{
    /// <summary>
    /// Byte and text helpers for the device images: fixed-width text fields, hex-pair text,
    /// high-byte-first 16-bit values and dotted IPv4 addresses.
    /// </summary>
    public static class CHex
    {
        /// <summary>
        /// The modules' text fields are GBK (code page 936), read and written alike.
        /// </summary>
        private static readonly Encoding TextEncoding = Encoding.GetEncoding(936);

        /// <summary>
        /// Text of a fixed-width field, up to its first 0 byte.
        /// </summary>
        public static string HextoString(byte[] info, int index, int len)
        {
            int end = Array.IndexOf(info, (byte)0, index, len);
            return TextEncoding.GetString(info, index, (end < 0 ? index + len : end) - index);
        }
        /// <summary>
        /// With hex set, the bytes as hex pairs separated by spaces, e.g. "FF FF FF FF FF FF".
        /// </summary>
        public static string HextoString(byte[] info, int index, int len, bool hex)
        {
            if (!hex)
            {
                return HextoString(info, index, len);
            }
            return string.Join(" ", info.Skip(index).Take(len).Select(b => b.ToString("X2")));
        }
        /// <summary>
        /// Text written into exactly len bytes: cut when longer, padded with 0 when shorter.
        /// </summary>
        public static byte[] StringtoHex(string str, int len)
        {
            return Fit(TextEncoding.GetBytes(str ?? ""), len, 0);
        }
        /// <summary>
        /// With hex set, hex-pair text ("FF FF FF" or "FFFFFF") parsed into exactly len bytes,
        /// missing bytes taking fill. Text that is not hex throws FormatException.
        /// </summary>
        public static byte[] StringtoHex(string str, int len, bool hex, byte fill)
        {
            return hex ? Fit(HexPairs(str), len, fill) : StringtoHex(str, len);
        }
        public static ushort bytetou16(byte[] info, int index)
        {
            return (ushort)((info[index] << 8) | info[index + 1]);
        }
        public static byte[] u16tobyte(ushort value)
        {
            return new byte[] { (byte)(value >> 8), (byte)value };
        }
        /// <summary>
        /// Reads len bytes from index as hex pairs or as text; the caller takes len from the
        /// field's length byte.
        /// </summary>
        public static string LenBytetoString(byte[] info, int index, int len, bool hex)
        {
            return hex ? HextoString(info, index, len, true) : TextEncoding.GetString(info, index, len);
        }
        /// <summary>
        /// A field of exactly size bytes: byte 0 holds the data length in bits 0-6 and the hex
        /// flag in bit 7, the data follows and the rest is 0.
        /// </summary>
        public static byte[] StringtoLenByte(string str, int size, bool hex)
        {
            byte[] data = hex ? HexPairs(str) : TextEncoding.GetBytes(str ?? "");
            int len = Math.Min(Math.Min(data.Length, size - 1), 0x7F);
            byte[] ret = new byte[size];
            ret[0] = (byte)(len | (hex ? 0x80 : 0));
            Array.Copy(data, 0, ret, 1, len);
            return ret;
        }
        public static string iptostring(byte[] ip)
        {
            return string.Join(".", ip.Take(4));
        }
        /// <summary>
        /// "a.b.c.d" to 4 bytes; anything else throws FormatException.
        /// </summary>
        public static byte[] stringtoip(string ip)
        {
            string[] parts = (ip ?? "").Trim().Split('.');
            if (parts.Length != 4)
            {
                throw new FormatException("IP: " + ip);
            }
            return parts.Select(p => Convert.ToByte(p.Trim())).ToArray();
        }

        private static byte[] HexPairs(string str)
        {
            string hex = new string((str ?? "").Where(c => !char.IsWhiteSpace(c)).ToArray());
            if (hex.Length % 2 != 0)
            {
                throw new FormatException("Hex: " + str);
            }
            byte[] ret = new byte[hex.Length / 2];
            for (int i = 0; i < ret.Length; i++)
            {
                ret[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return ret;
        }
        private static byte[] Fit(byte[] data, int len, byte fill)
        {
            byte[] ret = Enumerable.Repeat(fill, len).ToArray();
            Array.Copy(data, ret, Math.Min(len, data.Length));
            return ret;
        }
    }
}
