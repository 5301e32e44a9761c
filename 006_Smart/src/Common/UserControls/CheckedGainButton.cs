/*
 * Shows a numeric value as button text and keeps it in step with a bound INotifyValue. Assigning
 * GainValue moves the PropertyChanged handler from the old source to the new one and at once pulls
 * the source's value into CurrentValue. Each later change arrives through ValueChanged the same
 * way. Every change of CurrentValue reformats MyText. When IsSyncToValue is set, the change is
 * also written back to GainValue, and the control then adopts whatever GainValue holds.
 */
using System;
using System.ComponentModel;
using Smart.Basic;
using Smart.Common.Lib;

namespace Smart.Common.UserControls
{
    public class CheckedGainButton : Smart.WinUI.UserControls.ButtonBase
    {
        private System.ComponentModel.IContainer components;

        private bool isNumberText = true;

        public CheckedGainButton()
        {
            InitializeComponent();
        }

        public bool IsNumberText
        {
            get { return isNumberText; }
            set { isNumberText = value; }
        }
        private object m_Value;

        /// <summary>
        /// 如果是数值对象,更改时并不一定全部强制类型转换为单精度型,
        /// 它通过Value对象的值进行确定.
        /// </summary>
        public object CurrentValue
        {
            get
            {
                return m_Value;
            }
            set
            {
                // The check compares object references, so any different object passed in counts
                // as a change.
                if (m_Value != value)
                {

                    m_Value = value;
                    CurrentValueChanged();
                    this.Invalidate();
                }
            }
        }


        private INotifyValue _gainValue;

        public INotifyValue GainValue
        {
            get { return _gainValue; }
            set
            {
                if (_gainValue != value)
                {

                    // The handler must come off the old source before the field changes, or the
                    // old source would keep updating this control.
                    UnBindToValue();
                    this._gainValue = value;
                    BindToValue();
                }
            }
        }

        #region 数据
        /// <summary>
        /// 取消与Value及GainValue的事件绑定.
        /// 在卸载控件时必须调用
        /// </summary>
        public void UnHookEvents()
        {
            if (this.Value != null)
            {
                Value.PropertyChanged -= Value_Changed;
            }
            if (this.GainValue != null)
            {
                this.GainValue.PropertyChanged -= ValueChanged;
            }
        }

        private void BindToValue()
        {
            if (_gainValue != null)
            {
                _gainValue.PropertyChanged += ValueChanged;
                // Pulling the current value here means the text is right before the first
                // PropertyChanged arrives.
                ValueChanged(GainValue, null);
            }

        }

        private void UnBindToValue()
        {
            if (_gainValue != null)
            {
                _gainValue.PropertyChanged -= ValueChanged;
            }
        }
        #endregion
        protected virtual void ValueChanged(object sender, PropertyChangedEventArgs e)
        {
            CurrentValue = GainValue.Value;
        }

        private int decimalOffset = 0; //定义小数位

        /// <summary>
        /// 一般规定大于0小于3位小数.
        /// </summary>
        public int DecimalOffset
        {
            get { return decimalOffset; }
            set
            {
                // Negative values are ignored and the previous count is kept.
                if (value >= 0)
                {
                    decimalOffset = value;
                }
            }
        }

        private void CurrentValueChanged()
        {
            ShowMValueText();

            if (GainValue != null)
            {
                if (this.IsSyncToValue)
                {

                    SetGainValue(CurrentValue);
                    // Writing m_Value directly, rather than through CurrentValue, shows what
                    // GainValue holds after the write without re-entering this method from this
                    // line.
                    this.m_Value = GainValue.Value;
                    ShowMValueText();
                }
            }
        }

        protected void SetGainValue(object value)
        {
            if (Value != null)
            {
                // GainValue.IsSetp takes this control's IsSetp for the write. Afterwards it is set
                // to the value saved from Value.IsSetp.
                bool contoSetp0 = this.Value.IsSetp;
                GainValue.IsSetp = this.IsSetp;
                GainValue.Value = value;
                GainValue.IsSetp = contoSetp0;
            }
        }

        private void ShowMValueText()
        {

            if (m_Value != null)
            {
                string v1 = m_Value.ToString();

                // A decimalOffset of 2 gives "0.".PadRight(4, '0') = "0.00"; 0 gives the integer
                // format "0".
                string fromat = (decimalOffset > 0) ? "0.".PadRight(decimalOffset + 2, '0') : "0";

                // m_Value must convert to float. After division by GetMultiple the result is
                // rounded half away from zero; for example, 2.345 with two places becomes 2.35 and
                // prints as "2.35".
                v1 = Math.Round((decimal)((Convert.ToSingle(m_Value)) / GetMultiple(decimalOffset)), decimalOffset, MidpointRounding.AwayFromZero).ToString(fromat);
                MyText = v1;
            }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            base.Value_Changed(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "CheckedGainButton";
            this.Size = new System.Drawing.Size(49, 20);
            this.ResumeLayout(false);
        }

    }
}
