/*
 * Reads and writes the parameter file Config\JY_SystemParam.xml under the application base
 * directory. getInfo returns when the file is absent; otherwise it loads the file and then calls
 * DefaultSet. setInfo overwrites the file with a GBK-declared document whose root SystemParam
 * element is empty. Both methods swallow every exception.
 */
using System;

namespace JYMethord
{
    public static class CSystemParam
    {
        public static void DefaultSet()
        {

        }

        
        public static void getInfo()
        {
            try
            {
                // BaseDirectory ends with a separator, so the path is the application folder
                // followed by Config\JY_SystemParam.xml.
                string file = AppDomain.CurrentDomain.BaseDirectory + @"Config\JY_SystemParam.xml";
                if (System.IO.File.Exists(file) == false)
                {
                    return;
                }
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                xmldoc.Load(file);
                DefaultSet();
                
            }
            catch (Exception ee)
            { }
        }
        internal static string despass = "System32";
        public static void setInfo()
        {
            try
            {
                string file = AppDomain.CurrentDomain.BaseDirectory + @"Config\JY_SystemParam.xml";
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                System.Xml.XmlDeclaration xmldecl;
                xmldecl = xmldoc.CreateXmlDeclaration("1.0", "GBK", null);
                xmldoc.AppendChild(xmldecl);
                System.Xml.XmlElement root = xmldoc.CreateElement("", "SystemParam", "");
                xmldoc.AppendChild(root);

                // Save throws if the Config folder does not exist; the empty catch then leaves no
                // file and reports nothing.
                xmldoc.Save(file);
            }
            catch (Exception ee)
            { }
        }
    }
}
