/*
 * Holds the feedback suppressor settings, including sixteen slots that each have a howling type,
 * frequency, depth and width. It converts them to and from the AFC_t struct. InitParam must run
 * before the slot arrays are used, because their elements stay null until it creates them.
 * FillParams screens every incoming struct value and replaces out-of-range ones with fixed
 * fallbacks instead of copying them.
 */
using System;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(AFC_t))]
    public class AFC : BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<byte> OctOption = new NotifyValue<byte>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<byte> FilterNum = new NotifyValue<byte>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<int> Locked = new NotifyValue<int>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> ClearFilter = new NotifyValue<int>();

        /// <summary>
        /// These four arrays are parallel: index i in each one describes the same howling slot,
        /// from 0 to 15.
        /// </summary>
        [Compile(StructFieldIndex = 6)]
        public NotifyValue<AfcHowlingType>[] howlingType = new NotifyValue<AfcHowlingType>[16];

        [Compile(StructFieldIndex = 7)]
        public NotifyValue<int>[] HowlingFreq = new NotifyValue<int>[16];

        [Compile(StructFieldIndex = 9)]
        public NotifyValue<int>[] HowlingWidth = new NotifyValue<int>[16];

        [Compile(StructFieldIndex = 8)]
        public NotifyValue<int>[] HowlingDepth = new NotifyValue<int>[16];

        [Compile(StructFieldIndex = 10)]
        public NotifyValue<int> MaxDepthLimit = new NotifyValue<int>();

        [Compile(StructFieldIndex=11)]
        public NotifyValue<int> MaxWidthLimit = new NotifyValue<int>();

        /// <summary>
        /// This field has no Compile attribute, yet it is still copied in ParamValue and moved
        /// through the struct's howlingMask field.
        /// </summary>
        public NotifyValue<int> HowlingMask = new NotifyValue<int>();


        public AFC()
        {

        }

        /// <summary>
        /// This sets the scalar defaults and ranges, then fills all sixteen slot positions. Slot
        /// ranges are frequency 2000..2000000, depth -3000..0 and width 10..6000.
        /// </summary>
        public override void InitParam()
        {
            ByPass.Value = true;

            OctOption.Value = 0;

            FilterNum.Value = 0;

            Locked.Value = 0;

            ClearFilter.Value = 0;

            MaxDepthLimit.Value = 0;

            MaxWidthLimit.Value = 0;

            ClearFilter.Max = 2000000;

            MaxDepthLimit.Min = -2000;
            MaxDepthLimit.Max = 0;

            MaxWidthLimit.Min = 1;
            MaxWidthLimit.Max = 1000;

            HowlingMask.Max = Int32.MaxValue;

            // The array fields start with sixteen null entries, so this loop is what gives each
            // slot its NotifyValue objects.
            for (int i = 0; i < 16; i++)
            {
                howlingType[i] = new NotifyValue<AfcHowlingType>();
                HowlingFreq[i] = new NotifyValue<int>();
                HowlingWidth[i] = new NotifyValue<int>();
                HowlingDepth[i] = new NotifyValue<int>();

                HowlingFreq[i].Max = 2000000;
                HowlingFreq[i].Min = 2000;
                HowlingDepth[i].Min = -3000;
                HowlingDepth[i].Max = 0;
                HowlingWidth[i].Max = 6000;
                HowlingWidth[i].Min = 10;
            }
        }

        /// <summary>
        /// InitParam runs first so the slot arrays hold objects before ParamValue writes into them.
        /// With the order reversed, the first howlingType[i].Value assignment would throw
        /// NullReferenceException.
        /// </summary>
        public AFC(AFC param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            AFC afcparam = param as AFC;
            ByPass.Value = afcparam.ByPass.Value;
            ParamValue(afcparam);
        }

        /// <summary>
        /// This copies everything except ByPass. The argument must be an AFC, or the as-cast gives
        /// null and ParamValue throws.
        /// </summary>
        public void SetParam(BaseParam param)
        {
            AFC Param = param as AFC;
            ParamValue(Param);
        }

        private void ParamValue(AFC afc)
        {
            OctOption.Value = afc.OctOption.Value;
            FilterNum.Value = afc.FilterNum.Value;
            Locked.Value = afc.Locked.Value;
            ClearFilter.Value = afc.ClearFilter.Value;
            MaxDepthLimit.Value = afc.MaxDepthLimit.Value;
            MaxWidthLimit.Value = afc.MaxWidthLimit.Value;
            HowlingMask.Value = afc.HowlingMask.Value;
            for (int i = 0; i < 16; i++)
            {
                howlingType[i].Value = afc.howlingType[i].Value;
                HowlingFreq[i].Value = afc.HowlingFreq[i].Value;
                HowlingDepth[i].Value = afc.HowlingDepth[i].Value;
                HowlingWidth[i].Value = afc.HowlingWidth[i].Value;
    
            }
        }

        public override object Clone()
        {
            return new AFC(this);
        }

 

        /// <summary>
        /// Each slot's AfcHowlingType is narrowed to a byte. ByPass becomes 1 or 0.
        /// </summary>
        public override object FillAudioStruct()
        {
            AFC_t audiostruct = new AFC_t();

            audiostruct.ByPass = Convert.ToByte(ByPass.Value);
            audiostruct.ClearFilter = ClearFilter.Value;
            audiostruct.maxDepthLimit = MaxDepthLimit.Value;
            audiostruct.maxWidthLimit = MaxWidthLimit.Value;
            audiostruct.howlingMask = HowlingMask.Value;
            for (int i = 0; i < 16; i++)
            {
                audiostruct.howlingType[i] = (byte)howlingType[i].Value;
                audiostruct.howlingFreq[i] = HowlingFreq[i].Value;
                audiostruct.howlingDepth[i] = HowlingDepth[i].Value;
                audiostruct.howlingWidth[i] = HowlingWidth[i].Value;
            }
            audiostruct.Locked = Locked.Value;
            audiostruct.FilterNum = FilterNum.Value;
            audiostruct.OctOption = OctOption.Value;

            return audiostruct;
        }

        /// <summary>
        /// The argument must be a boxed AFC_t. HowlingMask and ByPass are taken as they are, and
        /// every other field is checked against a fixed range and replaced with a fallback if it
        /// falls outside.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            AFC_t aud = (AFC_t)Aud_struct;
            ByPass.Value = Convert.ToBoolean(aud.ByPass);
            HowlingMask.Value = aud.howlingMask;
            // Only 0..3 is kept. For example, an OctOption of 5 becomes 0.
            if (aud.OctOption > 3 || aud.OctOption < 0)
            {
                OctOption.Value = 0;
            }
            else
            {
                OctOption.Value = aud.OctOption;
            }
            // FilterNum accepts only 0 or 1, and anything else becomes 0.
            if (aud.FilterNum > 1 || aud.FilterNum < 0)
            {
                FilterNum.Value = 0;
            }
            else
            {
                FilterNum.Value = aud.FilterNum;
            }
            // Values outside 0..65535 are pinned to 65535. For example, 70000 is stored as 65535
            // and -1 also becomes 65535.
            if (aud.ClearFilter > 65535 || aud.ClearFilter < 0)
            {
                ClearFilter.Value = 65535;
            }
            else
            {
                ClearFilter.Value = aud.ClearFilter;
            }

            // A Locked byte of 255 is read as 0, and every other value is kept.
            if (aud.Locked == 255)
            {
                Locked.Value = 0;
            }
            else
            {
                Locked.Value = aud.Locked;
            }

            // Depths above 0 or below -2000 fall back to 0.
            if (aud.maxDepthLimit > 0 || aud.maxDepthLimit < -2000)
            {
                MaxDepthLimit.Value = 0;
            }
            else
            {
                MaxDepthLimit.Value = aud.maxDepthLimit;
            }

            // Widths outside 10..1000 fall back to 10. For example, a width of 5 becomes 10.
            if (aud.maxWidthLimit < 10 || aud.maxWidthLimit > 1000)
            {
                MaxWidthLimit.Value = 10;
            }
            else
            {
                MaxWidthLimit.Value = aud.maxWidthLimit;
            }

            for (int i = 0; i < 16; i++)
            {
                // Type codes above 3 fall back to AfcHowlingType.Dynam.
                if (aud.howlingType[i] > 3 || aud.howlingType[i] < 0)
                {
                    howlingType[i].Value = AfcHowlingType.Dynam;
                }
                else
                {
                    howlingType[i].Value = (AfcHowlingType)aud.howlingType[i];
                }

                // A frequency above 2000000 or below 0 becomes 0. For example, 2500000 is stored
                // as 0.
                if (aud.howlingFreq[i] > 2000000 || aud.howlingFreq[i] < 0)
                {
                    HowlingFreq[i].Value = 0;
                }
                else
                {
                    HowlingFreq[i].Value = aud.howlingFreq[i];
                }

                // A slot depth outside -3000..0 becomes 0.
                if (aud.howlingDepth[i] > 0 || aud.howlingDepth[i] < -3000)
                {
                    HowlingDepth[i].Value = 0;
                }
                else
                {
                    HowlingDepth[i].Value = aud.howlingDepth[i];
                }

                // A slot width outside 10..6000 becomes 10.
                if (aud.howlingWidth[i] > 6000 || aud.howlingWidth[i] < 10)
                {
                    HowlingWidth[i].Value = 10;
                }
                else
                {
                    HowlingWidth[i].Value = aud.howlingWidth[i];
                }
            }
        }
    }
}
