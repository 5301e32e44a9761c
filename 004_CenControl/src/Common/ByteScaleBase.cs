/*
 * Models one editable parameter of a processor block: its current value, allowed range, position
 * (offset and column span), data type, read/write mode, control kind, labels and flags, plus the
 * raw bytes behind the value. OneByteScale keeps a single byte in v1. MultBytesScale turns a
 * 16-bit value into a four-digit hex string through DataConvert and stores the high byte in v1 and
 * the low byte in v2. Each constructor fills the type-specific fields and calls Init for the
 * shared ones.
 */
using System;
using System.Windows.Forms;
namespace CenControl.Common
{
    
    public class ByteScaleBase
    {
        public event System.EventHandler NotifyValueDataChange;
        public UV v1 { get; protected set; }
        public float Value { get; set; }
        public float Min { get; protected set; }
        public float Max { get; protected set; }
        public int Offset { get; protected set; }
        public int ColumnSpan { get; protected set; }
        public EmDataType DataType { get; protected set; }
        public EmDataReadWrite DataReadWrite { get; protected set; }
        public EmControlType ControlType { get; protected set; }
        public int DecimalPlaces { get; protected set; }
        public Control control { get; set; }
        public string TitleText { get; set; }
        public string TipText { get; set; }
        public bool IsBiggerNumber { get; set; }//且该值为Short类型
        public bool IsConflict { get; set; }//冲突标记：如果为true,则加以标记让运用者知道
        public string ErrorMsg { get; set; }//冲突时提示运用者的错误原因
        public bool IsDisable { get; set; }//是否禁用
        public bool IsAdjust { get; set; }//该项是否决定其他项目的数值
        /// <summary>
        /// Sets the shared fields and always resets DataReadWrite to ReadWrite, so any constructor
        /// that takes a read/write mode must assign it after this call.
        /// </summary>
        protected virtual void Init(float min, float max, int offset, int columnSpan, EmControlType controlType, string _text, string _tipText, int decimalPlaces)
        {
            Min = min;
            Max = max;
            Offset = offset;
            ColumnSpan = columnSpan;
            DataReadWrite = EmDataReadWrite.ReadWrite;
            ControlType = controlType;
            TitleText = _text;
            TipText = _tipText;
            DecimalPlaces = decimalPlaces;
        }
    }
    public class OneByteScale : ByteScaleBase
    {
        /// <summary>
        /// Only this overload sets the conflict flag and message; IsDisable and IsAdjust keep their
        /// default false.
        /// </summary>
        public OneByteScale(byte _v1, int min, int max, int offset, int columnSpan, EmControlType controlType, string _text, string _tipText, bool _isConflit, string _errorMsg)
            : base()
        {
            v1 = new UV { V_255 = _v1 };
            this.Value = (byte)_v1;
            DataType = EmDataType.BYTE;
            IsConflict = _isConflit;
            ErrorMsg = _errorMsg;
            Init(min, max, offset, columnSpan, controlType, _text, _tipText, 0);
        }
        /// <summary>
        /// Only this overload sets IsDisable and IsAdjust; IsConflict stays false and ErrorMsg
        /// stays null.
        /// </summary>
        public OneByteScale(byte _v1, int min, int max, int offset, int columnSpan, EmDataReadWrite dataReadWrite, EmControlType controlType, string _text, string _tipText, bool _isDisable, bool _isAdjust)
            : base()
        {
            v1 = new UV { V_255 = _v1 };
            this.Value = (byte)_v1;
            DataType = EmDataType.BYTE;
            Init(min, max, offset, columnSpan, controlType, _text, _tipText, 0);
            DataReadWrite = dataReadWrite;
            IsDisable = _isDisable;
            IsAdjust = _isAdjust;
        }
    }
    public class MultBytesScale : ByteScaleBase
    {
        public UV v2 { get; set; }
        public MultBytesScale(short sValue, int min, int max, int offset, int columnSpan, EmDataReadWrite dataReadWrite, EmControlType controlType, string _text, string _tipText, int DecimalPlaces, bool isBiggerNumber)
            : base()
        {
            IsBiggerNumber = isBiggerNumber;
            this.Value = sValue;
            DataType = EmDataType.SHORT;
            // Example: sValue -2 gives "FFFE", so v1 gets 0xFF and v2 gets 0xFE; sValue 300 gives
            // "012C", so v1 gets 0x01 and v2 gets 0x2C.
            string shortHex = DataConvert.ShortToHex(sValue);
            v1 = new UV { V_255 = DataConvert.HexToByte(shortHex.Substring(0, 2)) };
            v2 = new UV { V_255 = DataConvert.HexToByte(shortHex.Substring(2)) };
            Init(min, max, offset, columnSpan, controlType, _text, _tipText, DecimalPlaces);
            DataReadWrite = dataReadWrite;
        }
        /// <summary>
        /// Unlike the first overload, this one and the ushort one take no read/write mode, so
        /// DataReadWrite stays ReadWrite from Init and IsBiggerNumber stays false.
        /// </summary>
        public MultBytesScale(float fValue, float min, float max, int offset, int columnSpan, EmControlType controlType, string _text, string _tipText, int DecimalPlaces)
            : base()
        {
            DataType = EmDataType.SHORT;
            // Value keeps the full float, but the bytes come from the truncated short: 12.7 keeps
            // Value 12.7 while v1 gets 0x00 and v2 gets 0x0C.
            short sValue = (short)fValue;
            this.Value = fValue;
            string shortHex = DataConvert.ShortToHex(sValue);
            v1 = new UV { V_255 = DataConvert.HexToByte(shortHex.Substring(0, 2)) };
            v2 = new UV { V_255 = DataConvert.HexToByte(shortHex.Substring(2)) };
            Init(min, max, offset, columnSpan, controlType, _text, _tipText, DecimalPlaces);
        }
        /// <summary>
        /// Same high/low split as the short overloads, but unsigned: 65535 gives "FFFF" and 256
        /// gives "0100".
        /// </summary>
        public MultBytesScale(ushort uValue, float min, float max, int offset, int columnSpan, EmControlType controlType, string _text, string _tipText, int DecimalPlaces)
            : base()
        {
            DataType = EmDataType.USHORT;
            ushort sValue = uValue;
            this.Value = uValue;
            string shortHex = DataConvert.UShortToHex(sValue);
            v1 = new UV { V_255 = DataConvert.HexToByte(shortHex.Substring(0, 2)) };
            v2 = new UV { V_255 = DataConvert.HexToByte(shortHex.Substring(2)) };
            Init(min, max, offset, columnSpan, controlType, _text, _tipText, DecimalPlaces);
        }
    }
}
