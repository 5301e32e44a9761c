/*
 * Base class for parameter objects that mirror a device struct and keep its raw bytes in
 * BytesData, with subclasses implementing FillAudioStruct and FillParams. InitCompileDic uses
 * reflection to walk members tagged with CompileAttribute. It flattens nested NotifyData objects
 * and lists into NotifyValueInfo entries, each carrying the struct field index and the index path
 * to the value. GetSyncType decides how each member is walked, and GetDiff finds the changed byte
 * span between two byte images.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
    [Serializable]
    public abstract class NotifyData : IDisposable
    {
        [Browsable(false)]
        public string Path { get; set; }
        /// <summary>
        /// Raw byte image of the related struct. UpdateByteDataFromDevice writes into it in place,
        /// so it must already be allocated at full length.
        /// </summary>
        public byte[] BytesData;

        public NotifyData()
        {
        }

        public abstract object FillAudioStruct();


        [Browsable(false)]
        public Type StructType
        {
            get
            {
                // Inherited attributes count too; the first RelaTypeAttribute wins, and null means
                // none is declared.
                var atts = GetType().GetCustomAttributes(typeof(RelaTypeAttribute), true) as RelaTypeAttribute[];
                if (atts.Length > 0)
                {
                    return atts[0].RelativeStruct;
                }
                return null;
            }
        }

        /// <summary>
        /// Classifies by the value held. An INotifyValue holding null, a string or a value type is
        /// SimpleObj, and any NotifyData is ComplexObj. A non-empty list is judged by its first
        /// element only: a list of simple values is SimpleCollection, and a list of NotifyData or
        /// of simple-value lists is ComplexCollection. Empty lists, null and anything else give
        /// None, and InitCompileDic skips them.
        /// </summary>
        public static SyncType GetSyncType(Object obj)
        {
            if (obj is INotifyValue)
            {
                if ((obj as INotifyValue).Value == null || (obj as INotifyValue).Value is String || (obj as INotifyValue).Value.GetType().IsValueType)
                {
                    return SyncType.SimpleObj;
                }
            }
            if (obj is NotifyData)
            {
                return SyncType.ComplexObj;
            }
            if (obj is IList && (obj as IList).Count > 0)
            {
                IEnumerator e = (obj as IList).GetEnumerator();
                e.MoveNext();
                var NewReType = GetSyncType(e.Current);
                switch (NewReType)
                {
                    case SyncType.SimpleObj:
                        return SyncType.SimpleCollection;
                    case SyncType.ComplexObj:
                    case SyncType.SimpleCollection:
                        return SyncType.ComplexCollection;
                }
            }
            return SyncType.None;
        }

        public abstract void FillParams(object Aud_struct);


        /// <summary>
        /// 获取该成员的编译属性
        /// </summary>
        private CompileAttribute GetCompile(MemberInfo item)
        {
            if (item == null)
            {
                return null;
            }
            var items = item.GetCustomAttributes(typeof(CompileAttribute), true);
            if (items.Length > 0)
            {
                return items[0] as CompileAttribute;
            }
            return null;
        }


        /// <summary>
        /// 获取参数列表
        /// </summary>
        protected List<NotifyValueInfo> InitCompileDic(List<int> itemIndexList, CompileFiledType parentType)
        {
            var notifyValueList = new List<NotifyValueInfo>();
            // Only public fields and properties are found, and fields are visited before
            // properties.
            var fileds = GetType().GetFields();
            var properties = GetType().GetProperties();
            var members = new List<MemberInfo>();
            members.AddRange(fileds.Cast<MemberInfo>());
            members.AddRange(properties.Cast<MemberInfo>());

            //遍历该对象的编译属性
            foreach (var item in members)
            {
                var att = GetCompile(item);
                if (att != null)
                {
                    Object obj = null;
                    if (item is FieldInfo)
                    {
                        obj = (item as FieldInfo).GetValue(this);
                    }
                    else if (item is PropertyInfo)
                    {
                        obj = (item as PropertyInfo).GetValue(this, null);
                    }

                    switch (GetSyncType(obj))
                    {
                        case SyncType.SimpleObj:
                            var n = new NotifyValueInfo(obj as INotifyValue);
                            n.FieldInfo = new StructFieldInfo()
                            {
                                Type = parentType,
                                FieldIndex = att.StructFieldIndex,
                                FieldName = item.Name,
                                ItemIndexs = itemIndexList.ToArray(),
                                DisplayDecimalOffset = att.DisplayDecimalOffset,
                                NotSendToDevice = att.NotSendToDevice
                            };
                            notifyValueList.Add(n);
                            break;
                        case SyncType.ComplexObj:
                            // A nested object keeps the same index path and parent type, so its
                            // values look like direct members of this one.
                            notifyValueList.AddRange((obj as NotifyData).InitCompileDic(itemIndexList, parentType));
                            break;
                        case SyncType.SimpleCollection:
                            int i = 0;
                            foreach (var eitem in (obj as IList))
                            {
                                var tmp = new NotifyValueInfo(eitem as INotifyValue);
                                var tmpIndex = new List<int>(itemIndexList);
                                tmpIndex.Add(i);
                                tmp.FieldInfo = new StructFieldInfo()
                                {
                                    Type = CompileFiledType.Collection,
                                    FieldIndex = att.StructFieldIndex,
                                    FieldName = item.Name,
                                    ItemIndexs = tmpIndex.ToArray(),
                                    DisplayDecimalOffset = att.DisplayDecimalOffset,
                                    NotSendToDevice = att.NotSendToDevice
                                };
                                notifyValueList.Add(tmp);
                                i++;
                            }
                            break;
                        case SyncType.ComplexCollection:
                            i = 0;
                            foreach (var eitem in (obj as IList))
                            {
                                var tmpIndexList = new List<int>(itemIndexList);
                                tmpIndexList.Add(i);
                                if (eitem is NotifyData)
                                {
                                    // List elements that are NotifyData recurse with type
                                    // Collection and with their position appended to the path.
                                    notifyValueList.AddRange((eitem as NotifyData).InitCompileDic(tmpIndexList, CompileFiledType.Collection));
                                }
                                else if (eitem is IList)
                                {
                                    int j = 0;
                                    foreach (var sitem in (eitem as IList))
                                    {
                                        var sv = new NotifyValueInfo(sitem as INotifyValue);
                                        var svIndex = new List<int>(tmpIndexList);
                                        svIndex.Add(j);
                                        sv.FieldInfo = new StructFieldInfo()
                                        {
                                            Type = CompileFiledType.Collection,
                                            FieldIndex = att.StructFieldIndex,
                                            FieldName = item.Name,
                                            ItemIndexs = svIndex.ToArray(),
                                            DisplayDecimalOffset = att.DisplayDecimalOffset,
                                            NotSendToDevice = att.NotSendToDevice
                                        };
                                        notifyValueList.Add(sv);
                                        j++;
                                    }
                                }
                                i++;
                            }
                            break;
                    }
                }
            }
            return notifyValueList;
        }

        /// <summary>
        /// 更新byteData数据，用于保存最新的同步设备里的数据
        /// </summary>
        public void UpdateByteDataFromDevice(int offset, byte[] data, int length)
        {
            Array.Copy(data, 0, BytesData, offset, length);
        }

        /// <summary>
        /// 找到新数据和旧数据不同的片段,缺点：效率较低旧数据和新数据的长度相同
        /// </summary>
        public void GetDiff(byte[] oldBytes, byte[] data, ref int offset, ref byte[] diffdata)
        {
            List<int> off = new List<int>();
            List<int> len = new List<int>();
            int of = 0;
            int le = 0;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != oldBytes[i])
                {
                    of = i;
                    for (; i < data.Length; i++)
                    {
                        if (data[i] != oldBytes[i])
                        {
                            le++;
                        }
                        else
                        {
                            off.Add(of);
                            len.Add(le);
                            le = 0;
                            break;
                        }
                    }
                    // Records a run that reaches the end of data, where the inner loop ends
                    // without meeting an equal byte.
                    if (le > 0)
                    {
                        off.Add(of);
                        len.Add(le);
                        le = 0;
                    }
                }
            }
            if (off.Count > 0)
            {
                offset = off[0];
                // Span length is the start of the last run minus the start of the first run, plus
                // the length of the last run.
                int Length = off[off.Count - 1] - off[0] + len[len.Count - 1];
                diffdata = new byte[Length];
                Array.Copy(data, off[0], diffdata, 0, Length);
            }
        }

        public void Dispose()
        {
        }

    }
}
