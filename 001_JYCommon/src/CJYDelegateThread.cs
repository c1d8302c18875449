/*
 * Holds static callback slots through which the background UDP code reports to the user interface:
 * a device-tree refresh, message and debug text, and per-panel refreshes. The interface assigns
 * each public field, and callers invoke it with ?. so an empty slot is skipped. Handlers run on
 * the caller's thread, not the interface's.
 */
namespace JYCommon
{
    public static class CJYDelegateThread
    {
        public delegate void EquipTreeDelegate();
        public  static EquipTreeDelegate EquipTreeThread;

        public delegate void ShowMessageInfoDelegate(string info,string infotype="info");
        public static ShowMessageInfoDelegate ShowMessageThread;

        public delegate void ShowDebugInfoDelegate(string info);
        public static ShowDebugInfoDelegate ShowDebugThread;


        public delegate void SimpleInfoDelegate();
        public static SimpleInfoDelegate SimpleInfoThread;
        public delegate void BasicInfoDelegate();
        public static BasicInfoDelegate BasicInfoThread;
        public delegate void NetInfoDelegate();
        public static NetInfoDelegate NetInfoThread;
        public delegate void MqttInfoDelegate();
        public static MqttInfoDelegate MqttInfoThread;
        public delegate void SerialInfoDelegate();
        public static SerialInfoDelegate SerialInfoThread;
        public delegate void PingDelegate();
        public static PingDelegate PingThread;

        public delegate void ShowParamWiFiInfoDelegate();
        public static ShowParamWiFiInfoDelegate ShowParamWiFiInfoThread;

    }
}
