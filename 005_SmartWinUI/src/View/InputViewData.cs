/*
 * Holds an input channel's display state: meter, name, gain, actual gain, sensitivity, mute and
 * pre-meter flag, plus Inputter and GEN parameter objects. Paste writes only the gain, pre-meter
 * and mute values into the existing NotifyValue objects. Clone instead gives the new instance
 * cloned meter, pre-meter, gain and mute objects. Name, actual gain, sensitivity and the two
 * parameter objects are neither pasted nor cloned.
 */
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    using Smart.WinUI.Service;

    /// <summary>
    /// 输入信道元素
    /// </summary>
    public class InputViewData : ChanViewData<InputViewData> , IInOutChanViewData
    {
        /// <summary>
        /// 表示元素
        /// </summary>
        public NotifyValue<float> MeterValue{ get; set; } 

        public Inputter InpParam = new Inputter();
        public GEN GenParam = new GEN();

        private NotifyValue<string> chanName = new NotifyValue<string>();
        /// <summary>
        /// The setter swaps the whole NotifyValue object, so anything still holding the old
        /// instance keeps seeing the old one.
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
        /// chanGain is public, so both the field and ChanGain reach the same object, and assigning
        /// either replaces it for both.
        /// </summary>
        public NotifyValue<int> chanGain = new NotifyValue<int>();
        /// <summary>
        /// 信道增益
        /// </summary>
        public NotifyValue<int> ChanGain
        {
            get { return chanGain; }
            set
            {
                chanGain = value;
            }
        }
        /// <summary>
        /// 信道真实增益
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
        /// 信道灵敏度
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
        public NotifyValue<bool> Mute = new NotifyValue<bool>();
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
            if (viewData is InputViewData)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Writes values into this instance's existing objects rather than replacing them. A source
        /// of another type changes nothing.
        /// </summary>
        public override void Paste(IViewData viewData)
        {
            InputViewData vdata = viewData as InputViewData;
            if (vdata != null)
            {
                this.ChanGain.Value = vdata.ChanGain.Value;
                this.IsPreMeter.Value = vdata.IsPreMeter.Value;
                this.Mute.Value = vdata.Mute.Value;
            }
        }
        /// <summary>
        /// Unlike Paste, this hands the clone new NotifyValue objects from each Clone call.
        /// MeterValue and ChanGain are skipped when null, while isPreMeter and Mute are cloned
        /// without a null check.
        /// </summary>
        public override object Clone()
        {
            InputViewData viewData = new InputViewData();
            viewData.ChanNumber = ChanNumber;
            if (this.MeterValue != null)
            {
                viewData.MeterValue = this.MeterValue.Clone() as NotifyValue<float>;
            }
            viewData.IsPreMeter = this.isPreMeter.Clone() as NotifyValue<bool>;
            if (this.ChanGain != null)
            {
                viewData.ChanGain = this.ChanGain.Clone() as NotifyValue<int>;
            }
            viewData.Mute = this.Mute.Clone() as NotifyValue<bool>;
            return viewData;
        }
    }
}
