/*
 * Generic command that pairs a parameter object with an 8-bit key mask and an Operation whose
 * handlers run on Execute. GetCommand and SetCommand override ToCmdStruct to produce the panel
 * structures and override Clone so a copy keeps its subclass. IsSameType, GetParam and SetParam
 * are what BaseCommandHost uses to fold a new command into an existing one, and ToString builds
 * the line shown for the command from the mask, the current panel's target devices and the
 * parameter.
 */
using ZenriLor;
using static ZenriLor.Protocal;
using Smart.Basic.Shingle;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 命令类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Command<T> : ICommand, ICloneable where T : CommandParam
    {
        /// <summary>
        /// 操作对象
        /// </summary>
        public Operation<T> Opera;

        /// <summary>
        /// 参数对象
        /// </summary>
        public T Param;

        /// <summary>
        /// 目标面板按键
        /// </summary>
        public byte Target
        {
            get;
            set;
        }
        
        /// <summary>
        /// 带参构造函数，深拷贝方法使用
        /// </summary>
        /// <param name="command"></param>
        protected Command(Command<T> command)
        {
            //控制参数拷贝
            Param = (T)command.Param.Clone();

            //拷贝目标
            Target = command.Target;
        }

        public Command() { }

        /// <summary> 重写命令的ToString方法
        /// 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            List<string> targetIndexDescription = new List<string>(); 
            List<string> targetdevNames = new List<string>(); 
            //依次遍历8个按键,筛选出目标设备
            for (var i = 0; i < 8; ++i)
            {
                // Bit i of Target selects key i+1; Target 0x05 sets bits 0 and 2 and yields keys 1
                // and 3.
                if (((Target >> i) & 1) == 1)
                {
                    targetIndexDescription.Add((i + 1).ToString());

                    if (PanelManager.CurrentPanel != null)
                    {
                        // Device names are added only when a current panel exists, so without one
                        // the names part is empty.
                        targetdevNames.Add(PanelManager.CurrentPanel.TargetDevs[i].Name);
                    }
                }
            }

            string actionNameDescription = GetActionName(Param);
             
            // With Target 0x05, no current panel and a parameter whose ToString gives "Gain", the
            // result is "[1,3].Gain"; preset parameters insert their resource text and a space
            // after the brackets.
            return "[" + string.Join(",", targetIndexDescription.ToArray()) + "]" 
                + (string.IsNullOrEmpty(actionNameDescription) ? "" : actionNameDescription + " ")
                + string.Join(",", targetdevNames.ToArray()) + "." + Param.ToString();
        }

        private string GetActionName(CommandParam param)
        {
            if (param is PanelPresetGetParam || param is PanelPresetSetParam)
            {
                return Properties.Resources.PanelPresetSetParam_Call;
            }
            if (param is DevicePresetGetParam || param is DevicePresetSetParam)
            {
                return Properties.Resources.PanelPresetSetParam_Load;
            }
            return string.Empty;
        }

        /// <summary> 执行命令
        /// 
        /// </summary>
        public virtual void Execute()
        {
            Opera.Execute(Param);
        }

        /// <summary> 转换为命令结构体(无序列化)
        /// 
        /// </summary>
        /// <returns></returns>
        public virtual IStruct[] ToCmdStruct()
        {
            throw new NotSupportedException();
        }

        /// <summary>命令克隆
        /// 
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            return new Command<T>(this);
        }

        /// <summary> 获取参数
        /// 
        /// </summary>
        /// <returns></returns>
        public CommandParam GetParam()
        {
            return (CommandParam)Param;
        }

        /// <summary> 设置参数
        /// 
        /// </summary>
        /// <param name="param">设置的参数</param>
        public void SetParam(CommandParam param)
        {
            // The cast throws InvalidCastException when the parameter is not a T.
            Param = (T)param;
        }

        /// <summary> 检验是否是相同类型命令
        /// 
        /// </summary>
        /// <param name="obj">待检验的命令</param>
        /// <returns></returns>
        public virtual bool IsSameType(object obj)
        {
            ICommand cmd = obj as ICommand;

            // The comparison runs on the other command's parameter, and CommandParam.IsSameType
            // returns false unless overridden, so commands whose parameter type does not override
            // it never match.
            return cmd != null && ((cmd.Target == this.Target) &&
                (cmd.GetParam().IsSameType(this.Param)));
        }
    }
}
