/*
 * Process-wide state shared by both UDP classes: the device table keyed by endpoint text, and the
 * model sent for "ALL" commands.
 */
using System.Collections.Concurrent;
using JYModel;

namespace JYCommon
{
    public static class CEquipInfos
    {
        public static ConcurrentDictionary<string, UdpClientInfo> DicUdpClientInfo=new ConcurrentDictionary<string, UdpClientInfo>();
        public static CEquipModel cdefaultmodel = new CEquipModel();
    }
}
