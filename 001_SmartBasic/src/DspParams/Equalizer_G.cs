/*
 * Holds a graphic equalizer as one gain per band plus a shared bandwidth, and maps them to and
 * from GraphicEqualizer_t. InitParam builds the band list from SectionNum, so SectionNum must be
 * set first, as the copy constructor does. Changing any band gain or Bandwidth clears BypassAll
 * while VertexCollectionManager.CurrentVertex is non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;
using static ZenriLor.Topo_S;
using System.ComponentModel;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(GraphicEqualizer_t))]
    public class Equalizer_G : BaseParam
    {

        [NonSerialized]  
        public NotifyValue<int> SectionNum = new NotifyValue<int>();//滤波器段数

        [Compile(StructFieldIndex = 3u)]
        public NotifyValue<int> Bandwidth = new NotifyValue<int>();
        [Compile(StructFieldIndex = 2u)]
        public List<NotifyValue<int>> GEQGain = new List<NotifyValue<int>>();

        public NotifyValue<bool> FalttenAll = new NotifyValue<bool>();
        [Compile(StructFieldIndex = 1u)]
        public NotifyValue<bool> BypassAll = new NotifyValue<bool>();

        public Equalizer_G()
        {
            
        }

        private void UnBindEvent()
        {
            // This loops over the list count, so it is safe when SectionNum differs from GEQGain.Count.
            if (GEQGain.Count > 0)
            {
                for (int i = 0; i < GEQGain.Count; i++)
                {
                    GEQGain[i].PropertyChanged -= new PropertyChangedEventHandler(Bypass_PropertyChanging);
                }
            }
            Bandwidth.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
        }

        public override void InitParam()
        {
            // The old handlers are detached before GEQGain is replaced, because afterwards the old
            // band objects can no longer be reached from here.
            UnBindEvent();
            Bandwidth.Max = 400;
            Bandwidth.Min = 0;
            // Bandwidth gets its default while its handler is detached, so the default does not
            // clear BypassAll.
            Bandwidth.Value = 1;
            GEQGain = new List<NotifyValue<int>>();
            BypassAll.Value = false;

            // Builds SectionNum.Value bands, each limited to -1500..1500. For example, 3 gives
            // three bands, and 0 or less leaves the list empty.
            for (int i = 0; i < SectionNum.Value; i++)
            {
                GEQGain.Add(new NotifyValue<int>());
                GEQGain[i].Max = 1500;
                GEQGain[i].Min = -1500;
                GEQGain[i].PropertyChanged += new PropertyChangedEventHandler(Bypass_PropertyChanging);
            }
            Bandwidth.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Bypass_PropertyChanging);
        }

        private void Bypass_PropertyChanging(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.BypassAll.Value = false;
            }
        }


        public Equalizer_G(Equalizer_G param)
            : base(param)
        {
            // SectionNum is copied before InitParam because it decides how many bands InitParam
            // creates.
            this.SectionNum.Value = param.SectionNum.Value;
            InitParam();
            SetParamValue(param);            
        }

        public override void SetParamValue(BaseParam param)
        {
            Equalizer_G para = param as Equalizer_G;            
            this.Bandwidth.Value = para.Bandwidth.Value;
            this.FalttenAll.Value = para.FalttenAll.Value;
            // Only the bands present in both this copy and the source are copied.
            for (int i = 0; i < Math.Min(GEQGain.Count, para.GEQGain.Count); i++)
            {
                this.GEQGain[i].Value = para.GEQGain[i].Value;
            }
            // BypassAll is copied last, after the band assignments may have cleared it through
            // Bypass_PropertyChanging.
            this.BypassAll.Value = para.BypassAll.Value;

        }

        public override object Clone()
        {
            return new Equalizer_G(this);
        }


        public override object FillAudioStruct()
        {
            GraphicEqualizer_t geq = new GraphicEqualizer_t(0);
            geq.GEQSectionNum = Convert.ToByte(this.SectionNum.Value);
            geq.Bandwidth = (ushort)this.Bandwidth.Value;
            // Gains are copied in list order into geq.GEQGain. Array.Copy throws if the list holds
            // more values than that array.
            int[] Arr = GEQGain.ConvertAll<int>(p => p.Value).ToArray();
            System.Array.Copy(Arr, geq.GEQGain, Arr.Length);      
      
            geq.ByPassAll = Convert.ToByte(this.BypassAll.Value);
            return geq;

        }

        public override void FillParams(object Aud_struct)
        {            
            GraphicEqualizer_t eq = (GraphicEqualizer_t)Aud_struct;
            this.SectionNum.Value = Convert.ToInt32(eq.GEQSectionNum);
            this.Bandwidth.Value = eq.Bandwidth;
            // Reads GEQGain.Count bands from eq.GEQGain, whatever SectionNum was just read, so the
            // struct's array must be at least that long.
            for (int i = 0; i < GEQGain.Count; i++)
            {
                this.GEQGain[i].Value = eq.GEQGain[i];
            }
            this.BypassAll.Value = Convert.ToBoolean(eq.ByPassAll);
        }
    }

}
