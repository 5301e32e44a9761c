/*
 * Holds a noise gate's settings and maps them to and from Gate_t. It attaches no PropertyChanged
 * handlers, so edits do not clear Bypass by themselves. GDepth and GR stay local: neither is sent
 * in FillAudioStruct nor read in FillParams. GR is copied only by the copy constructor.
 */
using System;
using ZenriLor;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(Gate_t))]
    public class Gate : BaseParam
    {
        [Compile]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();        
        [Compile]
        public NotifyValue<ushort> GDecay = new NotifyValue<ushort>();
        [Compile]
        public NotifyValue<ushort> GHold = new NotifyValue<ushort>();
        [Compile]
        public NotifyValue<ushort> GAttack = new NotifyValue<ushort>();
        [Compile]
        public NotifyValue<int> GThresHold = new NotifyValue<int>();
        [Compile]
        public NotifyValue<int> GDepth = new NotifyValue<int>();
        public NotifyValue<int> GR = new NotifyValue<int>();

        public Gate()
        {
        }

        public override void InitParam()
        {
            // Ranges are set first and defaults after. Bypass starts true, and GR starts at its
            // minimum of -30.
            GAttack.Max = 1000;
            GAttack.Min = 1;

            GDecay.Max = 5000;
            GDecay.Min = 5;

            GHold.Max = 5000;
            GHold.Min = 1;


            GThresHold.Max = 0;
            GThresHold.Min = -4800;

            GDepth.Max = 9600;
            GDepth.Min = 0;

            GR.Max = 0;
            GR.Min = -30;
            GR.Value = -30;

            this.Bypass.Value = true;
            GDecay.Value = 100;
            GHold.Value = 100;
            GAttack.Value = 100;
            GThresHold.Value = -30;
            GDepth.Value = -10;

        }

        public Gate(Gate param)
            : base(param)
        {
            InitParam();
            // GR is copied here because SetParamValue leaves it out.
            this.GR.Value = param.GR.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Gate para = param as Gate;
            this.Bypass.Value = para.Bypass.Value;
            this.GDecay.Value = para.GDecay.Value;
            this.GHold.Value = para.GHold.Value;
            this.GAttack.Value = para.GAttack.Value;
            this.GThresHold.Value = para.GThresHold.Value;
            this.GDepth.Value = para.GDepth.Value;
        }

        public override object Clone()
        {
            return new Gate(this);
        }


        public override object FillAudioStruct()
        {
            // Bypass becomes 1 or 0. GDepth is not included, so its value does not reach the
            // device through this struct.
            return new Gate_t(0)
            {
                ByPass = Convert.ToByte(this.Bypass.Value),
                GAttack = this.GAttack.Value,
                GDecay = this.GDecay.Value,
                GHold = this.GHold.Value,
                GThresHold = this.GThresHold.Value
            };
        }

        public override void FillParams(object Aud_struct)
        {
            // Reads Bypass and the four timing and threshold values. Order does not matter here
            // because no handlers are attached.
            Gate_t gate = (Gate_t)Aud_struct;
            this.Bypass.Value = Convert.ToBoolean(gate.ByPass);
            this.GAttack.Value = gate.GAttack;
            this.GDecay.Value = gate.GDecay;
            this.GHold.Value = gate.GHold;
            this.GThresHold.Value = gate.GThresHold;
        }
    }
}
