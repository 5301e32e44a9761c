/*
 * Models one DCA: a name, gain percentage, mute, step, selection type and one flag per analog and
 * digital input channel. InitParam sets ranges and defaults and builds the flag list.
 * FillAudioStruct and FillParams convert to and from a DCACtrl_t. The copy constructor runs
 * InitParam before SetParamValue, so the copy gets its own flag objects.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenriLor;
using Smart.Basic.Configuration;
using Smart.Basic.Shingle;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    /// <summary>
    /// 单个DCA
    /// </summary>
    [RelaType(typeof(DCACtrl_t))]
    public class DCAer : BaseParam
    {
        /// <summary>
        /// 当前DCA的选择状态
        /// </summary>
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<int> ChanType = new NotifyValue<int>();

        /// <summary>
        /// DCA名称
        /// </summary>
        [Compile(StructFieldIndex = 3)]
        public NotifyValue<string> DCAName = new NotifyValue<string>();

        /// <summary>
        /// DCA增益
        /// </summary>
        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Gain = new NotifyValue<int>();

       
        [Compile(StructFieldIndex = 1)]
        public List<NotifyValue<bool>> ChanValueList = new List<NotifyValue<bool>>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();


        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> Step = new NotifyValue<int>();


        public DCAer() { }

        public override void InitParam()
        {
            this.Gain.Max = 100;
            this.Gain.Min = 0;
            this.Gain.Value = 0;

            this.DCAName.Value = "";

            this.ChanType.Min = 0;
            this.ChanType.Max = 1;
            this.ChanType.Value = 0;

            this.Mute.Value = false;

            ChanValueList = new List<NotifyValue<bool>>();
            // Makes one flag per analog plus digital input, each starting false. Step is not set
            // here and keeps whatever value it already has.
            for (int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++)
            {
                this.ChanValueList.Add(new NotifyValue<bool>());
                ChanValueList[i].Min = false;
                ChanValueList[i].max = true;
                ChanValueList[i].Value = false;
            }
        }

        public DCAer(DCAer param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        /// <summary>
        /// param must be a DCAer whose ChanValueList is at least as long as this one's. Flags are
        /// copied value by value, so the two instances never share NotifyValue objects.
        /// </summary>
        public override void SetParamValue(BaseParam param)
        {
            DCAer p = param as DCAer;
            this.DCAName.Value = p.DCAName.Value;
            this.Gain.Value = p.Gain.Value;
            this.Mute.Value = p.Mute.Value;
            for (int i = 0; i < this.ChanValueList.Count; i++)
            {
                ChanValueList[i].Value = p.ChanValueList[i].Value;
            }

            this.ChanType.Value = p.ChanType.Value;
            this.Step.Value = p.Step.Value;
        }

        public override object Clone()
        {
            return new DCAer(this);
        }

        public override object FillAudioStruct()
        {
            DCACtrl_t dca_data = new DCACtrl_t(1);
            // Gain goes out as a single byte, which holds the 0 to 100 range that InitParam sets.
            dca_data.gainPercent = (byte)this.Gain.Value;
            // The name is encoded as UTF-8, so a character can take several bytes. A name longer
            // than the struct's name array is cut to fit.
            byte[] btDcaName = Encoding.UTF8.GetBytes(this.DCAName.Value);
            Array.Copy(btDcaName, dca_data.name, Math.Min(btDcaName.Length, dca_data.name.Length));
            dca_data.type = (byte)this.ChanType.Value;
            dca_data.Mute = Convert.ToByte(this.Mute.Value);
            dca_data.step = (byte)this.Step.Value;
            // Each channel flag becomes 0 or 1 at the same index of procID, which must be at least
            // ChanValueList.Count long.
            for (int i = 0; i < ChanValueList.Count; i++)
            {
                dca_data.procID[i] = Convert.ToByte(this.ChanValueList[i].Value);
            }
            return dca_data;
        }

        public override void FillParams(object Aud_struct)
        {
            DCACtrl_t aud_struct = (DCACtrl_t)Aud_struct; ;
            this.Gain.Value = aud_struct.gainPercent;
            // The fixed name array is zero-padded, so trailing NUL characters are trimmed. A name
            // "Vox" stored as V, o, x followed by zero bytes reads back as "Vox".
            this.DCAName.Value = Encoding.UTF8.GetString(aud_struct.name).Trim('\0');
            for (int i = 0; i < ChanValueList.Count; i++)
            {
                ChanValueList[i].Value = Convert.ToBoolean(aud_struct.procID[i]);
            }
            this.ChanType.Value = aud_struct.type;
            Mute.Value = Convert.ToBoolean(aud_struct.Mute);
            Step.Value = aud_struct.step;
        }
    }
}
