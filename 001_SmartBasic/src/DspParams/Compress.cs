/*
 * Holds compressor settings and converts them to and from Compressor_t. InitParam detaches the old
 * handlers, sets limits and defaults, and then binds a handler. That handler clears Bypass when
 * attack, decay, threshold, ratio or gain changes while a vertex is current. The copy constructor
 * runs InitParam, copies the GR and OutputMeter display values and then calls SetParamValue, which
 * assigns Bypass last so the handler cannot leave it cleared.
 */
using System;
using ZenriLor;
using static ZenriLor.Topo_S;
using System.ComponentModel;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(Compressor_t))]
    public class Compress : BaseParam
    {

        #region 编译使用的属性
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<ushort> CAttack = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<ushort> CDecay = new NotifyValue<ushort>();

        /// <summary>
        /// CThresHold uses index 5 and CGain index 4, so declaration order here does not follow
        /// StructFieldIndex order.
        /// </summary>
        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> CThresHold = new NotifyValue<int>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> CGain = new NotifyValue<int>();

        [Compile(StructFieldIndex = 6)]
        public NotifyValue<int> CRatio = new NotifyValue<int>();
        #endregion
        #region 显示使用的属性
        /// <summary>
        /// 暂时无用
        /// </summary>
        public NotifyValue<int> GR = new NotifyValue<int>();

        /// <summary>
        /// 输出增益数值
        /// </summary>
        public NotifyValue<int> OutputMeter = new NotifyValue<int>();


        #endregion

        public Compress()
        {

        }

        /// <summary>
        /// Detaches what InitParam attaches, so repeated InitParam calls do not stack
        /// subscriptions.
        /// </summary>
        private void UnBindEvent()
        {
            CAttack.PropertyChanged -= Bypass_PropertyChanging;
            CDecay.PropertyChanged -= Bypass_PropertyChanging;
            CThresHold.PropertyChanged -= Bypass_PropertyChanging;
            CRatio.PropertyChanged -= Bypass_PropertyChanging;
            CGain.PropertyChanged -= Bypass_PropertyChanging;
        }
        public override void InitParam()
        {
            this.UnBindEvent();
            this.CAttack.Max = 1000;
			this.CAttack.Min = 1;
			this.CDecay.Max = 1000;
			this.CDecay.Min = 1;
			this.CThresHold.Max = 0;
			this.CThresHold.Min = -4800;
			this.CRatio.Max = 2000;
			this.CRatio.Min = 100;
			this.CGain.Max = 3000;
			this.CGain.Min = -2400;
			this.GR.Max = 0;
			this.GR.Min = -3000;
			this.GR.Value = 0;
			this.OutputMeter.Max = 2400;
			this.OutputMeter.Min = -6000;
			this.OutputMeter.Value = -6000;
			// Defaults are assigned before the handlers are bound, so the block starts bypassed.
			this.Bypass.Value = true;
			this.CAttack.Value = 100;
            this.CDecay.Value = 100;
            this.CThresHold.Value = -300;
            this.CRatio.Value = 100;
            this.CGain.Value = 100;

            this.CAttack.PropertyChanged += Bypass_PropertyChanging;
            this.CDecay.PropertyChanged += Bypass_PropertyChanging;
            this.CThresHold.PropertyChanged += Bypass_PropertyChanging;
            this.CRatio.PropertyChanged += Bypass_PropertyChanging;
            this.CGain.PropertyChanged += Bypass_PropertyChanging;
        }

        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.Bypass.Value = false;
            }
        }

        public Compress(Compress param)
            : base(param)
        {
            // InitParam runs first because it resets GR and OutputMeter; copying the display
            // values afterwards keeps the source's readings.
            this.InitParam();
            this.GR.Value = param.GR.Value;
            this.OutputMeter.Value = param.OutputMeter.Value;
            this.SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Compress Temp = param as Compress;
            this.CAttack.Value = Temp.CAttack.Value;
            this.CDecay.Value = Temp.CDecay.Value;
            this.CThresHold.Value = Temp.CThresHold.Value;
            this.CRatio.Value = Temp.CRatio.Value;
            this.CGain.Value = Temp.CGain.Value;
            // Copied last, after the copies above may have triggered the handler.
            this.Bypass.Value = Temp.Bypass.Value;
        }
        public override object Clone()
        {
            return new Compress(this);
        }

        public override object FillAudioStruct()
        {
            // Bypass becomes 1 or 0; GR and OutputMeter are not written.
            Compressor_t AudioStruct = new Compressor_t(0)
            {
                CAttack = CAttack.Value,
                CDecay = CDecay.Value,
                CGain = CGain.Value,
                CThresHold = CThresHold.Value,
                CRatio = CRatio.Value,
                ByPass = Convert.ToByte(Bypass.Value),
            };
            return AudioStruct;
        }

        public override void FillParams(object Aud_struct)
        {
            // Expects a boxed Compressor_t; any other type throws InvalidCastException.
            Compressor_t AudioStruct = (Compressor_t)Aud_struct;
            this.CAttack.Value = AudioStruct.CAttack;
            this.CDecay.Value = AudioStruct.CDecay;
            this.CGain.Value = AudioStruct.CGain;
            this.CThresHold.Value = AudioStruct.CThresHold;
            this.CRatio.Value = AudioStruct.CRatio;
            // The meters are not read from the struct: OutputMeter drops to its min bound and GR
            // to its max bound.
            this.OutputMeter.Value = OutputMeter.min;
            this.GR.Value = GR.max;
            // Any nonzero byte reads as true.
            this.Bypass.Value = Convert.ToBoolean(AudioStruct.ByPass);
        }
    }
}
