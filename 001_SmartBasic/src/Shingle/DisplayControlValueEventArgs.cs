/*
 * Event data pairing a control ID with an untyped value to show for that control.
 */
using System;

namespace Smart.Basic.Shingle
{
    public class DisplayControlValueEventArgs : EventArgs
    {
        public UInt16 ID;
        public object Value;

        public DisplayControlValueEventArgs(UInt16 cid, object value)
        {
            this.ID = cid;
            this.Value = value;
        }
    }
}
