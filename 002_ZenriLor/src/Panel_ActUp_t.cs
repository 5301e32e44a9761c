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
            return DataPack.CombineByte(BitConverter.GetBytes(Value), new Byte[] { (Byte)commands.Length }, DataPack.ToBytes(commands));
        }

        /// <summary>
        /// 从byte[]中解码
        /// </summary>
        public void FromBytes(Byte[] data, ref int position)
        {
            Value = BitConverter.ToInt32(data, position);
            position += 4;
            Commands = new Panel_UpCommand_t[data[position++]];
            for (int i = 0; i < Commands.Length; i++)
            {
                Commands[i].FromBytes(data, ref position);
            }
        }
    }
}
