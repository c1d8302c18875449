/*
 * Keeps product identity and update settings in public static fields, so the whole program shares
 * one copy without creating an instance.
 */
using System.Windows.Forms;
using JYNetConfig.Common;


namespace JYNetConfig.Common
{
    public class CHelp
    {
        public CHelp()
        {          
        }
        public static string UpdateURI = "http://updates.example/JYUpdate/JYNetConfig/";
        public static string ProductName = "JYNetConfig";
        public static string ProductVer  = "0108_20160816";
        /// <summary>
        /// These three start empty or false, and any caller can overwrite them.
        /// </summary>
        public static string UpdateVer = "";
        public static string helphtml = "";
        public static bool UpdateFlag = false;
 
    }
}
