/*
 * Encodes a control as a 2-byte id, a 2-byte Size, a one-byte action count and then the actions
 * back to back.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板控件配置
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Control_t : IStruct
    {
        /// <summary>
        /// 控件id
        /// </summary>
        public UInt16 ControlID;
        /// <summary>
        /// 控件序列化后的字节数
        /// </summary>
        public UInt16 Size;
        /// <summary>
        /// 动作个数
        /// </summary>
        public Byte ActNum;
        /// <summary>
        /// 动作列表
        /// </summary>
        public Panel_Act_t[] Act;

        /// <summary>
        /// 结构化转换为byte[]
        /// </summary>
        public Byte[] ToBytes()
        {
            // Size and ActNum are written as stored, not derived from Act. ActNum must equal the
            // number of actions for a decode to return the same list.
            return DataPack.CombineByte(
                DataPack.ToBytes(ControlID),
                DataPack.ToBytes(Size),
                new Byte[] { ActNum },
                DataPack.ToBytes(Act ?? new Panel_Act_t[0]));
        }

        /// <summary>
        /// 从byte[]中解码
        /// </summary>
        public void FromBytes(Byte[] data, ref int position)
        {
            ControlID = DataPack.ToStruct<UInt16>(data, ref position);
            Size = DataPack.ToStruct<UInt16>(data, ref position);
            ActNum = DataPack.ToStruct<Byte>(data, ref position);
            // Exactly ActNum actions are decoded, each consuming its own framed bytes from the
            // shared position.
            Act = DataPack.ToArray<Panel_Act_t>(data, ref position, ActNum);
        }
    }
}
