/*
 * ToBytes encodes an up command as command, target and algorithm bytes, then Min, Max and Step as
 * 2-byte values and a 2-byte data length. That makes 11 bytes before the data.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板上行命令(按键/旋钮设置)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_UpCommand_t : IStruct
    {
        /// <summary>
        /// 命令类型
        /// </summary>
        public Protocal.eInfoType Cmd;
        /// <summary>
        /// 目标掩码(位i对应第i+1个下跳设备)
        /// </summary>
        public Byte Target;
        /// <summary>
        /// 算法
        /// </summary>
        public Algorithm Algo;
        /// <summary>
        /// 最小值
        /// </summary>
        public Int16 Min;
        /// <summary>
        /// 最大值
        /// </summary>
        public Int16 Max;
        /// <summary>
        /// 步进值
        /// </summary>
        public Int16 Step;
        /// <summary>
        /// 数据长度
        /// </summary>
        public UInt16 Length;
        /// <summary>
        /// 发送的数据
        /// </summary>
        public Byte[] Buffer;

        /// <summary>
        /// 设置发送的数据
        /// </summary>
        public void SetBuffer(object value)
        {
            // A byte array is kept as is; other values go through DataPack.ToBytes.
            // SetBuffer((short)5) stores 2 bytes with Length 2, and null gives an empty buffer
            // with Length 0.
            Buffer = value is Byte[] ? (Byte[])value : DataPack.ToBytes(value);
            // Length is a 2-byte count, so a buffer over 65535 bytes wraps.
            Length = (UInt16)Buffer.Length;
        }

        /// <summary>
        /// 结构化转换为byte[]
        /// </summary>
        public Byte[] ToBytes()
        {
            Byte[] buffer = Buffer ?? new Byte[0];
            return DataPack.CombineByte(
                new Byte[] { (Byte)Cmd, Target, (Byte)Algo },
                DataPack.ToBytes(Min),
                DataPack.ToBytes(Max),
                DataPack.ToBytes(Step),
                DataPack.ToBytes((UInt16)buffer.Length),
                buffer);
        }

        /// <summary>
        /// 从byte[]中解码
        /// </summary>
        public void FromBytes(Byte[] data, ref int position)
        {
            Cmd = DataPack.ToStruct<Protocal.eInfoType>(data, ref position);
            Target = DataPack.ToStruct<Byte>(data, ref position);
            Algo = DataPack.ToStruct<Algorithm>(data, ref position);
            Min = DataPack.ToStruct<Int16>(data, ref position);
            Max = DataPack.ToStruct<Int16>(data, ref position);
            Step = DataPack.ToStruct<Int16>(data, ref position);
            Length = DataPack.ToStruct<UInt16>(data, ref position);
            // The decoded Length decides how many data bytes are taken.
            Buffer = DataPack.ToArray<Byte>(data, ref position, Length);
        }
    }
}
