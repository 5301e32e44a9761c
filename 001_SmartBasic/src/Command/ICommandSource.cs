namespace Smart.Basic.Command
{
    /// <summary>
    /// 命令数据源
    /// 获取Command对象
    /// </summary> 
    public interface ICommandSource
    {
        /// <summary>
        /// 命令管理载体
        /// </summary>
        ICommandHost Host{get;set;}
        /// <summary>
        /// 初始化一个新的命令管理载体
        /// </summary>
        void InitNewHost();
    }
}
