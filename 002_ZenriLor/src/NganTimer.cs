/*
 * A System.Timers.Timer that carries per-timer data: a fixed-size array of object slots, an
 * IPAddress and a timeout count that defaults to 4. The slot accessors reject out-of-range indexes
 * instead of throwing.
 */
using System.Timers;
using System.ComponentModel;
using System.Net;

namespace ZenriLor
{
    [ToolboxItem(false)]  
    public class NganTimer : System.Timers.Timer
    {
        private  object[]	paramobjs;

        private IPAddress paramstr;

        public  int TimeoutCount = 4;

        public  NganTimer()
        {
            // The parameterless timer gets exactly one slot, so only index 0 is usable.
            paramobjs = new object[1];
        }

        public  NganTimer(double interval, uint maxparams) :base(interval)
        {
            paramobjs = new object[maxparams];
        }

        public NganTimer(double interval, int timeoutCount, uint maxparams)
            : base(interval)
        {
            paramobjs = new object[maxparams];
            // Only values from 1 to 99 replace the default; 0, negatives and anything from 100 up
            // keep 4.
            if( 0 < timeoutCount && timeoutCount < 100 )
                TimeoutCount = timeoutCount;
        }

        /// <summary>
        /// Returns null both for an empty slot and for a bad index, so callers can't tell those
        /// cases apart.
        /// </summary>
        public  object GetParamObject(int index)
        {
            if ( index >= paramobjs.Length || index < 0 )
                return null;
            return paramobjs[index];
        }

        public bool SetParamObject(int index,object val)
        {
            if (index >= paramobjs.Length || index < 0)
                return false;
            paramobjs[index] = val;
            return true;
        }
        public IPAddress ParamString
        {
            get { return paramstr; }
            set { paramstr = value; }
        }
    }
}
