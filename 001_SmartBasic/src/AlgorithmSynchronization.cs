/*
 * Keeps parameter objects in step with one source object. Synchronization stores the source and
 * targets and checks that every target has exactly the source's runtime type. It then collects, by
 * reflection, the INotifyValue objects reachable from the source's public fields marked with
 * CompileAttribute, and subscribes to their PropertyChanged. On any change, each target is
 * refreshed from the source. The handlers stay attached until UnHookEvents detaches them from the
 * collected list.
 */
using Smart.Basic.DspParams;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Smart.Basic
{
    public sealed class AlgorithmSynchronization
    {
        private BaseParam Sourec { get; set; }
        private BaseParam[] Destination { get; set; }
        private List<INotifyValue> NotifyValues { get; set; }

        /// <summary>
        /// Returns true only when the types match, marked fields exist and at least one notify
        /// value was found; otherwise nothing is hooked. Sourec and Destination are stored even
        /// when the result is false.
        /// </summary>
        public bool Synchronization(BaseParam sourec,params BaseParam[] destination)
        {
            Sourec = sourec;
            Destination = destination;
            if (IsRelation())
            {
                List<INotifyValue> notifyValues = new List<INotifyValue>();
                if (GetRelationNotifyValues(sourec, ref notifyValues))
                {
                    // Marked fields can exist yet yield no values, for example when all are null,
                    // so an empty list also counts as failure.
                    if(notifyValues.Count != 0)
                    {
                        NotifyValues = notifyValues;
                        HookEvents();
                        return true;
                    }
                }
            }
            return false;
        }

        public void UnHookEvents()
        {
            // NotifyValues stays null until a Synchronization call succeeds.
            if(NotifyValues == null) { return; }
            foreach (var item in NotifyValues)
            {
                item.PropertyChanged -= Item_PropertyChanged;
            }
            
        }

        private void HookEvents()
        {
            if (NotifyValues == null) { return; }
            foreach (var item in NotifyValues)
            {
                item.PropertyChanged += Item_PropertyChanged;
            }
        }

        /// <summary>
        /// Sender and e are ignored: a change on any collected value pushes the whole source to
        /// every target.
        /// </summary>
        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
           
            // Rechecked on each event because every Synchronization call overwrites Sourec and
            // Destination.
            if (!IsRelation()) { return; }
            foreach (var destination in Destination)
            {
                // AEC, AFC and ANS are refreshed through their own SetParam; every other type goes
                // through SetParamValue.
                if(destination is AEC)
                {
                    (destination as AEC).SetParam(Sourec);
                }
                else if (destination is AFC)
                {
                    (destination as AFC).SetParam(Sourec);
                }
                else if (destination is ANS)
                {
                    (destination as ANS).SetParam(Sourec);
                }
                else
                {
                    destination.SetParamValue(Sourec);
                }
                
            }
            
        }

        // 获取源实体所有关联的通知值
        private bool GetRelationNotifyValues(BaseParam sourec, ref List<INotifyValue> notifyValues)
        {
            Type sourecType = sourec.GetType();
            IEnumerable<FieldInfo> sourecTypeFields = GetFields(sourecType);

            if (sourecTypeFields.Count() == 0)
            {
                return false;
            }

            // Returns true once marked fields exist, even if none of them yields a notify value.
            AddNotifyValue(sourec, sourecTypeFields, ref notifyValues);
            return true;
        }

        /// <summary>
        /// Field shapes are tested in order: a type implementing INotifyValue, then a NotifyValue
        /// array, then a 2D one, then IList. Arrays also implement IList, so arrays not caught
        /// earlier reach the last branch and have each element's marked fields scanned recursively.
        /// </summary>
        private void AddNotifyValue(object sourec, IEnumerable<FieldInfo> sourecTypeFields, ref List<INotifyValue> notifyValues)
        {
            foreach (var field in sourecTypeFields)
            {
                var interfaces = field.FieldType.GetInterfaces();
                var typeName = field.FieldType.Name;
                if (interfaces.Any(item => item.Equals(typeof(INotifyValue))))
                {
                    if (field.GetValue(sourec) is INotifyValue notifyValue)
                    {
                        notifyValues.Add(notifyValue);
                    }
                }

                else if (field.FieldType.ToString().Contains("NotifyValue") && field.FieldType.ToString().Contains("[]"))
                {
                    var array = field.GetValue(sourec) as INotifyValue[];
                    if (array != null)
                    {
                        notifyValues.AddRange(array);
                    }
                }
                else if (field.FieldType.ToString().Contains("NotifyValue") && field.FieldType.ToString().Contains("[,]"))
                {
                    var array2D = field.GetValue(sourec) as INotifyValue[,];
                    if (array2D == null || array2D.Length == 0)
                    {
                        continue;
                    }
                    // Rows and columns are walked row by row, so for a 2x3 array the order is
                    // [0,0], [0,1], [0,2], [1,0] and so on.
                    for (int i = 0; i < array2D.GetLength(0); i++)
                    {
                        for (int j = 0; j < array2D.GetLength(1); j++)
                        {
                            // Null cells are skipped, as in the single field case.
                            if (array2D[i, j] != null)
                            {
                                notifyValues.Add(array2D[i, j]);
                            }
                        }
                    }
                }
                else if (interfaces.Any(item => item.Equals(typeof(IList))))
                {
                    var ss = field.GetValue(sourec) as IList;
                    if (ss != null)
                    {
                        foreach (var item in ss)
                        {
                            // The item's runtime type is used, so a list of mixed types is scanned
                            // per element.
                            var itemFields = GetFields(item.GetType());
                            AddNotifyValue(item, itemFields, ref notifyValues);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取实体所有公有成员
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private IEnumerable<FieldInfo> GetFields(Type type)
        {
            // GetFields with no binding flags returns only public fields; the filter keeps those
            // declaring CompileAttribute directly.
            return type.GetFields().Where(item =>
             {
                 var atts = item.GetCustomAttributes(false);
                 if (atts.Count() == 0)
                 {
                     return false;
                 }
                 return atts.Any(it => it is CompileAttribute);
             });
        }
        /// <summary>
        /// 检测参数是否有关系
        /// </summary>
        /// <returns></returns>
        private bool IsRelation()
        {
            if (Sourec == null || Destination == null || Destination.Length == 0)
            {
                return false;
            }
            var sourceType = Sourec.GetType();
            foreach (var item in Destination)
            {
                // Exact type equality is required: a target of a derived type makes the whole
                // relation false.
                if (!sourceType.Equals(item.GetType())) { return false; }
            }
            return true;
        }
    }
}
