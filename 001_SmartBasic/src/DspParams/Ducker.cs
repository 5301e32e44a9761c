/*
 * Holds a ducker block's settings with their ranges and maps them to and from Ducker_t. After
 * InitParam, any change to the attack, hold, release, depth or threshold values clears Bypass, but
 * only while VertexCollectionManager.CurrentVertex is non-null. Copying goes through the copy
 * constructor, which runs InitParam and then SetParamValue. Reduction has only a range and a reset
 * value here and is neither written to nor read from Ducker_t.
 */
using System;
using ZenriLor;
using System.ComponentModel;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(Ducker_t))]
    public class Ducker : BaseParam
    {

        [Compile(StructFieldIndex = 2u)]
        public NotifyValue<short> Gain = new NotifyValue<short>();

        [Compile(StructFieldIndex = 4u)]
        public NotifyValue<ushort> AttackTime = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 5u)]
        public NotifyValue<ushort> HoldTime = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 6u)]
        public NotifyValue<ushort> ReleaseTime = new NotifyValue<ushort>();
        [Compile(StructFieldIndex = 3u)]
        public NotifyValue<short> ThresHold = new NotifyValue<short>();
        [Compile(StructFieldIndex = 7u)]
        public NotifyValue<int> Depth = new NotifyValue<int>();
        public NotifyValue<int> Reduction = new NotifyValue<int>();
        [Compile(StructFieldIndex = 1u)]
        public NotifyValue<bool> Bypass = new NotifyValue<bool>();
        

        public Ducker()
        { 

        }

        public override void InitParam()
        {
            // Defaults, including Bypass true, are assigned before the handlers are attached at
            // the end, so assigning them does not clear Bypass.
            this.Bypass.Value = true;

            Gain.Max = 1200;
            Gain.Min = -7200;
            Gain.Value = 0;            

            AttackTime.Value = 20;
            HoldTime.Value = 1000;
            ReleaseTime.Value = 1000;            
            Depth.Value = 20;
            ThresHold.Value = -4500;

            #region 设定范围，并注册事件
            ThresHold.Min = -6000;
            ThresHold.Max = 0;

            Depth.Min = 0;
            Depth.Max = 9600;

            AttackTime.Min = 10;
            AttackTime.Max = 500;

            HoldTime.Min = 10;
            HoldTime.Max = 10000;

            ReleaseTime.Min = 10;
            ReleaseTime.Max = 60000;

            Reduction.Min = -6000;
            Reduction.Max = 0;
            Reduction.Value = 0;

            // Gain and Reduction are not subscribed, so changing them leaves Bypass alone.
            AttackTime.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            HoldTime.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            ReleaseTime.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            Depth.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            ThresHold.PropertyChanged += new PropertyChangedEventHandler(BypassChanging);
            #endregion                  
        }

        /// <summary>
        /// Shared handler for the five subscribed values. Without a current vertex it does nothing,
        /// so values set while no vertex is selected keep the current Bypass.
        /// </summary>
        private void BypassChanging(object sender, PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.Bypass.Value = false;
            }
        }        


        public Ducker(Ducker param) : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Ducker para = param as Ducker;
            this.Gain.Value = para.Gain.Value;
            this.AttackTime.Value = para.AttackTime.Value;
            this.HoldTime.Value = para.HoldTime.Value;
            this.ReleaseTime.Value = para.ReleaseTime.Value;
            this.ThresHold.Value = para.ThresHold.Value;
            this.Depth.Value = para.Depth.Value;
            this.Reduction.Value = para.Reduction.Value;
            // Bypass is copied last, after the earlier assignments may have cleared it through
            // BypassChanging, so the copy ends with the source's Bypass.
            this.Bypass.Value = para.Bypass.Value;

        }

        public override object Clone()
        {
            return new Ducker(this);
        }


        public override object FillAudioStruct()
        {
            // ByPass becomes 1 for true and 0 for false through Convert.ToByte.
            return new Ducker_t()
            {

                Gain = this.Gain.Value,
                ThresHold = this.ThresHold.Value,
                AttackTime = this.AttackTime.Value,
                HoldTime = this.HoldTime.Value,
                ReleaseTime = this.ReleaseTime.Value,
                Depth = this.Depth.Value,
                ByPass = Convert.ToByte(this.Bypass.Value)
            };
        }

        public override void FillParams(object Aud_struct)
        {            
            Ducker_t ducker = (Ducker_t)Aud_struct;
            this.Gain.Value = ducker.Gain;
            ThresHold.Value = ducker.ThresHold;
            AttackTime.Value = ducker.AttackTime;
            HoldTime.Value = ducker.HoldTime;
            ReleaseTime.Value = ducker.ReleaseTime;
            Depth.Value = ducker.Depth;
            // Bypass is restored last for the same reason as in SetParamValue: the assignments
            // above can fire BypassChanging and clear it.
            Bypass.Value = Convert.ToBoolean(ducker.ByPass);
            
        }
               

    }
}
