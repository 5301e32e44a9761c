/*
 * Host for a display key that carries a single down command: the Command property maps onto the
 * first entry of the command list, and ToStruct turns that command into one act inside a
 * Panel_Control_t. The act type comes from UpdateType unless the command's parameter is a
 * ContinueGetParam, whose ActType takes its place.
 */
using System;
using ZenriLor;
using static ZenriLor.Protocal;

namespace Smart.Basic.Command
{
    /// <summary> 带显示效果的命令控件
    /// 
    /// </summary>
    public class DisplayCommandHost : BaseCommandHost
    {
        /// <summary>
        /// 只有一个下行命令
        /// </summary>
        public ICommand Command
        {
            get
            {
                if (Commands == null || Commands.Count == 0)
                {
                    return null;
                }

                return Commands[0];
            }
            set
            {
                // Null clears the whole list; a non-null value fills an empty list or replaces
                // only the first entry, leaving any later commands in place.
                if (value == null)
                {
                    commands.Clear();
                    return;
                }

                if (Commands.Count == 0)
                {
                    commands.Add(value);
                    return;
                }

                Commands[0] = value;
            }
        }
        /// <summary>带参构造函数
        /// 
        /// </summary>
        /// <param name="_host"></param>
        protected DisplayCommandHost(DisplayCommandHost _host):base(_host)
        { 
            //命令拷贝
            Command = (ICommand)_host.Command.Clone(); 
        }

        public DisplayCommandHost() { }

        /// <summary>转换为控件发送的结构体
        /// 
        /// </summary>
        /// <returns></returns>
        public override Panel_Control_t ToStruct()
        {
            //动作描述集合
            var acts = new Panel_Act_t[1];

            // Command is null when the list is empty, and this line then throws
            // NullReferenceException.
            acts[0].Target = Command.Target;
            acts[0].Type = this.UpdateType;

            if (Command.GetParam() is ContinueGetParam)
            {
                acts[0].Type = ((ContinueGetParam)Command.GetParam()).ActType;
            }

            // The first structure from ToCmdStruct is cast to Panel_DownCommand_t, so the command
            // has to produce down-command structures, as GetCommand does.
            Panel_ActDown_t down = new Panel_ActDown_t()
            {
                Command = (Panel_DownCommand_t)Command.ToCmdStruct()[0]
            };

            acts[0].DownAct = down;

            //面板控件
            var control = new Panel_Control_t
            {
                Act = acts,
                ActNum = 1,
                ControlID = this.ControlID
            };
      
            control.Size =(ushort) control.ToBytes().Length;
            
            return control;
        }

        /// <summary>深拷贝方法
        /// 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new DisplayCommandHost(this);
        }
    }
}
