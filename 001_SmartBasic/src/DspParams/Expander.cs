/*
 * Holds an expander block's settings and maps them to and from Expander_t. After InitParam,
 * changes to attack, decay, hold, threshold or ratio clear Bypass while
 * VertexCollectionManager.CurrentVertex is non-null. GR is kept only locally. The copy constructor
 * copies GR on its own because SetParamValue skips it, and FillParams sets it from GR.max rather
 * than from the struct.
 */
using System;
using ZenriLor;
using System.ComponentModel;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [Serializable]
    [RelaType(typeof(Expander_t))]
    public class Expander : BaseParam
    {
        [Compile(StructFieldIndex = 2u)]
        public NotifyValue<ushort> EAttack = new NotifyValue<ushort>();
        public NotifyValue<ushort> EHold = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 3u)]
        public NotifyValue<ushort> EDecay = new NotifyValue<ushort>();

        [Compile(StructFieldIndex = 6u)]
        public NotifyValue<int> EThresHold = new NotifyValue<int>();
        [Compile(StructFieldIndex = 4u)]
        public NotifyValue<int> ERatio = new NotifyValue<int>();
        /// <summary>
        /// GR has the range -3000..0 and starts at 0. It is never written to the device struct.
        /// </summary>
        public NotifyValue<int> GR = new NotifyValue<int>();
        [Compile(StructFieldIndex = 1u)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();

        public Expander()
        {
        }
        private void UnBindEvent()
        {
            this.EAttack.PropertyChanged -= new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.EDecay.PropertyChanged -= new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.EHold.PropertyChanged -= new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.EThresHold.PropertyChanged -= new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.ERatio.PropertyChanged -= new PropertyChangedEventHandler(Bypass_PropertyChanging);
        }

        public override void InitParam()
        {
            // Ranges come first, then defaults, then handlers, so assigning defaults such as
            // Bypass true cannot clear Bypass.
            EAttack.Max = 1000;
            EAttack.Min = 1;

            EDecay.Max = 1000;
            EDecay.Min = 1;

            EHold.Max = 1000;
            EHold.Min = 1;


            EThresHold.Max = 0;
            EThresHold.Min = -5600;

            ERatio.Max = 2000;
            ERatio.Min = 100;

            GR.Max = 0;
            GR.Min = -3000;
            GR.Value = 0;

            EDecay.Value = 100;
            EHold.Value = 100;
            EAttack.Value = 100;
            EThresHold.Value = -30;
            ERatio.Value = 100;

            this.Bypass.Value = true;

            this.EAttack.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.EDecay.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.EHold.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.EThresHold.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            this.ERatio.PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
        }

        /// <summary>
        /// Shared by all five subscribed values. With no current vertex it leaves Bypass as it is.
        /// </summary>
        private void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.Bypass.Value = false;
            }
        }   

        public Expander(Expander param)
            : base(param)
        {
            InitParam();
            this.GR.Value = param.GR.Value;
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            // The cast uses as, so a param of another type makes para null, and the first access
            // below throws NullReferenceException.
            Expander para = param as Expander;
            this.EDecay.Value = para.EDecay.Value;
            this.EHold.Value = para.EHold.Value;
            this.EAttack.Value = para.EAttack.Value;
            this.EThresHold.Value = para.EThresHold.Value;
            this.ERatio.Value = para.ERatio.Value;
            // Bypass comes last so that the assignments above, which can fire
            // Bypass_PropertyChanging, do not override the copied value.
            this.Bypass.Value = para.Bypass.Value;
        }

        public override object Clone()
        {
            return new Expander(this);
        }


        public override object FillAudioStruct()
        {           
            // EHold is sent as well, even though it has no Compile attribute. ByPass is 1 for true
            // and 0 for false.
            return new Expander_t(0)
            {
                EAttack = this.EAttack.Value, 
                EDecay = this.EDecay.Value,
                EHold = this.EHold.Value,
                ERatio = this.ERatio.Value,
                EThresHold = this.EThresHold.Value,  
                ByPass = Convert.ToByte(this.Bypass.Value)
            };
        }

        public override void FillParams(object Aud_struct)
        {            
            Expander_t expande = (Expander_t)Aud_struct;
            EAttack.Value = expande.EAttack;
            EDecay.Value = expande.EDecay;
            EHold.Value = expande.EHold;
            ERatio.Value = expande.ERatio;
            EThresHold.Value = expande.EThresHold;
            GR.Value = GR.max;
            // Bypass is read last for the same reason as in SetParamValue.
            Bypass.Value = Convert.ToBoolean(expande.ByPass);
        }

    }
}
