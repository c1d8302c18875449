namespace JYModel
{
    /// <summary>
    /// Cloud type byte, the first byte of an MQTT block; equal to each model's enable and to
    /// FrmMqtt's list index.
    /// </summary>
    public enum MqttModelType : byte
    {
        MT_STDMQTT = 1,
        MT_JYMQTT = 2,
        MT_ALYMQTT = 3,
        MT_TXMQTT = 4,
        MT_BDMQTT = 5,
        MT_ZYYMQTT = 7,
    }
}
