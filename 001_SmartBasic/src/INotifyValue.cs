using System;
using System.ComponentModel;
using System.Windows.Forms;
using Smart.Basic.DspParams;

namespace Smart.Basic
{
    /// <summary>
    /// A value holder that raises change events. Value, NewValue, OldValue, Max and Min are all
    /// untyped objects, so callers must cast them to the underlying type.
    /// </summary>
    public interface INotifyValue :INotifyPropertyChanged,INotifyPropertyChanging,ICloneable
    {
        /// <summary>
        /// 获取或设置NotifyValue的值
        /// </summary>
        Object Value { get; set; }
        /// <summary>
        /// 表示该Notifyvalue马上要被设置的新值，在NotifyValue未被设置的情况下
        /// 获取该值将引发异常
        /// </summary>
        Object NewValue { get; set; }
        /// <summary>
        /// 表示该NotifyValue上一次被设置的值，
        /// 在NotifyValue未被设置的情况下
        /// 获取将引发异常
        /// </summary>
        Object OldValue { get; }
        /// <summary>
        /// 获取或设置NotifyValue的最大值
        /// </summary>
        Object Max { get; set; }
        /// <summary>
        /// 获取或设置NotifyValue的最小值
        /// </summary>
        Object Min { get; set; }

        /// <summary>
        /// A flag on the value, used as the name stands.
        /// </summary>
        bool IsSetp{get;set;}
    }
}
