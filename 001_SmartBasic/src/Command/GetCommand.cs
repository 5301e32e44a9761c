/*
 * Command for feedback parameters: ToCmdStruct takes the first structure from the parameter, which
 * must be a Panel_DownCommand_t, and stamps the parameter's MsgType into its Cmd field.
 */
using ZenriLor;

namespace Smart.Basic.Command
{
    /// <summary> Get命令类
    /// 
    /// </summary>
    public class GetCommand<T> : Command<T> where T : CommandParam
    {
        public GetCommand(){ }

        /// <summary>带参构造函数
        /// 
        /// </summary>
        /// <param name="command"></param>
        protected GetCommand(GetCommand<T> command) : base(command) { }

        /// <summary>转换为命令结构体
        /// 
        /// </summary>
        /// <returns></returns>
        public override IStruct[] ToCmdStruct()
        {
            var param = (Panel_DownCommand_t)Param.ToParamStruct()[0];
            // The cast unboxes a copy, so setting Cmd changes only the returned structure.
            param.Cmd = Param.MsgType;

            return new IStruct[1] { param };
        }

        /// <summary>深拷贝方法
        /// 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new GetCommand<T>(this);
        }
    }
}
