/*
 * Per-channel view data for the output mixer and the remote AEC panels, plus a channel-less speech
 * panel, each able to copy values from another object of its own type and to produce a copy of
 * itself. ChanViewData adds a channel number to the CanPaste/Paste/Clone contract, and Reset runs
 * the backup object for that channel back through the subclass's Paste. Each Clone here builds a
 * new object, gives it fresh arrays of the same length through InitCloneData, then calls Paste to
 * copy the values into those new NotifyValue instances. Paste writes into the receiver's existing
 * NotifyValue objects rather than replacing them, so the receiver keeps the same instances.
 */
using System;
using System.Linq;
using Smart.Basic;
using Smart.WinUI.Service;
using DspParams = Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Base for view data tied to one channel, where T is the concrete subclass and is used to ask
    /// ViewDataService for the matching backup in Reset. The base CanPaste refuses every object and
    /// the base Paste does nothing, so each subclass supplies both.
    /// </summary>
    public class ChanViewData<T> :IViewData, ICloneable where T:class,IViewData,new()
    {
        /// <summary>
        /// Stays -1 until a caller assigns a channel. OutsMixerViewData.Clone copies it only after
        /// Paste, so during that Paste the new object still reports -1.
        /// </summary>
        private int chanNumber = -1;
        public int ChanNumber
        {
            get
            {
                return chanNumber;
            }
            set
            {
                chanNumber = value;
            }
        }

        /// <summary>
        /// 检查传入的对象是否可以替换此对象
        /// </summary>
        /// <param name="viewData"></param>
        /// <returns></returns>
        public virtual bool CanPaste(IViewData viewData)
        {
            return false;
        }

        /// <summary>
        /// 替换此对象的内容
        /// </summary>
        /// <param name="viewData"></param>
        public virtual  void Paste(IViewData viewData)
        {
        }

        /// <summary>
        /// 将此对象的数据重置为备份的默认数据
        /// </summary>
        public void Reset()
        {
            // Goes through the virtual Paste, so restoring from the backup for ChanNumber follows
            // the subclass's own copy rules, including which fields it leaves alone.
            Paste(ViewDataService.GetBackUpViewData<T>(ChanNumber));
        }

        /// <summary>
        /// 复制当前对象的数据到一个新的对象中并返回。
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
 	        // Fallback for subclasses that do not override Clone: it returns an empty ViewData<T>
 	        // with none of this object's values or channel number.
 	        return new ViewData<T>();
        }

        /// <summary>
        /// 生成拷贝数组。
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <param name="ValueS"></param>
        /// <returns></returns>
        protected NotifyValue<T1>[] InitCloneData<T1>(NotifyValue<T1>[] ValueS)
        {
            // Only the length of ValueS is used. Every slot gets a new default NotifyValue, so the
            // copy shares no instances with the source and holds default values until Paste fills
            // them. An empty array gives an empty copy.
            int count = ValueS.Length;

            NotifyValue<T1>[] v = new NotifyValue<T1>[count];
            for (int i = 0; i < count; i++)
            {
                v[i] = new NotifyValue<T1>();
            }

            return v;
        }

        /// <summary>
        /// Two-dimensional form of the same idea: a 3 by 4 source yields a 3 by 4 array of twelve
        /// new default NotifyValue objects, none of them shared with ValueS.
        /// </summary>
        protected NotifyValue<T1>[,] InitCloneData<T1>(NotifyValue<T1>[,] ValueS)
        {
            var count1 = ValueS.GetLength(0);
            var count2 = ValueS.GetLength(1);
            NotifyValue<T1>[,] v = new NotifyValue<T1>[count1, count2];

            for (int i = 0; i < count1; i++)
            {
                for (int j = 0; j < count2; j++)
                {
                    v[i, j] = new NotifyValue<T1>();
                }
            }
           
            return v;
        }
    }

    public class OutsMixerViewData : ChanViewData<OutsMixerViewData>
    {
        public DspParams.AEC AecParam = new DspParams.AEC();

        public DspParams.AFC AfcParam = new DspParams.AFC();

        public DspParams.ANS AnsParam = new DspParams.ANS();

        /// <summary>
        /// The mixer arrays start empty, so until a longer MixerValues is assigned, Paste's loop
        /// copies nothing.
        /// </summary>
        public NotifyValue<bool>[] AFCMixerValues = new NotifyValue<bool>[0];

        public NotifyValue<bool>[] ANSMixerValues = new NotifyValue<bool>[0];


        /// <summary>
        /// These have no initializer. Clone copies AecBypassDecideValues element by element through
        /// Select, so it must be assigned before Clone is called.
        /// </summary>
        public NotifyValue<int>[] AecBypassDecideValues;
        public NotifyValue<bool>[] AfcBypassDecideValues;
        public NotifyValue<bool>[] AnsBypassDecideValues;

        public NotifyValue<bool>[] MixerValues = new NotifyValue<bool>[0];

        public NotifyValue<bool> AFCValue = new NotifyValue<bool>();
        public NotifyValue<bool> ANSValue = new NotifyValue<bool>();
        public NotifyValue<bool> AutoMixerValue = new NotifyValue<bool>();
        public NotifyValue<bool> GateAutoMixerValue = new NotifyValue<bool>();

        public NotifyValue<int> OutputRouterValue = new NotifyValue<int>();

        public NotifyValue<int> MeterRouterValue = new NotifyValue<int>();

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is OutsMixerViewData;
        }

        public override void Paste(IViewData viewData)
        {
            // The cast uses as, so a viewData of any other type becomes null and the next line
            // throws NullReferenceException. CanPaste is the type test to apply first.
            var oMixerViewData = viewData as OutsMixerViewData;

            // Of the three parameter objects, only AecParam is copied here; AfcParam and AnsParam
            // keep their current contents.
            this.AecParam.SetParamValue(oMixerViewData.AecParam);

            // The loop runs over this object's length and indexes the source with the same i, so
            // the source must be at least as long. For example, 4 entries here and 3 in the source
            // fails at i = 3 with IndexOutOfRangeException.
            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = oMixerViewData.MixerValues[i].Value;
            }
          
            // These four fields have their values copied, so each object keeps its own
            // NotifyValue instances after Paste.
            AFCValue.Value = oMixerViewData.AFCValue.Value;
            ANSValue.Value = oMixerViewData.ANSValue.Value;
            AutoMixerValue.Value = oMixerViewData.AutoMixerValue.Value;
            GateAutoMixerValue.Value = oMixerViewData.GateAutoMixerValue.Value;
            OutputRouterValue.Value = oMixerViewData.OutputRouterValue.Value;
            MeterRouterValue.Value = oMixerViewData.MeterRouterValue.Value;
        }

        public override object Clone()
        {
            OutsMixerViewData omvd = new OutsMixerViewData();
            // AecParam is cloned and then filled again by Paste's SetParamValue. The bypass values
            // are cloned one by one, and Paste does not touch them.
            omvd.AecParam = (DspParams.AEC)this.AecParam.Clone();
            omvd.AecBypassDecideValues = AecBypassDecideValues.Select(v => v.Clone() as NotifyValue<int>).ToArray();
            // Must be a fresh array of matching length before Paste, because Paste writes into
            // each existing element rather than creating new ones.
            omvd.MixerValues = InitCloneData(MixerValues);
            omvd.Paste(this);
            omvd.ChanNumber = this.ChanNumber;
            return omvd;
        }

    }

    /// <summary>
    /// Slave-side data whose Paste copies the mixer switches, the two auto-mixer flags and
    /// AECLevel. LocalMixerValues, the input arrays and InputChanName are left as they are.
    /// </summary>
    public class RemoteAECMixerViewSlaveData :ChanViewData<RemoteAECMixerViewSlaveData>
    {
        /// <summary>
        /// Null until a caller assigns it; Paste and Clone both read its Length, so it must be set
        /// before either runs.
        /// </summary>
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] LocalMixerValues;

        public NotifyValue<bool> AutoMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> GateAutoMixerValues = new NotifyValue<bool>();
        public NotifyValue<short> AECLevel = new NotifyValue<short>();

        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] InGateAutoMixerValues;

        public NotifyValue<string>[] InputChanName;

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is RemoteAECMixerViewSlaveData;
        }

        public override void Paste(IViewData viewData)
        {
            var rmvd = viewData as RemoteAECMixerViewSlaveData;

            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = rmvd.MixerValues[i].Value;
            }
            AutoMixerValues.Value = rmvd.AutoMixerValues.Value;
            GateAutoMixerValues.Value = rmvd.GateAutoMixerValues.Value;
            AECLevel.Value = rmvd.AECLevel.Value;
        }

        public override object Clone()
        {
            RemoteAECMixerViewSlaveData rmvd = new RemoteAECMixerViewSlaveData();

            // The copy gets no ChanNumber, so it stays at -1, and its other arrays remain null.
            rmvd.MixerValues = InitCloneData(MixerValues);
            rmvd.Paste(this);

            return rmvd;
        }
    }


    /// <summary>
    /// AEC主界面数据
    /// </summary>
    public class RemoteAECMixerViewData :ChanViewData<RemoteAECMixerViewData>
    {
        /// <summary>
        /// Paste also copies AECTail here. AutoMixerBypass and GateAutoMixerBypass have no
        /// initializer, and Paste does not copy them.
        /// </summary>
        public NotifyValue<bool>[] MixerValues;
        public NotifyValue<bool>[] LocalMixerValues;

        public NotifyValue<bool> AutoMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> GateAutoMixerValues = new NotifyValue<bool>();
        public NotifyValue<bool> AutoMixerBypass;

        public NotifyValue<bool> GateAutoMixerBypass;

        public NotifyValue<short> AECTail = new NotifyValue<short>();
        public NotifyValue<short> AECLevel = new NotifyValue<short>();

        public NotifyValue<bool>[] InAutoMixerValues;
        public NotifyValue<bool>[] InGateAutoMixerValues;

        public NotifyValue<string>[] InputChanName;

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is RemoteAECMixerViewData;
        }

        public override void Paste(IViewData viewData)
        {
            var rmvd = viewData as RemoteAECMixerViewData;

            for (int i = 0; i < MixerValues.Length; i++)
            {
                MixerValues[i].Value = rmvd.MixerValues[i].Value;
            }
            AutoMixerValues.Value = rmvd.AutoMixerValues.Value;
            GateAutoMixerValues.Value = rmvd.GateAutoMixerValues.Value;
            AECTail.Value = rmvd.AECTail.Value;
            AECLevel.Value = rmvd.AECLevel.Value;
        }

        public override object Clone()
        {
            RemoteAECMixerViewData rmvd = new RemoteAECMixerViewData();
            rmvd.MixerValues = InitCloneData(MixerValues);
            rmvd.Paste(this);
            return rmvd;
        }
    }

    /// <summary>
    /// Derives from ViewData rather than ChanViewData, so it has no channel number and Reset asks
    /// for the single backup of this type.
    /// </summary>
    public class SpeechViewData : ViewData<SpeechViewData>
    {
        public DspParams.Speech SpeechParam = new DspParams.Speech();

        public NotifyValue<string>[] InputChanName;

        public override bool CanPaste(IViewData viewData)
        {
            return viewData is SpeechViewData;
        }

        public override void Paste(IViewData viewData)
        {

            var oMixerViewData = viewData as SpeechViewData;
            // Unlike the other Paste methods here, a null or wrong-typed argument is ignored and
            // nothing changes.
            if (oMixerViewData != null)
            {
                SpeechParam.BypassAll.Value = oMixerViewData.SpeechParam.BypassAll.Value;
                SpeechParam.Theshold.Value = oMixerViewData.SpeechParam.Theshold.Value;
                SpeechParam.MaxMicNum.Value = oMixerViewData.SpeechParam.MaxMicNum.Value;
                SpeechParam.RetryTime.Value = oMixerViewData.SpeechParam.RetryTime.Value;
                // Runs over this object's ChanSpeechList count, so the source list must be at
                // least as long.
                for (int i = 0; i < this.SpeechParam.ChanSpeechList.Count; i++)
                {
                    SpeechParam.ChanSpeechList[i].Bypass.Value = oMixerViewData.SpeechParam.ChanSpeechList[i].Bypass.Value;
                    SpeechParam.ChanSpeechList[i].IsAwayOpen.Value = oMixerViewData.SpeechParam.ChanSpeechList[i].IsAwayOpen.Value;
                    SpeechParam.ChanSpeechList[i].IsClose.Value = oMixerViewData.SpeechParam.ChanSpeechList[i].IsClose.Value;
                    SpeechParam.ChanSpeechList[i].Priority.Value = oMixerViewData.SpeechParam.ChanSpeechList[i].Priority.Value;
                }
                SpeechParam.BypassAll.Value = oMixerViewData.SpeechParam.BypassAll.Value;
            }
        }

        public override object Clone()
        {
            SpeechViewData vvd = new SpeechViewData();
            // Paste fills the new object's own default Speech parameters, while InputChanName is
            // not copied.
            vvd.Paste(this);
            return vvd;
        }
    }

    
    
}
