/*
 * Holds one serial port's settings as a 7-byte block, read field by field by Update and written in
 * the same order by ToByte.
 */
using System.Collections.Generic;
using System.Linq;

namespace JYModel
{
    public class CSerialConfigModel
    {
        public byte baudrate = 0;
        public byte parity = 0;
        public byte datebits = 0;
        public byte stopbit = 0;
        public byte netchannel = 15;
        public byte serialchannel = 0;
        public byte serialtype = 0;
        /// <summary>
        /// Returns 7 on success, or 0 when the buffer is null or shorter than index + 7.
        /// </summary>
        public int Update(byte[] info, int index)
        {
            if (info == null)
            {
                return 0;
            }
            if (info.Length < index + 7)
            {
                return 0;
            }

            baudrate = (byte)info[index];
            parity = (byte)info[index + 1];
            datebits = (byte)info[index + 2];
            stopbit = (byte)info[index + 3];
            netchannel = (byte)info[index + 4];
            serialchannel = (byte)info[index + 5];
            serialtype = (byte)info[index + 6];

            return 7;
        }
        public byte[] ToByte()
        {
            List<byte> li = new List<byte>();
            li.Add((byte)baudrate);
            li.Add((byte)parity);
            li.Add((byte)datebits);
            li.Add((byte)stopbit);
            // Channels are cut to 4 and 5 bits, so netchannel stays 0 to 15 and serialchannel 0 to
            // 31; a serialchannel of 33 is written as 1, while Update stores the raw bytes
            // unmasked.
            li.Add((byte)(netchannel & 0x0F));
            li.Add((byte)(serialchannel & 0x1F));
            li.Add((byte)serialtype);

            return li.ToArray();
        }
    }
}
