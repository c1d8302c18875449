/*
 * Checks for a newer program version at most once per calendar day. CheckEnable keeps the date of
 * the last check in update.ini in the working directory. CheckSoftWare calls it first, then loads
 * an XML manifest from UpdateURI. When the manifest's App element carries a Ver greater than
 * NowVer, it stores UpdateVer, DownLoadURI and NewInfo, which OpenURI later uses to open the
 * download address.
 */
using System;

namespace JYCommon
{
    public static class CUpdateVer
    {
        public static string NowVer = "0205_20210904";
        public static string UpdateURI = "https://update.example/app/netconfig.xml";
        
        public static string DownLoadURI = "";
        public static string NewInfo = "";

        public static string UpdateVer = "";
        public static bool UpdateFlag = false;

        /// <summary>
        /// A missing or unparseable file falls back to two days ago, so the check runs. A stored
        /// day D, read as midnight, allows the next check from the start of day D+1.
        /// </summary>
        public static bool CheckEnable()
        {
            string file = "update.ini";
            DateTime dd = DateTime.Now.AddDays(-2);

            if (System.IO.File.Exists(file))
            {
                string app = System.IO.File.ReadAllText(file);
                try
                {
                    dd = Convert.ToDateTime(app);
                }
                catch (Exception ee)
                {

                }
            }

            if (dd.AddDays(1) < DateTime.Now)
            {
                // Only the date is stored, so the next comparison is against midnight of today.
                System.IO.File.WriteAllText(file, DateTime.Now.ToString("yyyy-MM-dd"));
                return true;
            }
            return false;
        }
        public static bool CheckSoftWare()
        {
            try
            {
                if (CheckEnable() == false)
                {
                    return false;
                }
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                // With no resolver, external DTDs and entities referenced by the manifest are not
                // fetched.
                xmldoc.XmlResolver = null;
                xmldoc.Load(UpdateURI);
                System.Xml.XmlNode node = xmldoc.DocumentElement;

                if (node.Name.Trim().Equals("App"))
                {
                    // A missing Ver, url or NewInfo attribute throws, the empty catch swallows it,
                    // and false is returned; DownLoadURI may already have been overwritten by
                    // then.
                    string newVer = System.Convert.ToString(node.Attributes["Ver"].Value);
                    DownLoadURI = System.Convert.ToString(node.Attributes["url"].Value);

                    NewInfo = System.Convert.ToString(node.Attributes["NewInfo"].Value);
                    // Versions compare as culture-sensitive strings, so a new Ver must keep the
                    // same fixed-width layout as NowVer to order correctly.
                    if (string.Compare(newVer, NowVer) > 0)
                    {
                        UpdateVer = newVer;
                        return true;
                    }
                }

            }
            catch (Exception ee)
            { }
            return false;
        }

        #region "打开url"
        /// <summary>
        /// Only an absolute http or https DownLoadURI is passed to Process.Start; anything else
        /// returns silently.
        /// </summary>
        public static void OpenURI()
        {
            Uri uri;
            if (!Uri.TryCreate(DownLoadURI, UriKind.Absolute, out uri))
            {
                return;
            }
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
            {
                return;
            }
            System.Diagnostics.Process.Start(uri.AbsoluteUri);
        }
        #endregion

    }
}
