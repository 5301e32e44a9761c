/*
 * Models an automatic mixer with global settings and one channel entry per analog and digital
 * input. InitParam sets ranges and defaults, rebuilds the channel list and hooks every adjustable
 * value to a handler. That handler clears Bypass whenever one of them changes while a vertex is
 * current. FillAudioStruct and FillParams convert between these values and a GateAutoMixer_t, and
 * SetParamValue and the copy constructor copy values between instances. Each path that writes
 * values assigns Bypass last, so the handler's reset cannot undo it.
 */
using System;
using System.Collections.Generic;
using ZenriLor;
using Smart;
using static ZenriLor.Topo_S;


namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 单通道自动混音
    /// </summary>
    [RelaType(typeof(GateAutoMixer_t))]
    public class ChanGateAutoMixer_t : NotifyData
    {
        /// <summary>
        /// 是否总是打开
        /// </summary>
        [Compile(StructFieldIndex = 10)]
        public NotifyValue<bool> AlwaysOpens = new NotifyValue<bool>();

        /// <summary>
        /// 内部静音(Auto下有效)
        /// </summary>
        [Compile(StructFieldIndex = 11)]
        public NotifyValue<bool> InMute = new NotifyValue<bool>();

        /// <summary>
        /// 判断当前本通道是否被激活的标示
        /// </summary>
        public NotifyValue<bool> Open = new NotifyValue<bool>();

        /// <summary>
        /// 输出电平值(实时显示)
        /// </summary>
        public NotifyValue<int> OutLevel = new NotifyValue<int>();

        //
        // 摘要:
        //     开启自动门限模式
        [Compile(StructFieldIndex = 12)]
        public NotifyValue<bool> Auto = new NotifyValue<bool>();

        //
        // 摘要:
        //     优先级
        [Compile(StructFieldIndex = 13)]
        public NotifyValue<byte> Priority = new NotifyValue<byte>();

        /// <summary>
        /// 输入电平值(实时显示)
        /// </summary>
        public NotifyValue<int> InLevel = new NotifyValue<int>();

        /// <summary>
        /// 输入增益
        /// </summary>
        [Compile(StructFieldIndex = 14)]
        public NotifyValue<short> InGain = new NotifyValue<short>();

        /// <summary>
        /// Copies all eight values from param, including the live InLevel, OutLevel and Open
        /// readings. param must be non-null.
        /// </summary>
        public void SetParamValue(ChanGateAutoMixer_t param)
        {
            this.Priority.Value = param.Priority.Value;
            this.InGain.Value = param.InGain.Value;
            this.InLevel.Value = param.InLevel.Value;
            this.Auto.Value = param.Auto.Value;
            this.Open.Value = param.Open.Value;
            this.InMute.Value = param.InMute.Value;
            this.OutLevel.Value = param.OutLevel.Value;
            this.AlwaysOpens.Value = param.AlwaysOpens.Value;
        }

        /// <summary>
        /// Returns null, and FillParams does nothing. Channel values are packed and unpacked by
        /// GateAutoMixer, using the per-channel arrays of its own struct.
        /// </summary>
        public override object FillAudioStruct()
        {
            return null;
        }

        public override void FillParams(object Aud_struct)
        {
        }
    }

    /// <summary>
    /// 多通道自动混音
    /// </summary>
    [RelaType(typeof(GateAutoMixer_t))]
    public class GateAutoMixer : BaseParam
    {
        public int AutoChnnNum;

        /// <summary>
        /// Adds nothing to the base list of compile field infos.
        /// </summary>
        protected override List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            return base.GetAllCompileFiledInfo();
        }

        /// <summary>
        /// 整体调试
        /// </summary>
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        /// <summary>
        /// 总输出静音
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<bool> OutMute = new NotifyValue<bool>();

        /// <summary>
        /// 开启末个混音
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool> LastOneEnable = new NotifyValue<bool>();

        /// <summary>
        /// 检测灵敏
        /// </summary>
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<byte> Sensitivity = new NotifyValue<byte>();

        /// <summary>
        /// 输出增益
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> OutGain = new NotifyValue<int>();

        /// <summary>
        /// 拖尾时间
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<ushort> HoldTime = new NotifyValue<ushort>();

        /// <summary>
        /// 环境噪声
        /// </summary>
        [Compile(StructFieldIndex = 7)]
        public NotifyValue<int> Threshold = new NotifyValue<int>();

        /// <summary>
        /// 路由衰减 
        /// </summary>
        [Compile(StructFieldIndex = 8)]
        public NotifyValue<ushort> Atten = new NotifyValue<ushort>();

        /// <summary>
        /// 输出电平值(实时显示)
        /// </summary>
        public NotifyValue<int> OutLevel = new NotifyValue<int>();

        /// <summary>
        /// 末个自动混音(实时显示)
        /// </summary>
        public NotifyValue<byte> LastOne = new NotifyValue<byte>();

        /// <summary>
        /// 混音个数限制
        /// </summary>
        [Compile(StructFieldIndex = 9)]
        public NotifyValue<byte> LimitNum = new NotifyValue<byte>();

        /// <summary>
        /// 每个通道信息
        /// </summary>
        [Compile]
        public List<ChanGateAutoMixer_t> ChanList = new List<ChanGateAutoMixer_t>();

       

        public GateAutoMixer()
        {
        }

        /// <summary>
        /// Detaches the handler from every value that InitParam and InitChanList attach it to, so a
        /// repeated InitParam leaves no duplicate handlers. On the first call, ChanList is still
        /// the empty field list, so only the global values are touched.
        /// </summary>
        private void UnBindEvent()
        {
            for (int i = 0; i < ChanList.Count; i++)
            {
                ChanList[i].Priority.PropertyChanged -= GateAutoBypass_PropertyChanging;
                ChanList[i].InGain.PropertyChanged -= GateAutoBypass_PropertyChanging;
                ChanList[i].Auto.PropertyChanged -= GateAutoBypass_PropertyChanging;
                ChanList[i].InMute.PropertyChanged -= GateAutoBypass_PropertyChanging;
                ChanList[i].AlwaysOpens.PropertyChanged -= GateAutoBypass_PropertyChanging;
            }
            OutMute.PropertyChanged -= GateAutoBypass_PropertyChanging;
            LastOneEnable.PropertyChanged -= GateAutoBypass_PropertyChanging;
            Sensitivity.PropertyChanged -= GateAutoBypass_PropertyChanging;
            OutGain.PropertyChanged -= GateAutoBypass_PropertyChanging;
            Atten.PropertyChanged -= GateAutoBypass_PropertyChanging;
            HoldTime.PropertyChanged -= GateAutoBypass_PropertyChanging;
            Threshold.PropertyChanged -= GateAutoBypass_PropertyChanging;
            LimitNum.PropertyChanged -= GateAutoBypass_PropertyChanging;
        }

        /// <summary>
        /// The order matters. Handlers are removed first, the channel list is then rebuilt with its
        /// own handlers, and defaults are set next. The global handlers are attached only at the
        /// end, so setting the global defaults does not run the handler. Bypass itself is never
        /// watched, so changing it never triggers a reset.
        /// </summary>
        public override void InitParam()
        {
            UnBindEvent();
            InitChanList();
            Bypass.Value = false;
            OutMute.Value = false;
            LastOneEnable.Value = false;

            // Ranges as stored: Sensitivity 3 to 15, OutGain -7200 to 1200, HoldTime 5 to 5000,
            // Threshold -6000 to 2400, Atten 0 to 600, OutLevel -12000 to 0, LastOne 1 to 34 and
            // LimitNum 0 to 5. Each starts at the value assigned beside it.
            this.Sensitivity.Value = 3;
            Sensitivity.Max = 15;
            Sensitivity.Min = 3;

            this.OutGain.Value = 1;
            OutGain.Max = 1200;
            OutGain.Min = -7200;

            this.HoldTime.Value = 5;
            HoldTime.Max = 5000;
            HoldTime.Min = 5;

            this.Threshold.Value = 0;
            Threshold.Max = 2400;
            Threshold.Min = -6000;

            this.Atten.Value = 0;
            Atten.Max = 600;
            Atten.Min = 0;

            this.OutLevel.Value = -12000;
            OutLevel.Max = 0;
            OutLevel.Min = -12000;

            LastOne.Value = 1;
            LastOne.Min = 1;
            LastOne.Max = 34;

            LimitNum.Value = 0;
            LimitNum.Min = 0;
            LimitNum.Max = 5;
            OutMute.PropertyChanged += GateAutoBypass_PropertyChanging;
            LastOneEnable.PropertyChanged += GateAutoBypass_PropertyChanging;
            Sensitivity.PropertyChanged += GateAutoBypass_PropertyChanging;
            OutGain.PropertyChanged += GateAutoBypass_PropertyChanging;
            Atten.PropertyChanged += GateAutoBypass_PropertyChanging;
            HoldTime.PropertyChanged += GateAutoBypass_PropertyChanging;
            Threshold.PropertyChanged += GateAutoBypass_PropertyChanging;
            LimitNum.PropertyChanged += GateAutoBypass_PropertyChanging;
        }

        /// <summary>
        /// Any change to a watched value turns Bypass off, but only while
        /// VertexCollectionManager.CurrentVertex is set. With no current vertex, the change leaves
        /// Bypass alone.
        /// </summary>
        void GateAutoBypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.Bypass.Value = false;
            }
        }

        private void InitChanList()
        {
            // A new list replaces the old one. UnBindEvent must run before this, as InitParam
            // does, so that the old channels lose their handler.
            ChanList = new List<ChanGateAutoMixer_t>();
            // Makes one channel per analog plus digital input; for example, 8 analog and 4 digital
            // inputs give 12 channels, indices 0 to 11. Each channel gets Priority 1 to 10, InGain
            // -7200 to 1200 and InLevel -6000 to 2400, starting at its minimum. Only its five
            // adjustable values are watched.
            for (int i = 0; i < Configuration.BasicConfig.MaxInChannelCount + Configuration.BasicConfig.MaxInDigitalChannelCount; i++)
            {
                ChanGateAutoMixer_t param = new ChanGateAutoMixer_t();
                param.Priority.Max = 10;
                param.Priority.Min = 1;
                param.InGain.Max = 1200;
                param.InGain.Min = -7200;
                param.InLevel.Max = 2400;
                param.InLevel.Min = -6000;
                param.InLevel.Value = -6000;
                param.Priority.PropertyChanged += GateAutoBypass_PropertyChanging;
                param.InGain.PropertyChanged += GateAutoBypass_PropertyChanging;
                param.Auto.PropertyChanged += GateAutoBypass_PropertyChanging;
                param.InMute.PropertyChanged += GateAutoBypass_PropertyChanging;
                param.AlwaysOpens.PropertyChanged += GateAutoBypass_PropertyChanging;
                ChanList.Add(param);
            }
        }

        /// <summary>
        /// Builds a fresh instance with its own ranges, channel list and handlers through
        /// InitParam, then copies param's values. Limits therefore come from InitParam, not from
        /// param.
        /// </summary>
        public GateAutoMixer(GateAutoMixer param)
            : base(param)
        {
            this.AutoChnnNum = param.AutoChnnNum;
            this.InitParam();
            this.SetParamValue(param);
        }

        

        /// <summary>
        /// param must be a GateAutoMixer with at least as many channels as this one. Otherwise the
        /// cast leaves p null, or the channel loop indexes past p's list.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            GateAutoMixer p = param as GateAutoMixer;
            this.Threshold.Value = p.Threshold.Value; ;
            this.OutMute.Value = p.OutMute.Value;
            this.Sensitivity.Value = p.Sensitivity.Value;
            this.OutGain.Value = p.OutGain.Value;
            this.HoldTime.Value = p.HoldTime.Value;
            this.Atten.Value = p.Atten.Value;
            this.LimitNum.Value = p.LimitNum.Value;
            this.LastOne.Value = p.LastOne.Value;
            this.LastOneEnable.Value = p.LastOneEnable.Value;

            for (int i = 0; i < ChanList.Count; i++)
            {
                this.ChanList[i].SetParamValue(p.ChanList[i]);
            }

            // Assigned last because each earlier assignment that changes a watched value can make
            // the handler set Bypass to false while a vertex is current.
            this.Bypass.Value = p.Bypass.Value;
        }

        public override object Clone()
        {
            return new GateAutoMixer(this);
        }

        public override object FillAudioStruct()
        {
            // Bools go out as 0 or 1 through Convert.ToByte. Other values are narrowed by casts to
            // the struct's field types, so values outside those types' ranges wrap.
            GateAutoMixer_t aud_struct = new GateAutoMixer_t(0);
            aud_struct.Atten = (ushort)this.Atten.Value;
            aud_struct.HoldTime = (ushort)this.HoldTime.Value;
            aud_struct.LastOne = (byte)this.LastOne.Value;
            aud_struct.LastOneEnable = Convert.ToByte(this.LastOneEnable.Value);
            aud_struct.LimitNum = (byte)this.LimitNum.Value;
            aud_struct.OutGain = this.OutGain.Value;
            aud_struct.OutMute = Convert.ToByte(this.OutMute.Value);
            aud_struct.Sensitivity = (byte)this.Sensitivity.Value;
            aud_struct.Threshold = this.Threshold.Value;
            // The struct's per-channel arrays are indexed by channel number and must be at least
            // ChanList.Count long. Open, InLevel and OutLevel are not sent.
            for (int i = 0; i < this.ChanList.Count; i++)
            {
                aud_struct.AlwaysOpens[i] = Convert.ToByte(this.ChanList[i].AlwaysOpens.Value);
                aud_struct.Auto[i] = Convert.ToByte(this.ChanList[i].Auto.Value);
                aud_struct.InGain[i] = (short)this.ChanList[i].InGain.Value;
                aud_struct.InMute[i] = Convert.ToByte(this.ChanList[i].InMute.Value);
                aud_struct.Priority[i] = Convert.ToByte(this.ChanList[i].Priority.Value);
            }

            aud_struct.Bypass = Convert.ToByte(this.Bypass.Value);

            return aud_struct;
        }

        /// <summary>
        /// Aud_struct must be a boxed GateAutoMixer_t, or the cast throws. Global values are read
        /// first, then each channel, then Bypass last so the handler's reset cannot override it.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            GateAutoMixer_t aud_struct = (GateAutoMixer_t)Aud_struct;
            this.Atten.Value = aud_struct.Atten;
            this.HoldTime.Value = aud_struct.HoldTime;
            this.LastOne.Value = aud_struct.LastOne;
            this.LastOneEnable.Value = Convert.ToBoolean(aud_struct.LastOneEnable);
            this.LimitNum.Value = aud_struct.LimitNum;
            this.OutGain.Value = aud_struct.OutGain;
            this.OutMute.Value = Convert.ToBoolean(aud_struct.OutMute);
            this.Sensitivity.Value = aud_struct.Sensitivity;
            this.Threshold.Value = aud_struct.Threshold;
            for (int i = 0; i < this.ChanList.Count; i++)
            {
                this.ChanList[i].AlwaysOpens.Value = Convert.ToBoolean(aud_struct.AlwaysOpens[i]);
                this.ChanList[i].Auto.Value = Convert.ToBoolean(aud_struct.Auto[i]);
                this.ChanList[i].InGain.Value = (short)aud_struct.InGain[i];
                this.ChanList[i].InMute.Value = Convert.ToBoolean(aud_struct.InMute[i]);
                this.ChanList[i].Open.Value = ChanList[i].Open.Value;
                this.ChanList[i].Priority.Value = aud_struct.Priority[i];
                // Open keeps its current value, and the live InLevel reading is reset to its
                // minimum, which is -6000 after InitChanList, because the struct carries neither.
                this.ChanList[i].InLevel.Value = ChanList[i].InLevel.min;
            }

            this.Bypass.Value = Convert.ToBoolean(aud_struct.Bypass);
        }
    }
}
