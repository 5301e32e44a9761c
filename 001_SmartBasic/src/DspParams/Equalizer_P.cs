/*
 * Holds a parametric equalizer as a list of Filter bands and maps it to and from ParamEqualizer_t,
 * with one Filter_Info_t per band. InitParam builds SectionNum.Value filters, so SectionNum must
 * be set first. It also subscribes to each filter's AllBypassChanging, whose handler clears
 * BypassAll while a vertex is current. GetAllCompileFiledInfo renumbers the field indexes of every
 * band's values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenriLor;
using static ZenriLor.Topo_S;
using System.ComponentModel;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(ParamEqualizer_t))]
    public class Equalizer_P : BaseParam
    {
        public NotifyValue<int> SectionNum = new NotifyValue<int>();//滤波器段数

        [Compile]
        public List<Filter> EQFilter = new List<Filter>();

        public NotifyValue<bool> FalttenAll = new NotifyValue<bool>(); //占位符，用于和前面图形EQ参数结构兼容
        [Compile(StructFieldIndex = 1u)]
        public NotifyValue<bool> BypassAll = new NotifyValue<bool>();

        public Equalizer_P()
        { 
            
        }

        private void UnBindEvent()
        {
         
            // This loops over the list count, so it also covers a SectionNum that has changed
            // since the list was built.
            if (EQFilter.Count > 0)
            {
                for (int i = 0; i < EQFilter.Count; i++)
                {
                    EQFilter[i].AllBypassChanging -= new PropertyChangedEventHandler(FP_AllBypassChanging);

                }
            }
        }

        public override void InitParam()
        {
            UnBindEvent();
            BypassAll.Value = false;
            SectionNum.Max = 8;
            SectionNum.Min = 1;

            EQFilter = new List<Filter>();
            // Creates one Filter per SectionNum.Value and listens to each one's AllBypassChanging.
            // For example, 4 gives four filters.
            for (int i = 0; i < SectionNum.Value; i++)
            {
                Filter af = new Filter();
                af.AllBypassChanging += new PropertyChangedEventHandler(FP_AllBypassChanging);
                EQFilter.Add(af);
            }
        }

        private void FP_AllBypassChanging(object sender, PropertyChangedEventArgs e)
        {
            // Receives edits forwarded from any band, so the vertex check is made here and not in
            // the Filter.
            if (VertexCollectionManager.CurrentVertex != null)
            {
                this.BypassAll.Value = false;
            }
        }
        
        public Equalizer_P(Equalizer_P param)
            : base(param)
        {
            // SectionNum is copied before InitParam so the copy gets as many filters as the
            // source.
            this.SectionNum.Value = param.SectionNum.Value;
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Equalizer_P para = param as Equalizer_P;
            this.FalttenAll.Value = para.FalttenAll.Value;
            // Indexes para.EQFilter by this list's count, so the source must hold at least as many
            // filters. The copy constructor makes the counts equal.
            for (int i = 0; i < EQFilter.Count; i++)
            {
                EQFilter[i].SetParamValue(para.EQFilter[i]);
            }
            // BypassAll is copied last, since the filter copies above can clear it through
            // FP_AllBypassChanging.
            this.BypassAll.Value = para.BypassAll.Value;

        }

        public override object Clone()
        {
            return new Equalizer_P(this);
        }


        protected override System.Collections.Generic.List<NotifyValueInfo> GetAllCompileFiledInfo()
        {
            // ToDictionary keys each entry by its value object and throws if one appears twice.
            // Each lookup below throws if a filter's value is missing from the base list.
            Dictionary<INotifyValue, NotifyValueInfo> infos = base.GetAllCompileFiledInfo().ToDictionary(info => info.Value);
            foreach (Filter item in EQFilter)
            {
                // Every filter gets the same indexes, so an index alone does not tell filters
                // apart. Resonance keeps the index the base method gave it.
                infos[item.Freq].FieldInfo.FieldIndex = 10;
                infos[item.Gain].FieldInfo.FieldIndex = 11;
                infos[item.QType].FieldInfo.FieldIndex = 13;
                infos[item.QValue].FieldInfo.FieldIndex = 12;
                infos[item.ByPass].FieldInfo.FieldIndex = 8;
            }
            return infos.Values.ToList();
        }

        public override object FillAudioStruct()
        {
            ParamEqualizer_t peq = new ParamEqualizer_t(1);
            peq.PEQSectionNum = Convert.ToByte(this.SectionNum.Value); ;//滤波器段数
            for (int i = 0; i < EQFilter.Count; i++)
            {
                // peq.PEQFilter must be at least EQFilter.Count long. Each entry is built by
                // Filter.FillAudioStruct.
                peq.PEQFilter[i] = (Filter_Info_t)EQFilter[i].FillAudioStruct();
            }           
            peq.ByPassAll = Convert.ToByte(this.BypassAll.Value);
            return peq;

        }

        public override void FillParams(object Aud_struct)
        {            
            ParamEqualizer_t eq = (ParamEqualizer_t)Aud_struct;
            // SectionNum is taken from the device without rebuilding EQFilter, so only the bands
            // the current list holds are read.
            this.SectionNum.Value = Convert.ToInt32(eq.PEQSectionNum);
           

            for (int i = 0; i < Math.Min(SectionNum.Value, EQFilter.Count); i++)
            {
                EQFilter[i].FillParams(eq.PEQFilter[i]);               
            }
            this.BypassAll.Value = Convert.ToBoolean(eq.ByPassAll);
        }
    }
}
