/*
 * Bundles the target, channel number, IsPhan flag, algorithm and talk flags that the talk get and
 * set params read when they build their structs.
 */
using System;
using System.Linq;
using ZenriLor;

namespace Smart.Basic.Command
{
    public class MicFuncObj : ICloneable
    {
        public Shingle.TargetDev TargetDev { get; set; }
        public UInt16 ChannelNum { get; set; }
        public bool IsPhan { get; set; }
        public Algorithm Algo { get; set; }

        public bool[] IsTalks 
        {
            get;
            set;
        }

        public MicFuncObj() { }

        public MicFuncObj(Shingle.TargetDev target, bool isPhan, UInt16 chanNum,Algorithm algo, params bool[] isTalks)
        {
            this.TargetDev = target;
            this.ChannelNum = chanNum;
            this.IsPhan = isPhan;
            this.IsTalks = isTalks;
            this.Algo = algo;
        }

        public object Clone()
        {
            // IsTalks is copied with ToArray, so a clone gets its own array while TargetDev stays
            // shared. An object made with the empty constructor has no IsTalks, so Clone throws on
            // it.
            return new MicFuncObj(this.TargetDev, this.IsPhan, this.ChannelNum, this.Algo, this.IsTalks.ToArray());
        }
    }
}
