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
            Byte[] value = Value ?? new Byte[0];
            return DataPack.CombineByte(
                new Byte[] { (Byte)Cmd, (Byte)Algo, (Byte)LedParam.On, (Byte)LedParam.Off, 0, 0 },
                BitConverter.GetBytes(StripParam.Min),
                BitConverter.GetBytes(StripParam.Max),
                new Byte[] { (Byte)ValueType },
                BitConverter.GetBytes((Int16)ParamLen),
                BitConverter.GetBytes((Int16)ValueLen),
                BitConverter.GetBytes(ValueOffset),
                BitConverter.GetBytes((UInt16)value.Length),
                value);
        }

        /// <summary>
        /// 从byte[]中解码
        /// </summary>
        public void FromBytes(Byte[] data, ref int position)
        {
            Cmd = (Protocal.eInfoType)data[position++];
            Algo = (Algorithm)data[position++];
            LedParam = DataPack.ToStruct<LedAlgoParam_t>(data, ref position);
            StripParam = DataPack.ToStruct<StripAlgoParam_t>(data, ref position);
            ValueType = (TypeEnum)data[position++];
            ParamLen = BitConverter.ToInt16(data, position);
            ValueLen = BitConverter.ToInt16(data, position + 2);
            ValueOffset = BitConverter.ToUInt16(data, position + 4);
            int len = BitConverter.ToUInt16(data, position + 6);
            position += 8;
            Value = new Byte[len];
            Array.Copy(data, position, Value, 0, len);
            position += len;
        }
    }
}
