/*
 * Holds a channel group, meaning a name, gain, mute, step, type and one membership flag per input
 * channel, and converts it to and from GroupCtrl_t. The membership list has one flag for every
 * analog and digital input channel that BasicConfig allows. The name goes out as UTF-8 bytes and
 * comes back with NUL padding trimmed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static ZenriLor.Topo_S;
using Smart.Basic.Configuration;

namespace Smart.Basic.DspParams
{
    [RelaType(typeof(GroupCtrl_t))]
    public class Grouper : BaseParam
    {
        [Compile(StructFieldIndex = 128)]
        public NotifyValue<int> ChanType = new NotifyValue<int>();

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<string> GroupName = new NotifyValue<string>();

        [Compile(StructFieldIndex = 2)]
        public NotifyValue<int> Gain = new NotifyValue<int>();

        [Compile(StructFieldIndex = 1)]
        public List<NotifyValue<bool>> ChanValueList = new List<NotifyValue<bool>>();

        [Compile(StructFieldIndex = 4)]
        public NotifyValue<bool> Mute = new NotifyValue<bool>();

        [Compile(StructFieldIndex = 5)]
        public NotifyValue<int> Step = new NotifyValue<int>();

        public Grouper()
        {
        }

        /// <summary>
        /// Gain ranges from -8400 to 0 and ChanType from 0 to 1. The membership list is replaced
        /// with a new one, so any earlier list object is dropped.
        /// </summary>
        public override void InitParam()
        {
            Gain.Max = 0;
            Gain.Min = -8400;
            Gain.Value = 0;

            ChanType.Min = 0;
            ChanType.Max = 1;
            ChanType.Value = 0;

            Mute.Value = false;

            GroupName.Value = "";

            ChanValueList = new List<NotifyValue<bool>>();
            // This creates one flag per channel slot, MaxInChannelCount + MaxInDigitalChannelCount
            // in total, and every flag starts as false.
            for (int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++)
            {
                ChanValueList.Add(new NotifyValue<bool>());
                ChanValueList[i].Min = false;
                ChanValueList[i].max = true;
                ChanValueList[i].Value = false;
            }
        }

        /// <summary>
        /// InitParam builds the membership list before SetParamValue indexes into it. Without that
        /// step the list would be empty and no flags would be copied.
        /// </summary>
        public Grouper(Grouper param)
            : base(param)
        {
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            Grouper spParam = param as Grouper;
            GroupName.Value = spParam.GroupName.Value;
            this.Gain.Value = spParam.Gain.Value;
            Mute.Value = spParam.Mute.Value;
            // The loop runs over this instance's list count, so the source list needs at least
            // that many entries.
            for (int i = 0; i < ChanValueList.Count; i++)
            {
                ChanValueList[i].Value = spParam.ChanValueList[i].Value;
            }
            ChanType.Value = spParam.ChanType.Value;
            Step.Value = spParam.Step.Value;
        }

        public override object Clone()
        {
            return new Grouper(this);
        }

        public override object FillAudioStruct()
        {
            GroupCtrl_t audioStruct = new GroupCtrl_t(1);
            audioStruct.gainValue = Gain.Value;
            audioStruct.type = ChanType.Value;

            audioStruct.Mute = Convert.ToByte(Mute.Value);
            audioStruct.step = Step.Value;
            // The name is encoded as UTF-8 and copied up to the length of the name buffer, and
            // longer names are cut. For example, a 40-byte name in a 32-byte buffer keeps its
            // first 32 bytes.
            byte[] newbyte = Encoding.UTF8.GetBytes(GroupName.Value);
            Array.Copy(newbyte, audioStruct.name, Math.Min(newbyte.Length, audioStruct.name.Length));

            // Each channel flag becomes one procID byte, 1 for member and 0 otherwise. procID must
            // have at least as many entries as ChanValueList.
            for (int i = 0; i < ChanValueList.Count; i++)
            {
                audioStruct.procID[i] = Convert.ToByte(ChanValueList[i].Value);
            }

            return audioStruct;
        }

        public override void FillParams(object Aud_struct)
        {
            GroupCtrl_t group = (GroupCtrl_t)Aud_struct;
            Gain.Value = group.gainValue;
            // Trim('\0') removes NUL characters at both ends, so the padding left after a short
            // name disappears.
            GroupName.Value = Encoding.UTF8.GetString(group.name).Trim('\0');
            for (int i = 0; i < ChanValueList.Count; i++)
            {
                // Any nonzero procID byte marks the channel as a member.
                ChanValueList[i].Value = Convert.ToBoolean(group.procID[i]);
            }
            ChanType.Value = group.type;
            Mute.Value = Convert.ToBoolean(group.Mute);

            Step.Value = group.step;
        }
    }
}
