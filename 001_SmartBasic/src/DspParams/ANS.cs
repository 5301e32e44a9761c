/*
 * Keeps ANS settings as notify values and converts them to and from ANS_t. ByPass, Level and
 * Dynamics are compiled into struct fields 1 to 3. The two meter values stay local, with a range
 * of -6000 to 2400. Clone goes through the copy constructor, which copies values through
 * SetParamValue.
 */
using System;
using System.ComponentModel;
using static ZenriLor.Topo_S;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(ANS_t))]
    public class ANS:BaseParam
    {
        [Compile(StructFieldIndex = 1)]
        public NotifyValue<bool> ByPass = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Level = new NotifyValue<int>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<int> Dynamics = new NotifyValue<int>();

        public NotifyValue<int> InputMeter = new NotifyValue<int>();
        public NotifyValue<int> OuputMeter = new NotifyValue<int>();

        public ANS() { }

        /// <summary>
        /// Defaults are bypassed, Level 2 in the range 1 to Int32.MaxValue, Dynamics 0 in the range
        /// 0 to 15, and both meters at their -6000 floor.
        /// </summary>
        public override void InitParam()
        {
            ByPass.Value = true;

            Level.Max = Int32.MaxValue;
            Level.Min = 1;
            Level.Value = 2;

            Dynamics.Max = 15;
            Dynamics.Min = 0;
            Dynamics.Value = 0;

            InputMeter.Max = 2400;
            InputMeter.Min = -6000;
            InputMeter.Value = -6000;

            OuputMeter.Max = 2400;
            OuputMeter.Min = -6000;
            OuputMeter.Value = -6000;
        }
        void Bypass_PropertyChanging(object sender, PropertyChangedEventArgs e)
        {
        }

        public ANS(ANS param):base(param)
        {
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            ANS ans = param as ANS;

            ByPass.Value = ans.ByPass.Value;

            ParamValue(ans);
        }
        /// <summary>
        /// Unlike SetParamValue, this copies only Level and Dynamics and leaves ByPass unchanged;
        /// param must be an ANS.
        /// </summary>
        public void SetParam(BaseParam param)
        {
            ANS ans = param as ANS;
            ParamValue(ans);
        }

        void ParamValue(ANS ans)
        {
            Level.Value = ans.Level.Value;
            Dynamics.Value = ans.Dynamics.Value;
        }
        public override object Clone()
        {
            return new ANS(this);
        }

        /// <summary>
        /// A true ByPass becomes byte 1 and false becomes 0; the meters are not written.
        /// </summary>
        public override object FillAudioStruct()
        {
            return new ANS_t(1)
            {
                ByPass = Convert.ToByte(ByPass.Value),
                Level = Level.Value,
                Dynamics = Dynamics.Value
            };
        }

        /// <summary>
        /// Aud_struct must be a boxed ANS_t or the cast throws; any nonzero ByPass byte reads back
        /// as true.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            ZenriLor.Topo_S.ANS_t ANS = (ZenriLor.Topo_S.ANS_t)Aud_struct;
            ByPass.Value = Convert.ToBoolean(ANS.ByPass);
            Level.Value = ANS.Level;
            Dynamics.Value = ANS.Dynamics;
        }
    }
}
