/*
 * Builds the control packet for a plain key from all of its commands: each command's up-command
 * structures form one group, and BuildPanelAct lines the groups up into acts. ToStruct then wraps
 * the acts in a Panel_Control_t and records its serialized size.
 */
using System;
using ZenriLor;
using static ZenriLor.Protocal;
using System.Collections.Generic;
using System.Linq;
using Smart.Basic.Shingle;

namespace Smart.Basic.Command
{
    /// <summary> 通用控件主机(无显示效果的按键本身)
    /// 
    /// </summary>
    public class CommonHost : BaseCommandHost
    {
        protected CommonHost(CommonHost _host) : base(_host) { }

        public CommonHost() { }

        /// <summary>命令转换为控件发送的结构体
        /// 
        /// </summary>
        /// <returns></returns>
        public override Panel_Control_t ToStruct()
        {
            // With no commands, BuildPanelAct returns no acts.
            var acts = BuildPanelAct();

            //命令转换为控件命令
            var cst = new Panel_Control_t
            {
                ControlID = this.ControlID,
                Act = acts,
                ActNum = Convert.ToByte(acts.Length),
            };

            // Size is taken from the serialized bytes after Act and ActNum are filled, so it
            // covers the whole control.
            cst.Size = (ushort)cst.ToBytes().Length;

            return cst;
        }

        /// <summary>构造控件动作命令
        /// 
        /// </summary>
        /// <returns></returns>
        private Panel_Act_t[] BuildPanelAct()
        {
            List<Panel_UpCommand_t[]> cmdGroups = new List<Panel_UpCommand_t[]>();

            foreach (var cmd in Commands)
            {
                // The Cast expects each command to produce Panel_UpCommand_t values, as SetCommand
                // does; other structures throw here.
                cmdGroups.Add(cmd.ToCmdStruct().Cast<Panel_UpCommand_t>().ToArray());
            }

            int max = cmdGroups.Select(cmds => cmds.Length).DefaultIfEmpty(0).Max();

            var acts = new List<Panel_Act_t>();

            for (int i = 0; i < max; ++i)
            {
                var a = new Panel_Act_t
                {
                    Type = this.UpdateType
                };

                // Shorter groups wrap around: with groups of 3 and 1 commands there are 3 acts,
                // and act 1 takes the first group's second command and the other group's only
                // command.
                var cmd =cmdGroups.Select(cmds =>cmds[i % cmds.Length]).ToArray();

                foreach(var c in cmd)
                {
                    a.Target |=c.Target; 
                }

                a.UpAct = new Panel_ActUp_t
                {
                    Commands = cmd,
                };

                acts.Add(a);
            }

            return acts.ToArray();
        }

        public override object Clone()
        {
            return new CommonHost(this);
        }
    }
}
