/*
 * Wraps one parameter value together with a min/max range and change notification. Setting Value
 * clamps the input to the range when the two limits differ. Only if the value actually changes
 * does it raise PropertyChanging, record the previous value in oldValue and raise PropertyChanged.
 * The untyped INotifyValue members convert through MyConvert, and serialization keeps only the
 * value and its range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Smart.Basic
{
    /// <summary>
    /// 定义通知值类，该类保存参数对象
    /// </summary>
    [Serializable]
    public class NotifyValue<TValue> : INotifyValue, INotifyPropertyChanged, INotifyPropertyChanging, ICloneable, ISerializable
    {
        #region 字段
        /// <summary>
        /// 最大值
        /// </summary>
        public TValue max;
        /// <summary>
        /// 最小值
        /// </summary>
        public TValue min;

        /// <summary>
        /// 新值
        /// </summary>
        public TValue newValue;

        /// <summary>
        /// 旧值
        /// </summary>
        public TValue oldValue;
        /// <summary>
        /// 值
        /// </summary>
        private TValue _value;
        #endregion

        #region 事件
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region 构造函数
        /// <summary>
        /// Int32, uint, ushort and short default to the range 0 to 100, and bool to false..true.
        /// Other types keep default(TValue) for both limits, which makes Max equal Min (or null)
        /// and disables clamping.
        /// </summary>
        public NotifyValue()
        {
            Type type = typeof(TValue);
            if (type == typeof(Int32) || type == typeof(uint) || type == typeof(ushort) || type == typeof(short))
            {
                max = (TValue)Convert.ChangeType(100, type);
                min = (TValue)Convert.ChangeType(0, type);
            }
            if (type == typeof(bool))
            {
                max = (TValue)Convert.ChangeType(true, type);
                min = (TValue)Convert.ChangeType(false, type);
            }
        }
        #endregion
        /// <summary>
        /// 克隆方法
        /// </summary>
        public Object Clone()
        {
            // The copy starts with no event subscribers. Value is assigned through the setter
            // after the range is copied, so it is clamped by that range and raises events only on
            // the copy.
            NotifyValue<TValue> n = new NotifyValue<TValue>();
            n.min = this.min;
            n.max = this.max;
            n.newValue = this.newValue;
            n.oldValue = this.oldValue;
            n.Value = this.Value;
            return n;
        }

        public TValue Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Clamping applies only when the current value is IComparable, so a reference-type
                // value that is still null is stored without clamping.
                if (_value is IComparable)
                {
                    // Equal limits mean there is no range to enforce.
                    if (Max != null && !Max.Equals(Min))
                    {
                        var newv = MyConvert.ConvertTo<TValue>(value);
                        var maxv = MyConvert.ConvertTo<TValue>(Max);
                        var minv = MyConvert.ConvertTo<TValue>(Min);
                        // Example: with min 0 and max 100, assigning 150 stores 100 and assigning
                        // -5 stores 0.
                        if (Comparer<TValue>.Default.Compare(newv, maxv) > 0)
                        {
                            value = maxv;
                        }
                        if (Comparer<Object>.Default.Compare(newv, minv) < 0)
                        {
                            value = minv;
                        }
                    }
                }
                // Equal values raise no events and leave oldValue and newValue untouched.
                if (_value == null || !_value.Equals(value))
                {
                    // NewValue is set before PropertyChanging, so handlers can read the pending
                    // value while Value still returns the old one.
                    NewValue = value;
                    if (PropertyChanging != null)
                    {
                        PropertyChanging(this, new PropertyChangingEventArgs("Value"));
                    }
                    oldValue = _value;
                    _value = (TValue)NewValue;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Value"));
                    }
                }
            }
        }

        #region 序列化
        /// <summary>
        /// Runs the default constructor first for the type-based range, then overwrites value, max
        /// and min from the stream without clamping or events. newValue, oldValue and IsSetp are
        /// not restored.
        /// </summary>
        protected NotifyValue(SerializationInfo info, StreamingContext context)
            : this()
        {
            this._value = (TValue)info.GetValue("_value", typeof(TValue));
            this.max = (TValue)info.GetValue("max", typeof(TValue));
            this.min = (TValue)info.GetValue("min", typeof(TValue));
        }
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("_value", this._value);
            info.AddValue("max", this.max);
            info.AddValue("min", this.min);
        }
        #endregion
        public event PropertyChangingEventHandler PropertyChanging;

        #region INotifyValue 成员

        Object INotifyValue.Value
        {
            get
            {
                return Value;
            }
            set
            {
                // The raw object is compared before conversion. A boxed value of another type,
                // such as a long for an int parameter, is therefore converted and passed on, and
                // the typed setter skips it if it is equal.
                if (Value == null || !Value.Equals(value))
                {
                    var tmpValue = MyConvert.ConvertTo<TValue>(value);
                    Value = tmpValue;
                }
            }
        }

        public Object Max
        {
            get
            {
                return max;
            }
            set
            {
                max = MyConvert.ConvertTo<TValue>(value);
            }
        }

        public Object Min
        {
            get
            {
                return min;
            }
            set
            {
                min = MyConvert.ConvertTo<TValue>(value);
            }
        }

        public Object NewValue
        {
            get
            {
                return newValue;
            }
            set
            {
                newValue = MyConvert.ConvertTo<TValue>(value);
            }
        }

        public Object OldValue
        {
            get
            {
                return oldValue;
            }
        }

        public bool IsSetp { get; set; }

        #endregion

    }
}
