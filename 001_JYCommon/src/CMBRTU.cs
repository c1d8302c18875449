namespace JYCommon
{
    public static class CMBRTU
    {
        /// <summary>
        /// Modbus RTU CRC-16 (start 0xFFFF, reflected polynomial 0xA001) of the first count bytes.
        /// Sent low byte first, it makes the CRC over data plus CRC 0.
        /// </summary>
        public static ushort CalculateCrc(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
