using System;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// 拥有当前对象的界面接口
    /// </summary>
    public interface ICurrentView
    {
        /// <summary>
        /// 是不是能有当前对象
        /// </summary>
        bool CanCurrent { get; set; }
        /// <summary>
        /// 是不是当前对象
        /// </summary>
        bool IsCurrent { get; set; }
        /// <summary>
        /// 是不是要显示当前对象
        /// 如果显示则IsCurrent属性设置true
        /// 否则false
        /// </summary>
        bool IsShowCurrent { get; set; }
        /// <summary>
        /// 当前值改变
        /// </summary>
        event EventHandler CurrentChanged;
    }
}
