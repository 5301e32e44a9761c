/*
 * Models one equalizer band and maps it to and from Filter_Info_t, and also defines AFCFilter, a
 * separate holder with its own ranges. After InitParam, edits to Freq, Gain, QValue or Resonance
 * clear ByPass and are passed on through AllBypassChanging while a vertex is current. Any ByPass
 * change is passed on regardless of the vertex. Copies go through the copy constructor, which runs
 * InitParam before SetParamValue.
 */
using System;
using ZenriLor;
using System.ComponentModel;
using static ZenriLor.Topo_S;


namespace Smart.Basic.DspParams
{
    [Serializable]
    public class Filter : BaseParam
    {

        [Compile]
        public NotifyValue<ushort> Freq = new NotifyValue<ushort>();
        [Compile]
        public NotifyValue<int> Gain = new NotifyValue<int>(); //UI显示 不放大数据
        [Compile]
        public NotifyValue<int> QValue = new NotifyValue<int>();
        [Compile]
        public NotifyValue<short> Resonance = new NotifyValue<short>();

        [Compile]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        [Compile]
        public NotifyValue<ushort> QType = new NotifyValue<ushort>();

        /// <summary>
        /// Raised with the inner NotifyValue as sender and its original event args. A listener
        /// therefore sees which value changed, not which Filter it belongs to.
        /// </summary>
        public event PropertyChangedEventHandler AllBypassChanging;

        public Filter()
        {
        }

        private void UnBindEvent()
        {
            Freq.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(BypassChanging);
            Gain.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(BypassChanging);
            QValue.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(BypassChanging);
            Resonance.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(BypassChanging);
            ByPass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ByPass_PropertyChanged);
        }

        public override void InitParam()
        {
            // Handlers are detached first so that calling InitParam again does not attach them
            // twice.
            UnBindEvent();
            Freq.Max = 20000;
            Freq.Min = 20;

            Gain.Max = 1500;
            Gain.Min = -1500;

            QValue.Max = 400;
            QValue.Min = 2;

            Resonance.Max = 300;
            Resonance.Min = 30;

            // Defaults, including ByPass true, are set before the handlers attach, so they neither
            // clear ByPass nor raise AllBypassChanging. QType gets no range or default here.
            Freq.Value = 2000;
            Gain.Value = 0;
            QValue.Value = 200;
            Resonance.Value = 100;
            ByPass.Value = true;


            Freq.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BypassChanging);
            Gain.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BypassChanging);
            QValue.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BypassChanging);
            Resonance.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(BypassChanging);
            ByPass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ByPass_PropertyChanged);
             
        }

        private void BypassChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                // Clearing ByPass can also reach AllBypassChanging through ByPass_PropertyChanged,
                // so a listener may run twice for one edit. Equalizer_P's listener only sets
                // BypassAll to false, so a repeat gives the same result.
                this.ByPass.Value = false;

                if (AllBypassChanging != null)
                {
                    AllBypassChanging(sender, e);
                }
            }
        }
        void ByPass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Forwarded without the vertex check; the listener applies its own.
            if (AllBypassChanging != null)
            {
                AllBypassChanging(sender, e);
            }
        }



        /// <summary>
        /// 快速复制参数专环境使用
        /// </summary>
        public Filter(Filter param) : base(param)
        {
            InitParam();            
            SetParamValue(param);
        }        

        public override void SetParamValue(BaseParam param)
        {
            Filter para = param as Filter;            
            this.Freq.Value = para.Freq.Value;
            this.Gain.Value = para.Gain.Value;
            this.QValue.Value = para.QValue.Value;
            this.Resonance.Value = para.Resonance.Value;
            // ByPass is copied after the values whose handlers can clear it, so the source's
            // ByPass wins. QType has no handler, so its position does not matter.
            this.ByPass.Value = para.ByPass.Value;
            this.QType.Value = para.QType.Value;
        }

        public override object Clone()
        {
            return new Filter(this);
        }
        

        public override object FillAudioStruct()
        {
            Filter_Info_t filterAud;
            filterAud = new Filter_Info_t();
            filterAud.FilterAttr = new FilterAtrr_t();
            
            // Freq, Gain (as Level), QValue and QType go into FilterAttr, and ByPass goes into the
            // outer struct. Resonance is not sent.
            filterAud.FilterAttr.Freq = this.Freq.Value;
            filterAud.FilterAttr.Level = this.Gain.Value;
            filterAud.FilterAttr.QValue = this.QValue.Value;
            filterAud.ByPass = Convert.ToByte(this.ByPass.Value);
            filterAud.FilterAttr.Type = this.QType.Value;
            return filterAud;
        }

        public override void FillParams(object Aud_struct)
        {            
            Filter_Info_t Filter = (Filter_Info_t)Aud_struct;            
            this.Freq.Value = Filter.FilterAttr.Freq;
            this.Gain.Value = Filter.FilterAttr.Level;
            this.QValue.Value = Filter.FilterAttr.QValue;
            // ByPass is read after the values above, so their handlers do not override it.
            this.ByPass.Value = Convert.ToBoolean(Filter.ByPass);
            this.QType.Value = Filter.FilterAttr.Type;
        }
    }

    /// <summary>
    /// Not a BaseParam: it has no copy, struct mapping or handlers, and its constructor applies the
    /// ranges and defaults at once.
    /// </summary>
    [Serializable]
    public class AFCFilter
    {
        [Compile]
        public NotifyValue<int> Freq = new NotifyValue<int>();
        [Compile]
        public NotifyValue<int> Gain = new NotifyValue<int>(); 
        [Compile]
        public NotifyValue<int> QValue = new NotifyValue<int>();
        [Compile]
        public NotifyValue<short> Resonance = new NotifyValue<short>();
        [Compile]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();
        [Compile]
        public NotifyValue<AfcHowlingType> FilterType = new NotifyValue<AfcHowlingType>();        

        public AFCFilter()
        {
            InitParam();
        }

        public void InitParam()
        {
            Freq.Max = 2000000;
            Freq.Min = 2000;

            Gain.Max = 0;
            Gain.Min = -3000;

            QValue.Max = 6000;
            QValue.Min = 10;

            Resonance.Max = 300;
            Resonance.Min = 30;

            // Freq and QValue start at their minimums of 2000 and 10, and Gain starts at its
            // maximum of 0.
            Freq.Value = 2000;
            Gain.Value = 0;
            QValue.Value = 10;
            Resonance.Value = 100;

            this.ByPass.Value = false;
        }
    }
}
