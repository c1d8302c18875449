/*
 * Describes MQTT connection settings in several 500-byte layouts, one per class, that share a
 * common head. Byte 0 holds enable, byte 1 is written as 1, bytes 2 and 3 hold the port high byte
 * first, and 56 zero bytes pad to offset 60, where the strings begin. The classes differ in string
 * widths and in whether subscribe3 is stored. Derived classes declare their own Update and ToByte
 * without override, so these hide the base methods, and the layout used depends on the static type
 * of the reference.
 */
using System.Collections.Generic;
using System.Linq;

namespace JYModel
{
    public class CZYYMqttModel : CMqttModel
    {
        /// <summary>
        /// String widths here are 40, 40, 40, 180, 40, 40 and 60 bytes, which with the 60-byte head
        /// total 500; subscribe3 has no slot and is cleared.
        /// </summary>
        public int Update(byte[] info, int index)
        {
            // There is no null or length check, so the buffer must hold 500 bytes from index.
            enable = info[index];
            // Port 1883 arrives as 0x07 at index+2 and 0x5B at index+3 and is rebuilt as (0x07 <<
            // 8) | 0x5B.
            svrport = info[index + 2];
            svrport <<= 8;
            svrport |= info[index + 3];
            svrname = JYMethord.CHex.HextoString(info, index + 60, 40);
            cliendID = JYMethord.CHex.HextoString(info, index + 100, 40);
            user = JYMethord.CHex.HextoString(info, index + 140, 40);
            userpassword = JYMethord.CHex.HextoString(info, index + 180, 180);
            subscribe1 = JYMethord.CHex.HextoString(info, index + 360, 40);
            subscribe2 = JYMethord.CHex.HextoString(info, index + 400, 40);
            subscribe3 = "";
            publishtopic = JYMethord.CHex.HextoString(info, index + 440, 60);

            return 500;
        }
        public byte[] ToByte()
        {
            List<byte> li = new List<byte>();
            li.Add((byte)enable);
            li.Add(1);
            li.Add((byte)((svrport >> 8) & 0xFF));
            li.Add((byte)(svrport & 0xFF));
            // The 56 zero bytes fill offsets 4 to 59, so the strings start at 60, where Update
            // reads them.
            li.AddRange(new byte[56]);
            li.AddRange(JYMethord.CHex.StringtoHex(svrname, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(cliendID, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(user, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(userpassword, 180));
            li.AddRange(JYMethord.CHex.StringtoHex(subscribe1, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(subscribe2, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(publishtopic, 60));

            return li.ToArray();
        }
    }
    public class CYUNMqttModel : CMqttModel
    {
        /// <summary>
        /// Same head; the strings are 80, 60, 60, 100, 40, 40 and 60 bytes wide, the same layout as
        /// the base class.
        /// </summary>
        public int Update(byte[] info, int index)
        {
            enable = info[index];
            svrport = info[index + 2];
            svrport <<= 8;
            svrport |= info[index + 3];
            svrname = JYMethord.CHex.HextoString(info, index + 60, 80);
            cliendID = JYMethord.CHex.HextoString(info, index + 140, 60);
            user = JYMethord.CHex.HextoString(info, index + 200, 60);
            userpassword = JYMethord.CHex.HextoString(info, index + 260, 100);
            subscribe1 = JYMethord.CHex.HextoString(info, index + 360, 40);
            subscribe2 = JYMethord.CHex.HextoString(info, index + 400, 40);
            subscribe3 = "";
            publishtopic = JYMethord.CHex.HextoString(info, index + 440, 60);

            return 500;
        }
        public byte[] ToByte()
        {
            List<byte> li = new List<byte>();
            li.Add((byte)enable);
            li.Add(1);
            li.Add((byte)((svrport >> 8) & 0xFF));
            li.Add((byte)(svrport & 0xFF));
            li.AddRange(new byte[56]);
            li.AddRange(JYMethord.CHex.StringtoHex(svrname, 80));
            li.AddRange(JYMethord.CHex.StringtoHex(cliendID, 60));
            li.AddRange(JYMethord.CHex.StringtoHex(user, 60));
            li.AddRange(JYMethord.CHex.StringtoHex(userpassword, 100));
            li.AddRange(JYMethord.CHex.StringtoHex(subscribe1, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(subscribe2, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(publishtopic, 60));

            return li.ToArray();
        }
    }
    public class CBDMqttModel: CYUNMqttModel
    {
        /// <summary>
        /// enable doubles as a type code: 5, 4 and 3 here, 1 and 2 in the standard and ZENNEMEX
        /// models.
        /// </summary>
        public CBDMqttModel():base()
        {
            // base() runs first, so these values replace the field initializers of the base
            // classes.
            enable = 5;
            svrname = "your-instance-id.iot.gz.baidubce.com";
            svrport = 1883;
        }
    }
    public class CTXMqttModel : CYUNMqttModel
    {
        public CTXMqttModel() : base()
        {
            enable = 4;
            svrname = "iotcloud.tencentdevices.com";
            svrport = 1883;
        }
    }
    public class CALYMqttModel : CYUNMqttModel
    {
        public CALYMqttModel() : base()
        {
            enable = 3;
            svrname = "cn-shanghai.aliyuncs.com";
            svrport = 1883;
        }
    }
    public class CSTDMqttModel : CMqttModel
    {
        public CSTDMqttModel()
        {
            enable = 1;
            svrname = "192.168.1.2";
            svrport = 1883;
        }
        /// <summary>
        /// Reads the layout that stores three subscriptions: svrname takes 80 bytes, client ID,
        /// user and password take 40 each, and the three subscriptions and the topic take 60 each,
        /// totalling 500.
        /// </summary>
        public int Update(byte[] info, int index)
        {
            enable = info[index];

            svrport = info[index + 2];
            svrport <<= 8;
            svrport |= info[index + 3];
            svrname = JYMethord.CHex.HextoString(info, index + 60, 80);
            cliendID = JYMethord.CHex.HextoString(info, index + 140, 40);
            user = JYMethord.CHex.HextoString(info, index + 180, 40);
            userpassword = JYMethord.CHex.HextoString(info, index + 220, 40);
            subscribe1 = JYMethord.CHex.HextoString(info, index + 260, 60);
            subscribe2 = JYMethord.CHex.HextoString(info, index + 320, 60);
            subscribe3 = JYMethord.CHex.HextoString(info, index + 380, 60);
            publishtopic = JYMethord.CHex.HextoString(info, index + 440, 60);

            return 500;
        }
        public byte[] ToByte()
        {
            List<byte> li = new List<byte>();
            li.Add((byte)enable);
            li.Add(1);
            li.Add((byte)((svrport >> 8) & 0xFF));
            li.Add((byte)(svrport & 0xFF));
            li.AddRange(new byte[56]);
            li.AddRange(JYMethord.CHex.StringtoHex(svrname, 80));
            li.AddRange(JYMethord.CHex.StringtoHex(cliendID, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(user, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(userpassword, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(subscribe1, 60));
            li.AddRange(JYMethord.CHex.StringtoHex(subscribe2, 60));
            li.AddRange(JYMethord.CHex.StringtoHex(subscribe3, 60));
            li.AddRange(JYMethord.CHex.StringtoHex(publishtopic, 60));

            return li.ToArray();
        }
    }
    public class CJYMqttModel : CMqttModel
    {
        public CJYMqttModel()
        {
            enable = 2;
        }
        /// <summary>
        /// Only enable is read; the rest of the 500 bytes is ignored.
        /// </summary>
        public int Update(byte[] info, int index)
        {
            enable = info[index];
            return 500;
        }
        public byte[] ToByte()
        {
            List<byte> li = new List<byte>();
            li.Add((byte)enable);
            li.Add(1);
            // The two head bytes plus 498 zeros make the 500-byte block.
            li.AddRange(new byte[498]);
            return li.ToArray();
        }
    }
    public class CMqttModel
    {
        public int enable = 0;
        /// <summary>
        /// Copies every setting except enable, so the target keeps its own type code when settings
        /// move between subclasses.
        /// </summary>
        public void Init(CMqttModel model)
        {
            svrname = model.svrname;
            svrport = model.svrport;
            cliendID = model.cliendID;
            user = model.user;
            userpassword = model.userpassword;
            subscribe1 = model.subscribe1;
            subscribe2 = model.subscribe2;
            subscribe3 = model.subscribe3;
            publishtopic = model.publishtopic;

        }
        public string svrname = "192.168.1.2";
        public int svrport = 1883;
        public string cliendID = "";
        public string user = "";
        public string userpassword = "";
        public string subscribe1 = "/sys/equip/dam_xxxx/set";
        public string subscribe2 = "/sys/equip/dam_xxxx/mb";
        public string subscribe3 = "";
        public string publishtopic = "/sys/equip/dam_xxxx/pub";
        /// <summary>
        /// Base layout: strings of 80, 60, 60, 100, 40, 40 and 60 bytes follow the 60-byte head;
        /// subscribe3 is not stored, so it is reset to empty.
        /// </summary>
        public int Update(byte[] info, int index)
        {
            enable = info[index];

            svrport = info[index + 2];
            svrport <<= 8;
            svrport |= info[index + 3];
            svrname = JYMethord.CHex.HextoString(info, index + 60, 80);
            cliendID = JYMethord.CHex.HextoString(info, index + 140, 60);
            user = JYMethord.CHex.HextoString(info, index + 200, 60);
            userpassword = JYMethord.CHex.HextoString(info, index + 260, 100);
            subscribe1 = JYMethord.CHex.HextoString(info, index + 360, 40);
            subscribe2 = JYMethord.CHex.HextoString(info, index + 400, 40);
            subscribe3 = "";
            publishtopic = JYMethord.CHex.HextoString(info, index + 440, 60);

            return 500;
        }
        public byte[] ToByte()
        {
            // Builds the 500 bytes in the same order Update reads them, passing StringtoHex each
            // field's width.
            List<byte> li = new List<byte>();
            li.Add((byte)enable);
            li.Add(1);
            li.Add((byte)((svrport >> 8) & 0xFF));
            li.Add((byte)(svrport & 0xFF));
            li.AddRange(new byte[56]);
            li.AddRange(JYMethord.CHex.StringtoHex(svrname, 80));
            li.AddRange(JYMethord.CHex.StringtoHex(cliendID, 60));
            li.AddRange(JYMethord.CHex.StringtoHex(user, 60));
            li.AddRange(JYMethord.CHex.StringtoHex(userpassword, 100));
            li.AddRange(JYMethord.CHex.StringtoHex(subscribe1, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(subscribe2, 40));
            li.AddRange(JYMethord.CHex.StringtoHex(publishtopic, 60));

            return li.ToArray();
        }
    }
}
