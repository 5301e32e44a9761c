using System;

namespace ZenriLor
{
    /// <summary>
    /// 结构体接口
    /// </summary>
    public interface IStruct
    {
        /// <summary>
        /// 结构化转换为byte[]
        /// </summary>
        /// <returns></returns>
        Byte[] ToBytes();

        /// <summary>
        /// 从byte[]中解码指定的结构
        /// </summary>
        /// <param name="data"></param>
        /// <param name="position"></param>
        void FromBytes(Byte[] data, ref int position);
    }
}
