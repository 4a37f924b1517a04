using System;
using System.Collections.Generic;

namespace DevOperate
{
    /// <summary>
    /// One frame of the serial link, held as the bytes it was built with (format at the top of
    /// FrameBuild.cs).
    /// </summary>
    public class DataFrame
    {
        #region 字段
        private const byte Start = 0xA5;
        private const int HeadLength = 7;
        /// <summary>
        /// Guid of the device row the frame is for (null in a received frame).
        /// </summary>
        internal readonly string Key;
        /// <summary>
        /// The whole frame.
        /// </summary>
        internal readonly byte[] Data;
        #endregion

        #region 构造
        internal DataFrame(string key, ushort addr, byte seq, ushort fun, byte[] body)
        {
            Key = key;
            Data = new byte[HeadLength + body.Length + 1];
            Data[0] = Start;
            BitConverter.GetBytes(addr).CopyTo(Data, 1);
            Data[3] = seq;
            BitConverter.GetBytes(fun).CopyTo(Data, 4);
            Data[6] = (byte)body.Length;
            body.CopyTo(Data, HeadLength);
            Data[Data.Length - 1] = Sum(Data, Data.Length - 1);
        }

        private DataFrame(byte[] data)
        {
            Data = data;
        }
        #endregion

        #region 属性
        internal byte Seq
        {
            get { return Data[3]; }
        }

        internal ushort FunCode
        {
            get { return BitConverter.ToUInt16(Data, 4); }
        }

        internal byte[] Body
        {
            get
            {
                byte[] body = new byte[Data[6]];
                Array.Copy(Data, HeadLength, body, 0, body.Length);
                return body;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// Takes the first whole frame off the received bytes, or returns null until one has come
        /// in. Bytes that do not start a frame with a right checksum are dropped one by one.
        /// </summary>
        internal static DataFrame Take(List<byte> buffer)
        {
            while (buffer.Count > HeadLength)
            {
                int length = HeadLength + buffer[6] + 1;
                if (buffer[0] == Start && buffer.Count < length)
                {
                    return null;
                }
                byte[] data = buffer[0] == Start ? buffer.GetRange(0, length).ToArray() : null;
                if (data != null && Sum(data, length - 1) == data[length - 1])
                {
                    buffer.RemoveRange(0, length);
                    return new DataFrame(data);
                }
                buffer.RemoveAt(0);
            }
            return null;
        }

        private static byte Sum(byte[] data, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
            {
                sum += data[i];
            }
            return (byte)sum;
        }
        #endregion
    }
}
