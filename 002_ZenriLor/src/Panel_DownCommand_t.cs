/*
 * Encodes a feedback command, in order: command, algorithm and LED on/off bytes plus two zero
 * bytes; the strip parameters by layout; the value type; ParamLen; ValueLen; ValueOffset; the
 * packet length; and the packet. CalcLedStatus compares bytes ValueOffset to ValueOffset +
 * ValueLen - 1 of Value with the same range of reported data.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板下行命令(参数反馈显示)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_DownCommand_t : IStruct
    {
        /// <summary>
        /// 命令类型
        /// </summary>
        public Protocal.eInfoType Cmd;
        /// <summary>
        /// 算法
        /// </summary>
        public Algorithm Algo;
        /// <summary>
        /// LED灯算法参数
        /// </summary>
        public LedAlgoParam_t LedParam;
        /// <summary>
        /// 灯带算法参数
        /// </summary>
        public StripAlgoParam_t StripParam;
        /// <summary>
        /// 值的数据类型
        /// </summary>
        public TypeEnum ValueType;
        /// <summary>
        /// 参数头长度
        /// </summary>
        public int ParamLen;
        /// <summary>
        /// 值长度
        /// </summary>
        public int ValueLen;
        /// <summary>
        /// 值在数据包中的偏移
        /// </summary>
        public UInt16 ValueOffset;
        /// <summary>
        /// 数据包(参数头+值)
        /// </summary>
        public Byte[] Value;

        /// <summary>
        /// 结构化转换为byte[]
        /// </summary>
        public Byte[] ToBytes()
        {
            // A null packet is written with length 0.
            Byte[] value = Value ?? new Byte[0];
            return DataPack.CombineByte(
                new Byte[] { (Byte)Cmd, (Byte)Algo, (Byte)LedParam.On, (Byte)LedParam.Off, 0, 0 },
                DataPack.ToBytes(StripParam),
                DataPack.ToBytes(ValueType),
                DataPack.ToBytes((Int16)ParamLen),
                DataPack.ToBytes((Int16)ValueLen),
                DataPack.ToBytes(ValueOffset),
                DataPack.ToBytes((UInt16)value.Length),
                value);
        }

        /// <summary>
        /// 从byte[]中解码
        /// </summary>
        public void FromBytes(Byte[] data, ref int position)
        {
            Cmd = DataPack.ToStruct<Protocal.eInfoType>(data, ref position);
            Algo = DataPack.ToStruct<Algorithm>(data, ref position);
            LedParam = DataPack.ToStruct<LedAlgoParam_t>(data, ref position);
            StripParam = DataPack.ToStruct<StripAlgoParam_t>(data, ref position);
            ValueType = DataPack.ToStruct<TypeEnum>(data, ref position);
            // These 2-byte fields are widened back to int; a zero or negative ValueLen makes
            // CalcLedStatus return false.
            ParamLen = DataPack.ToStruct<Int16>(data, ref position);
            ValueLen = DataPack.ToStruct<Int16>(data, ref position);
            ValueOffset = DataPack.ToStruct<UInt16>(data, ref position);
            // The packet length comes before the packet, so it is read first and sets how many
            // bytes go into Value.
            Value = DataPack.ToArray<Byte>(data, ref position, DataPack.ToStruct<UInt16>(data, ref position));
        }
    }
}
