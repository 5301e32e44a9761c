/*
 * Carries a COPYDATASTRUCT value to event handlers as standard EventArgs.
 */
using System;


namespace ZenriLor
{
    public class CenControlEventArgs : EventArgs
    {
        /// <summary>
        /// 窗体消息数据
        /// </summary>
        public COPYDATASTRUCT CopyData { get; set; }

        /// <summary>
        /// The struct is stored unchanged; CopyData's public setter lets handlers replace it
        /// afterwards.
        /// </summary>
        public CenControlEventArgs(COPYDATASTRUCT copyData)
        {
            CopyData = copyData;
        }
    }
}
