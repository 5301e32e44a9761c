/*
 * Wraps a single down command. Its bytes are exactly the command's bytes and decoding reads the
 * command from the shared position, so no header is added.
 */
using System;
using System.Runtime.InteropServices;

namespace ZenriLor
{
    /// <summary>
    /// 面板下行动作(反馈显示)
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct Panel_ActDown_t : IStruct
    {
        /// <summary>
        /// 下行命令
        /// </summary>
        public Panel_DownCommand_t Command;

        /// <summary>
        /// 结构化转换为byte[]
        /// </summary>
        public Byte[] ToBytes()
        {
            return Command.ToBytes();
        }

        /// <summary>
        /// 从byte[]中解码
        /// </summary>
        public void FromBytes(Byte[] data, ref int position)
        {
            Command.FromBytes(data, ref position);
        }
    }
}
