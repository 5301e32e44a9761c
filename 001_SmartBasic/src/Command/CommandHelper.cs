/*
 * Runs each command's Execute in list order; an exception from one command stops the commands
 * after it.
 */
using System.Collections.Generic;

namespace Smart.Basic.Command
{
    /// <summary> 命令工具类
    /// 
    /// </summary>
    public class CommandHelper
    {
        /// <summary> 执行命令
        /// 
        /// </summary>
        /// <param name="commands">命令集合</param>
        public static void ExecuteCommand(List<ICommand> commands)
        {
            foreach (ICommand c in commands)
            {
                c.Execute();
            }
        }
    }
}
