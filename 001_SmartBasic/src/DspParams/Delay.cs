/*
 * Keeps a delay block's settings and converts them to and from Delay_t. MSec and Meter are two
 * views of the same delay. A pair of PropertyChanged handlers keeps them in step by converting at
 * 340 per 1000 ms, and the handlers share the isMChanging flag so each update stops after one hop.
 * InitParam binds the pair, and the copy constructor runs InitParam before SetParamValue.
 */
using System;
using ZenriLor;
using System.ComponentModel;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(Delay_t))]
    public class Delay : BaseParam
    {
        [Compile(StructFieldIndex = 1u)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        public NotifyValue<bool> Invert = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 2u)]
        public NotifyValue<uint> MSec = new NotifyValue<uint>();
        public NotifyValue<ushort> USec = new NotifyValue<ushort>();
        public NotifyValue<short> Temperature = new NotifyValue<short>();
        public NotifyValue<uint> Meter = new NotifyValue<uint>();

        public Delay()
        {

        }

        /// <summary>
        /// Detaches both converters so a repeated InitParam does not subscribe them twice. Removal
        /// matches on target and method, so a freshly built delegate still removes the old one.
        /// </summary>
        private void UnBindEvent()
        {
            MSec.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(MSec_PropertyChanged);
            this.Meter.PropertyChanged -= new PropertyChangedEventHandler(Meter_PropertyChanged);
        }

        /// <summary>
        /// Set while one converter writes the other value, so the change it causes does not echo
        /// back and overwrite the value just entered.
        /// </summary>
        private bool isMChanging = false;

        public override void InitParam()
        {
            UnBindEvent();
            // Defaults are assigned while the converters are detached, so resetting MSec and Meter
            // to 0 starts no conversion.
            MSec.Min = 0;
            MSec.Max = 200000;
            MSec.Value = 0;

            USec.Min = 0;
            USec.Max = 999;
            USec.Value = 0;

            Meter.Max = 68000;
            Meter.Min = 0;
            Meter.Value = 0;


            Temperature.Max = 1000;
            Temperature.Min = -200;
            Temperature.Value = 20;

            MSec.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(MSec_PropertyChanged);
            this.Meter.PropertyChanged += new PropertyChangedEventHandler(Meter_PropertyChanged);
        }

        void Meter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (isMChanging == false)
            {
                isMChanging = true;
                // For example, Meter 34 gives 34000 / 340 = 100 ms, and the cast drops any
                // fraction. At Meter's Max of 68000 the product is 68,000,000, which is within
                // uint.
                this.MSec.Value = (uint)((float)(this.Meter.Value * 1000) / 340f);
                isMChanging = false;
            }
        }

        void MSec_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (isMChanging == false)
            {
                isMChanging = true;
                // For example, MSec 100 gives 34000 / 1000 = 34. MSec 101 also gives 34 because
                // the fraction is cut, and MSec stays 101 because the guard blocks the return
                // conversion.
                this.Meter.Value = (uint)((float)(this.MSec.Value * 340) / 1000f);
                isMChanging = false;
            }
        }
        public Delay(Delay param) : base(param)
        {
            InitParam();           
            SetParamValue(param);
        } 

        public override void SetParamValue(BaseParam param)
        {
            Delay para = param as Delay;
            this.Invert.Value = para.Invert.Value;
            this.MSec.Value = para.MSec.Value;
            this.USec.Value = para.USec.Value;
            this.Temperature.Value = para.Temperature.Value;
            // Meter is written after MSec. If this assignment raises PropertyChanged,
            // Meter_PropertyChanged recomputes MSec from the copied Meter.
            this.Meter.Value = para.Meter.Value;    
            this.ByPass.Value = para.ByPass.Value;
        }

        public override object Clone()
        {
            return new Delay(this);
        }

        public override object FillAudioStruct()
        {
            // Only MSec, USec and ByPass reach the device. Invert, Temperature and Meter stay
            // local.
            return new Delay_t()
            {
                MSec = this.MSec.Value,
                USec = this.USec.Value,
                ByPass = Convert.ToByte(this.ByPass.Value),
                
            };
        }

        public override void FillParams(object Aud_struct)
        {
            Delay_t delayStructure = (Delay_t)Aud_struct;
            // Once InitParam has bound the converters, Meter follows this value through
            // MSec_PropertyChanged.
            this.MSec.Value = delayStructure.MSec;
            this.USec.Value = delayStructure.USec;
            this.ByPass.Value = Convert.ToBoolean(delayStructure.ByPass);
        }
    }
}
