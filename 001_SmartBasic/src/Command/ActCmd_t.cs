using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 动作命令结构体
    /// </summary>
    public struct ActCmd_t
    {
        /// <summary>
        /// 命令长度
        /// </summary>
        public short Len;
        /// <summary>
        /// 信息类型
        /// </summary>
        public eInfoType Message;
        /// <summary>
        /// 底层命令结构体
        /// </summary>
        public byte[] Value;
    }
   
}
