/*
 * Encodes a scene as a 14-byte name, the deleted flag, the control count and then the controls.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板场景配置
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_Scene_t : IStruct
    {
        /// <summary>
        /// 场景名
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        public Byte[] Name;
        /// <summary>
        /// 是否删除 1：删除 0：有效
        /// </summary>
        public Byte IsDeleted;
        /// <summary>
        /// 控件个数
        /// </summary>
        public Byte ControlNum;
        /// <summary>
        /// 控件列表
        /// </summary>
        public Panel_Control_t[] Ctrl;

        /// <summary>
        /// 结构化转换为byte[]
        /// </summary>
        public Byte[] ToBytes()
        {
            // The name is fitted to exactly 14 bytes: a 5-byte name gets 9 zero bytes of padding
            // and a 20-byte name loses its last 6.
            Byte[] name = new Byte[14];
            if (Name != null)
            {
                Array.Copy(Name, name, Math.Min(Name.Length, name.Length));
            }
            // ControlNum, not Ctrl.Length, is written as the count, so the two must agree for
            // decoding to return the same controls.
            return DataPack.CombineByte(name, new Byte[] { IsDeleted, ControlNum }, DataPack.ToBytes(Ctrl ?? new Panel_Control_t[0]));
        }

        /// <summary>
        /// 从byte[]中解码
        /// </summary>
        public void FromBytes(Byte[] data, ref int position)
        {
            Name = DataPack.ToArray<Byte>(data, ref position, 14);
            IsDeleted = DataPack.ToStruct<Byte>(data, ref position);
            ControlNum = DataPack.ToStruct<Byte>(data, ref position);
            Ctrl = DataPack.ToArray<Panel_Control_t>(data, ref position, ControlNum);
        }
    }
}
