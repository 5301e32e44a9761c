using System.Collections.Generic;
using ZenriLor;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 辅助定陷控制参数
    /// </summary>
    public class Equalizer_AFC
    {
        /// <summary>
        /// 定陷数量
        /// </summary>
        public NotifyValue<int> SectionNum = new NotifyValue<int>();

        /// <summary>
        /// 定陷参数列表
        /// </summary>
        [Compile]
        public List<AFCFilter> howlPoints = new List<AFCFilter>();

        /// <summary>
        /// 扁平化总开关
        /// </summary>
        public NotifyValue<bool> FalttenAll = new NotifyValue<bool>();

        /// <summary>
        /// 旁通总开关
        /// </summary>
        public NotifyValue<bool> ByPassAll = new NotifyValue<bool>();
    }
}
