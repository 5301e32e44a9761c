/*
 * Command for set parameters: ToCmdStruct builds one Panel_UpCommand_t for each structure the
 * parameter returns, all carrying the same message type, key mask, algorithm, range and step. A
 * NotifySetParam with two values therefore yields two up commands, which CommonHost spreads over
 * separate acts.
 */
using ZenriLor;
using System.Collections.Generic;

namespace Smart.Basic.Command
{
    /// <summary> Set命令类
    /// 
    /// </summary>
    public class SetCommand<T> : Command<T> where T : SetCommandParam
    {
        public SetCommand(){}

        /// <summary>带参构造函数
        /// 
        /// </summary>
        /// <param name="command"></param>
        protected SetCommand(SetCommand<T> command) : base(command) { }

        /// <summary>转换为命令结构体
        /// 
        /// </summary>
        /// <returns></returns>
        public override IStruct[] ToCmdStruct()
        {
            //命令集合
            List<IStruct> list = new List<IStruct>();

            //命令参数值
            var arr=Param.ToParamStruct();

            //一个命令中的按键的稀疏值应该都是一样的
            for(int i=0;i<arr.Length;++i)
            {
                var value1 = arr[i];

                //构造set命令结构体
                Panel_UpCommand_t p = new Panel_UpCommand_t();
                p.Cmd = Param.MsgType;//标记命令
                p.Target = this.Target;//对应各按键标记
                p.Algo = Param.Algo;//算法类型
                p.Min = Param.Min;//最小值
                p.Max = Param.Max;//最大值
                p.Step = Param.Step;//偏移值(被标记的细微值)
                // Only the buffer differs between the up commands built here; every other field
                // comes from the same Param and Target.
                p.SetBuffer(value1);

                list.Add(p);
            }

            return list.ToArray();
        }

        /// <summary>深拷贝方法
        /// 
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new SetCommand<T>(this);
        }
    }
}
