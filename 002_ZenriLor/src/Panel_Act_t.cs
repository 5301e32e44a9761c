/*
 * Frames one action as a target mask byte, a type byte and a 2-byte total size, followed by the
 * down and up actions.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板控件的单个动作
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Act_t : IStruct
    {
        /// <summary>
        /// 目标掩码(位i对应第i+1个下跳设备)
        /// </summary>
        public Byte Target;
        /// <summary>
        /// 动作类型
        /// </summary>
        public ActionType Type;
        /// <summary>
        /// 下行动作
        /// </summary>
        public Panel_ActDown_t DownAct;
        /// <summary>
        /// 上行动作
        /// </summary>
        public Panel_ActUp_t UpAct;

        /// <summary>
        /// 动作序列化后的字节数
        /// </summary>
        public int Size
        {
            // Serialises the whole action on every read, so the cost grows with the command lists.
            get { return ToBytes().Length; }
        }

        /// <summary>
        /// 结构化转换为byte[]
        /// </summary>
        public Byte[] ToBytes()
        {
            Byte[] body = DataPack.CombineByte(DownAct.ToBytes(), UpAct.ToBytes());
            // The size field counts the whole frame: a 20-byte body gives 24, adding the two
            // leading bytes and the size field itself.
            return DataPack.CombineByte(new Byte[] { Target, (Byte)Type }, DataPack.ToBytes((UInt16)(body.Length + 4)), body);
        }

        /// <summary>
        /// 从byte[]中解码
        /// </summary>
        public void FromBytes(Byte[] data, ref int position)
        {
            Target = DataPack.ToStruct<Byte>(data, ref position);
            Type = DataPack.ToStruct<ActionType>(data, ref position);
            // The size is read only to step past it; the nested structures find their own lengths.
            DataPack.ToStruct<UInt16>(data, ref position); // Size
            DownAct.FromBytes(data, ref position);
            UpAct.FromBytes(data, ref position);
        }
    }
}
