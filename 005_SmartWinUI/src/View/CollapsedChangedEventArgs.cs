/*
 * Carries a visibility flag and a collapse state (Normal, Up or Down) for a collapse-change event;
 * both values are fixed at construction because their setters are private.
 */
using System;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 折叠状态改变事件参数
    /// </summary>
    public class CollapsedChangedEventArgs : EventArgs
    {
        /// <summary>
        /// 是否可见
        /// </summary>
        public bool Visible { get; private set; }
        /// <summary>
        /// 状态
        /// </summary>
        public State Status { get; private set; }

        public CollapsedChangedEventArgs(bool visible, State state)
        {
            Visible = visible;
            Status = state;
        }

        public enum State
        {
            Normal = 0,
            Up = 1,
            Down = 2
        }
    }
}
