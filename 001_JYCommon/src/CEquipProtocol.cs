/*
 * Builds and checks the device frame: 0x01, a two-byte big-endian total length, a command code,
 * the payload, a two-byte CRC from CMBRTU.CalculateCrc written low byte first, and 0x02. One
 * CBasicprotocol overload encodes such a frame, and the other validates a received buffer and
 * returns its length or a negative error code. The remaining methods read payloads starting at
 * offset 4 into models, or serialize models into frames under fixed command codes.
 */
using JYModel;

namespace JYCommon
{
    public static class CEquipProtocol
    {
        /// <summary>
        /// The total length is payload + 7; e.g. code 1 with no payload gives the 7 bytes 01 00 07
        /// 01 crcLo crcHi 02.
        /// </summary>
        public static byte[] CBasicprotocol(byte code, byte[] src)
        {
            int len = (src == null ? 0 : src.Length) + 7;
            byte[] dest = new byte[len];
            ushort idx = 0;
            dest[idx++] = 0x01;
            dest[idx++] = (byte)(len >> 8);
            dest[idx++] = (byte)(len);
            dest[idx++] = (byte)(code);
            if (src != null)
            {
                foreach (byte s in src)
                {
                    dest[idx++] = s;
                }
            }
            // The CRC covers every byte written so far, from the start byte through the payload.
            ushort crc = CMBRTU.CalculateCrc(dest, idx);
            dest[idx++] = (byte)(crc);
            dest[idx++] = (byte)(crc >> 8);
            dest[idx++] = 0x02;
            return dest;
        }

        /// <summary>
        /// Returns the frame length when a complete valid frame starts at src[0], and 0 when more
        /// bytes are needed. Negative codes: -1 null, -2 wrong start byte, -3 under 5 bytes, -4
        /// length outside 5 to 1050, -5 wrong end byte, -6 CRC mismatch.
        /// </summary>
        public static int CBasicprotocol(byte[] src)
        {
            if (src == null)
            {
                return -1;
            }
            if (src[0] != 0x01)
            {
                return -2;
            }
            if (src.Length < 5)
            {
                return -3;
            }
            // Big-endian: bytes 00 07 give 7.
            int datalen = (((int)(src[1])) << 8) + src[2];
            if (datalen < 5)
            {
                return -4;
            }
            if (datalen > 1050)  //包超长
            {
                return -4;
            }
            if (src.Length < datalen)
            {
                return 0;
            }
            if (src[datalen - 1] != 0x02)
            {
                return -5;
            }
            // The range includes the two stored CRC bytes, so a frame is accepted only when the
            // CRC over data plus stored CRC comes out 0.
            if (CMBRTU.CalculateCrc(src, datalen - 1) != 0)
            {
                return -6;
            }
            return datalen;
        }

        /// <summary>
        /// Offset 4 skips the start byte, the two length bytes and the command code.
        /// </summary>
        public static CEquipModel CEquiprotocol(byte[] src)
        {
            CEquipModel temp = new CEquipModel();
            temp.Update(src, 4);
            return temp;
        }

        /// <summary>
        /// Byte 4, the first payload byte, selects the concrete MQTT model. An unrecognised value
        /// returns a plain CMqttModel with nothing read from src.
        /// </summary>
        public static CMqttModel CMqttprotocol(byte[] src)
        {
            CMqttModel cmodel = new CMqttModel();
            switch (src[4])
            {
                case (byte)MqttModelType.MT_STDMQTT:
                    CSTDMqttModel smodel = new CSTDMqttModel();
                    smodel.Update(src, 4);
                    cmodel = smodel;
                    break;
                case (byte)MqttModelType.MT_JYMQTT:
                    CJYMqttModel jmodel = new CJYMqttModel();
                    jmodel.Update(src, 4);
                    cmodel = jmodel;
                    break;
                // For the three CYUNMqttModel-derived types, Update is called through a
                // CYUNMqttModel reference.
                case (byte)MqttModelType.MT_ALYMQTT:
                    CALYMqttModel amodel = new CALYMqttModel();
                    ((CYUNMqttModel)amodel).Update(src, 4);
                    cmodel = amodel;
                    break;
                case (byte)MqttModelType.MT_TXMQTT:
                    CTXMqttModel tmodel = new CTXMqttModel();
                    ((CYUNMqttModel)tmodel).Update(src, 4);
                    cmodel = tmodel;
                    break;
                case (byte)MqttModelType.MT_BDMQTT:
                    CBDMqttModel bdmodel = new CBDMqttModel();
                    ((CYUNMqttModel)bdmodel).Update(src, 4);
                    cmodel = bdmodel;
                    break;
                case (byte)MqttModelType.MT_ZYYMQTT:
                    CZYYMqttModel zmodel = new CZYYMqttModel();
                    zmodel.Update(src, 4);
                    cmodel = zmodel;
                    break;
            }
            return cmodel;
        }

        /// <summary>
        /// Frames model.ToByte() under command code 0x41; CWiFiEquiprotocol below does the same
        /// with WiFiToByte and 0x42.
        /// </summary>
        public static byte[] CEquiprotocol(CEquipModel model)
        {
            return CBasicprotocol(0x41, model.ToByte());
        }
        public static byte[] CWiFiEquiprotocol(CEquipModel model)
        {
            return CBasicprotocol(0x42, model.WiFiToByte());
        }
        /// <summary>
        /// Picks the serializer from the runtime type of MqttConfig, testing each subclass before
        /// the base-type fallback. Null MqttConfig or null serialized bytes return null instead of
        /// a frame; otherwise the frame uses code 0x50.
        /// </summary>
        public static byte[] CMqttrotocol(CEquipModel model)
        {
            byte[] databyte = null;
            if (model.MqttConfig is CSTDMqttModel)
            {
                databyte = (model.MqttConfig as CSTDMqttModel).ToByte();
            }
            else if (model.MqttConfig is CJYMqttModel)
            {
                databyte = (model.MqttConfig as CJYMqttModel).ToByte();
            }
            else if (model.MqttConfig is CALYMqttModel)
            {
                databyte = ((CYUNMqttModel)(model.MqttConfig as CALYMqttModel)).ToByte();
            }
            else if (model.MqttConfig is CTXMqttModel)
            {
                databyte = ((CYUNMqttModel)(model.MqttConfig as CTXMqttModel)).ToByte();
            }
            else if (model.MqttConfig is CBDMqttModel)
            {
                databyte = ((CYUNMqttModel)(model.MqttConfig as CBDMqttModel)).ToByte();
            }
            else if (model.MqttConfig is CZYYMqttModel)
            {
                databyte = (model.MqttConfig as CZYYMqttModel).ToByte();
            }
            else if (model.MqttConfig !=null)
            {
                databyte = model.MqttConfig.ToByte();
            }
            if (databyte == null)
            {
                return null;
            }
            return CBasicprotocol(0x50, databyte);
        }

    }




}
