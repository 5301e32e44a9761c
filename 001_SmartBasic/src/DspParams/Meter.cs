/*
 * Holds level-meter display state. Setting LevelInNumStr parses a comma-separated list of integers
 * into LevelInNum. It then rebuilds LevelValue with one meter per entry, each ranged -60 to 24 and
 * starting at -60. Only InputNum goes into Meter_t; LevelValue is marked NotSendToDevice, and
 * FillParams resets every level meter to its min bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ZenriLor.Topo_S;
using ZenriLor;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(Meter_t))]
    public class Meter : BaseParam
    {
        /// <summary>
        /// 输入电平
        /// </summary>
        public int[] LevelInNum;
        /// <summary>
        /// 输入电平
        /// </summary>
        public string LevelInNumStr
        {
            // Example: "3,5,,7" gives [3, 5, 7], since empty entries are dropped, and then three
            // meters. A null value throws. A non-integer entry makes Convert.ToInt32 throw before
            // LevelInNum or LevelValue change.
            set
            {
                string[] temp = value.Split(new char[]{ ',' }, StringSplitOptions.RemoveEmptyEntries);
                LevelInNum = temp.Select(i => Convert.ToInt32(i)).ToArray();

                LevelValue.Clear();
                for(int i = 0; i < LevelInNum.Length;i++)
                {
                    NotifyValue<float> notifyVal = new NotifyValue<float>()
                    {
                        max = 24,
                        min = -60,
                        Value = -60,
                    };

                    LevelValue.Add(notifyVal);
                }
            }
        }

        /// <summary>
        /// 输入路数
        /// </summary>
        public NotifyValue<uint> InputNum = new NotifyValue<uint>();

        /// <summary>
        /// 检测类型，PRE or POST
        /// </summary>
        public NotifyValue<MeterType> Type = new NotifyValue<MeterType>();

        /// <summary>
        /// 电平值
        /// </summary>
        [Compile(NotSendToDevice = true)]
        public List<NotifyValue<float>> LevelValue = new List<NotifyValue<float>> ();
        public Meter()
        {
           
        }
        /// <summary>
        /// No setup is done here; the level meters are created by LevelInNumStr.
        /// </summary>
        public override void InitParam()
        {
            
        }

        /// <summary>
        /// A null LevelInNum on the source stays null in the copy. Each level meter is cloned, so the copy does
        /// not share meter objects with the source.
        /// </summary>
        protected Meter(Meter param):base(param)
        {
            this.Type.Value = param.Type.Value;
            this.InputNum.Value = param.InputNum.Value;
            this.LevelInNum = param.LevelInNum == null ? null : param.LevelInNum.ToArray();
            foreach(var item in param.LevelValue)
            {
                this.LevelValue.Add(item.Clone() as NotifyValue<float>);
            }
        }
        public override object Clone()
        {
            return new Meter(this);
        }

        public override object FillAudioStruct()
        {
            Meter_t AudioStruct = new Meter_t()
            {
                InputNum = Convert.ToByte(this.InputNum.Value),
            };
            return AudioStruct;
        }

        public override void FillParams(object Aud_struct)
        {
            Meter_t AudioStruct = (Meter_t)Aud_struct;
            this.InputNum.Value = Convert.ToUInt32(AudioStruct.InputNum);
          
            for (int i = 0; i < LevelValue.Count; i++)
            {
                LevelValue[i].Value = LevelValue[i].min;
            }
         

        }
    }
}
