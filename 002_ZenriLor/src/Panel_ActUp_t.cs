/*
 * Encodes an up action as a 4-byte Value, a one-byte command count and then the commands back to
 * back.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板上行动作(按键/旋钮设置)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_ActUp_t : IStruct
    {
        /// <summary>
        /// 旋钮调节量
        /// </summary>
        public Int32 Value;
        /// <summary>
        /// 上行命令列表
        /// </summary>
        public Panel_UpCommand_t[] Commands;

        /// <summary>
        /// 结构化转换为byte[]
        /// </summary>
        public Byte[] ToBytes()
        {
            Panel_UpCommand_t[] commands = Commands ?? new Panel_UpCommand_t[0];
            // The count is cast to a byte, so it matches the list only up to 255 commands; 256 is
            // written as 0.
            return DataPack.CombineByte(DataPack.ToBytes(Value), new Byte[] { (Byte)commands.Length }, DataPack.ToBytes(commands));
        }

        /// <summary>
        /// 从byte[]中解码
        /// </summary>
        public void FromBytes(Byte[] data, ref int position)
        {
            Value = DataPack.ToStruct<Int32>(data, ref position);
            // Arguments are evaluated left to right, so the count byte is read first and the
            // commands start right after it.
            Commands = DataPack.ToArray<Panel_UpCommand_t>(data, ref position, DataPack.ToStruct<Byte>(data, ref position));
        }
    }
}
