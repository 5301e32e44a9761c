/*
 * Base for a panel control that owns a list of commands: it keeps the control's identity and
 * update type, and subclasses override ToStruct and Clone to turn the list into a Panel_Control_t.
 * AddNotSameTypeCommand avoids adding a command that matches one already in the list by folding
 * the new command's parameter into that match. The copy constructor clones each command, so a
 * copied host does not share command objects with its source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;
using static ZenriLor.Protocal;
using Smart.Basic.Shingle;

namespace Smart.Basic.Command
{
    /// <summary> 可点击控件命令主机基类
    /// 
    /// </summary>
    public class BaseCommandHost : ICommandHost, ICloneable
    {
        #region 公共属性

        /// <summary>控件ID
        /// 
        /// </summary>
        public ushort ControlID
        {
            get;
            set;
        }

        public ushort LinkControlID
        {
            get;
            set;
        }

        public ICommandHost LinkHost
        {
            get;
            set;
        }

        /// <summary>控件类型
        /// 
        /// </summary>
        public ControlType ControlType
        {
            get;
            set;
        }

        /// <summary>控件名称
        /// 
        /// </summary>
        public string ControlName
        {
            get;
            set;
        }

        /// <summary>更新类型
        /// 
        /// </summary>
        public ActionType UpdateType
        {
            get;
            set;
        }

        public virtual List<ICommand> Commands
        {
            get { return commands; }
        }

        #endregion

        #region 保护字段

        /// <summary>命令主机中的命令
        /// 
        /// </summary>
        protected List<ICommand> commands = new List<ICommand>();

        #endregion

        public BaseCommandHost() { }

        /// <summary>带参构造函数，深拷贝方法
        /// 
        /// </summary>
        /// <param name="host"></param>
        protected BaseCommandHost(BaseCommandHost host)
        {
            this.ControlID = host.ControlID;
            this.ControlType = host.ControlType;
            this.ControlName = host.ControlName;
            this.UpdateType = host.UpdateType;
            //命令集合拷贝
            foreach (var cmd in host.Commands)
            {
                Commands.Add(cmd.Clone() as ICommand);
            }
        }

        /// <summary>转换为控件发送的结构体
        /// 
        /// </summary>
        /// <returns></returns>
        public virtual Panel_Control_t ToStruct()
        {
            // CommonHost and DisplayCommandHost override this; calling it on the base type throws.
            throw new NotSupportedException();
        }

        /// <summary>深拷贝方法
        /// 
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            throw new NotSupportedException();
        }

        /// <summary> 添加不同类型的命令
        /// 
        /// </summary>
        /// <param name="cmd"></param>
        public void AddNotSameTypeCommand(ICommand cmd)
        {
            // Each existing command is asked whether the new one matches; Command.IsSameType
            // requires the same Target and lets the new command's parameter judge the old one, and
            // the first match in list order wins.
            var _cmd = Commands.FirstOrDefault(c => c.IsSameType(cmd));

            if (_cmd != null)
            {
                // The existing command keeps its Target and its place in the list and now refers
                // to the new command's parameter object itself, not a copy.
                _cmd.SetParam(cmd.GetParam());
                return;
            }

            this.Commands.Add(cmd);
        }
    }
}
