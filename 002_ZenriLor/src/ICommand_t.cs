namespace ZenriLor
{
    /// <summary>
    /// 协议命令接口
    /// </summary>
    public interface ICommand_t : IStruct
    {
        /// <summary>
        /// 命令类型
        /// </summary>
        Protocal.eInfoType Cmd { get; set; }
    }
}
