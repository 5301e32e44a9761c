/*
 * Holds an output channel's display state as NotifyValue objects: meter, USB value, mute, name,
 * gain, actual gain, sensitivity and pre-meter flag. Paste copies sensitivity, the gain range and
 * value, pre-meter and mute into existing objects. Clone runs Paste on a fresh instance, then
 * replaces ChanGain, ValidChanGain, Mute and IsPreMeter with clones of this instance's objects.
 * The name, USB value and meter are not carried into a clone, and sensitivity reaches it only as a
 * pasted value.
 */
using Smart.Basic;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 输出信道元素
    /// </summary>
    public class OutputViewData : ChanViewData<OutputViewData>, IInOutChanViewData
    {
        /// <summary>
        /// 表示元素
        /// </summary>
        public NotifyValue<float> MeterValue { get; set; }

        private NotifyValue<ushort> isUsb = new NotifyValue<ushort>();
        public NotifyValue<ushort> IsUsb
        {
            get { return isUsb; }
            set
            {
                isUsb = value;
            }
        }
        /// <summary>
        /// 输出静音
        /// </summary>
        private NotifyValue<bool> mute = new NotifyValue<bool>();
        public NotifyValue<bool> Mute
        {
            get { return mute; }
            set
            {
                mute = value;
            }
        }
        /// <summary>
        /// 通道名称
        /// </summary>
        private NotifyValue<string> chanName = new NotifyValue<string>();
        /// <summary>
        /// The setter replaces the whole NotifyValue object, so earlier holders of the old object
        /// are not updated.
        /// </summary>
        public NotifyValue<string> ChanName
        {
            get { return chanName; }
            set
            {
                chanName = value;
            }
        }
        /// <summary>
        /// 通道增益
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>();
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set
            {
                chanGain = value;
            }
        }
        /// <summary>
        /// 通道真实增益
        /// </summary>
        private NotifyValue<int> validchanGain = new NotifyValue<int>();
        public NotifyValue<int> ValidChanGain
        {
            get { return validchanGain; }
            set
            {
                validchanGain = value;
            }
        }
        /// <summary>
        /// 通道灵敏度
        /// </summary>
        private NotifyValue<int> sensitivity = new NotifyValue<int>();
        public NotifyValue<int> Sensitivity
        {
            get { return sensitivity; }
            set
            {
                sensitivity = value;
            }
        }
        /// <summary>
        /// 信道是否提取仪表
        /// </summary>
        private NotifyValue<bool> isPreMeter = new NotifyValue<bool>();
        public NotifyValue<bool> IsPreMeter
        {
            get { return isPreMeter; }
            set
            {
                isPreMeter = value;
            }
        }

        public override bool CanPaste(IViewData viewData)
        {
            if (viewData is OutputViewData)
            {
                return true;
            }
            return false;
        }
        

        public override void Paste(IViewData viewData)
        {
            OutputViewData vdata = viewData as OutputViewData;
            if (vdata != null)
            {
                this.Sensitivity.Value = vdata.Sensitivity.Value;

                // The source's range is copied before its value, so the gain is set once the
                // target's bounds match the source's.
                ChanGain.Max = vdata.ChanGain.max;
                ChanGain.min = vdata.ChanGain.min;
                ChanGain.Value = vdata.ChanGain.Value;
                this.IsPreMeter.Value = vdata.IsPreMeter.Value;
                this.Mute.Value = vdata.Mute.Value;
            }
        }
        /// <summary>
        /// Paste fills the default objects first. The Clone calls below then replace gain, actual
        /// gain, mute and pre-meter with this instance's clones, so the pasted values in those
        /// slots are superseded.
        /// </summary>
        public override object Clone()
        {
            OutputViewData viewData = new OutputViewData();
            viewData.Paste(this);
            viewData.ChanNumber = ChanNumber;
            if (this.ChanGain != null)
            {
                viewData.ChanGain = this.ChanGain.Clone() as NotifyValue<int>;
            }
            if (this.ValidChanGain != null)
            {
                viewData.ValidChanGain = this.ValidChanGain.Clone() as NotifyValue<int>;
            }
            if (this.Mute != null)
            {
                viewData.Mute = this.Mute.Clone() as NotifyValue<bool>;
            }
            // Unlike the three objects above, isPreMeter is cloned without a null check.
            viewData.IsPreMeter = this.isPreMeter.Clone() as NotifyValue<bool>;
            return viewData;
        }

    }
}
