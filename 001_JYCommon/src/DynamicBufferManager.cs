/*
 * Accumulates received bytes in a fixed-size array: writes append after DataCount, and
 * Clear(count) removes bytes from the front by shifting the rest down. UdpClientInfo uses it to
 * collect a byte stream and cut complete frames off its head.
 */
using System;

namespace JYCommon
{
    /// <summary>
    /// 动态缓存管理类
    /// </summary>
    public class DynamicBufferManager
    {
        /// <summary>
        /// 存放数据
        /// </summary>
        public byte[] Buffer { get; set; }

        /// <summary>
        /// 已存放的数据
        /// </summary>
        public int DataCount { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="bufferSize"></param>
        public DynamicBufferManager(int bufferSize)
        {
            DataCount = 0;
            Buffer = new byte[bufferSize];
        }

        /// <summary>
        /// 获得已存放数据的大小
        /// </summary>
        /// <returns></returns>
        public int GetDataCount()
        {
            return DataCount;
        }

        /// <summary>
        /// 获得剩余的可用空间大小
        /// </summary>
        /// <returns></returns>
        public int GetReserveCount()
        {
            return Buffer.Length - DataCount;
        }

        /// <summary>
        /// 清空数据区
        /// </summary>
        public void Clear()
        {
            DataCount = 0;
        }

        /// <summary>
        /// 清空数据区
        /// </summary>
        public void Clear(int count)
        {
            // A count of -1, 0, or at least DataCount empties the whole buffer. Otherwise the rest
            // is shifted down: with DataCount 10, Clear(4) moves bytes 4..9 to 0..5 and leaves
            // DataCount 6.
            if (count >= DataCount || count == -1 || count == 0)
            {
                DataCount = 0;
                return;
            }

            Array.Copy(Buffer, count, Buffer, 0, DataCount - count);
            DataCount -= count;
        }

        /// <summary>
        /// 写入缓存
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        public void WriteBuffer(byte[] buffer, int offset, int count)
        {
            // Writes only when free space is strictly greater than count, and otherwise skips the
            // input without notice: with 4096 bytes and DataCount 4000, 95 bytes fit but 96 do
            // not.
            if (GetReserveCount() > count)
            {
                Array.Copy(buffer, offset, Buffer, DataCount, count);
                DataCount += count;
            }
        }
        /// <summary>
        /// Returns a copy of the stored bytes, so later shifts in Buffer leave it unchanged.
        /// </summary>
        public byte[] GetBytes()
        {
            byte[] dst = new byte[DataCount];
            Array.Copy(Buffer, dst, DataCount);
            return dst;
        }

    }
}
