/*
 * Links an INotifyValue to the parameter that owns it and to where its field sits in the device
 * struct. StructFieldInfo holds the field name and index, the list index path and display options.
 * Both classes compare by that position rather than by the current value, so two entries match
 * when they address the same struct field.
 */
using System;
using Smart.Basic.DspParams;

namespace Smart.Basic
{
    /// <summary>
    /// 编译属性到结构体的通道的关系
    /// </summary>
    public class NotifyValueInfo
    {
        public INotifyValue Value { get; set; }

        public BaseParam Param { get; set; }

        public StructFieldInfo FieldInfo { get; set; }

        public NotifyValueInfo(INotifyValue value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Equal when both have no Param, or both have Params with the same CompileIndex, and their
        /// FieldInfo objects are equal; the held value is not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is NotifyValueInfo))
            {
                return false;
            }
            NotifyValueInfo v = obj as NotifyValueInfo;
            if ((Param == null && v.Param != null) || (Param != null && v.Param == null))
            {
                return false;
            }
            if (v.Param != null && Param.CompileIndex != v.Param.CompileIndex)
            {
                return false;
            }
            return FieldInfo != null && FieldInfo.Equals(v.FieldInfo);
        }

        /// <summary>
        /// Expects Param, FieldInfo and Value.Value to be set, and gives text in the form
        /// Name.FieldName:value.
        /// </summary>
        public override string ToString()
        {
            return Param.Name + "." + FieldInfo.FieldName + ":" + this.Value.Value.ToString();
        }

    }

    /// <summary>
    /// 表示通道结构体的信息
    /// </summary>
    public class StructFieldInfo
    {
        public StructFieldInfo()
        {
        }

        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 在结构体中的序号
        /// </summary>
        public uint FieldIndex { get; set; }

        /// <summary>
        /// 同参数在结构体中的类
        /// </summary>
        public CompileFiledType Type { get; set; }

        /// <summary>
        /// 当该参数未数组型表示，在数组中的索引
        /// </summary>
        public int[] ItemIndexs { get; set; }
        /// <summary>
        /// 是否不发送到设备
        /// </summary>
        public bool NotSendToDevice { get; set; }
        public int DisplayDecimalOffset = -1;//显示的位数

        /// <summary>
        /// 判断该参数是否等于以前的通道
        /// </summary>
        public override bool Equals(object obj)
        {
            // Requires exactly the same runtime type, not just a StructFieldInfo.
            if (null == obj || GetType() != obj.GetType())
            {
                return false;
            }
            StructFieldInfo p = (obj as StructFieldInfo);
            // Index paths must both be null, or have the same length and elements; [1,0] matches
            // [1,0], but [1] does not match [1,0].
            if ((ItemIndexs == null && p.ItemIndexs != null) || (ItemIndexs != null && (p.ItemIndexs == null || ItemIndexs.Length != p.ItemIndexs.Length)))
            {
                return false;
            }
            if (ItemIndexs != null)
            {
                for (int i = 0; i < ItemIndexs.Length; i++)
                {
                    if (ItemIndexs[i] != p.ItemIndexs[i])
                    {
                        return false;
                    }
                }
            }
            // Every descriptive property takes part, including the display offset and
            // NotSendToDevice.
            return FieldName == p.FieldName && FieldIndex == p.FieldIndex && Type == p.Type && DisplayDecimalOffset == p.DisplayDecimalOffset
                && NotSendToDevice == p.NotSendToDevice;
        }

        public override string ToString()
        {
            return FieldName + "[" + FieldIndex + "]";
        }

    }
}
