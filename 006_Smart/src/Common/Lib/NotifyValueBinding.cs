/*
 * Keeps two static registries of live bindings: radioBindings maps each bound button to its
 * RadioBinding, and valueBindings maps a four-object key to the two handlers of a value pair. A
 * RadioBinding's closures capture the typed NotifyValue, so the shared helpers work on boxed
 * values. BindingRadio subscribes the value's PropertyChanged and every button's CheckedChanged,
 * and both routes end in UpdateButtons. UpdateButtons sets only the buttons still registered to
 * that binding. A radio binding stops listening to its value once its last button is removed. A
 * value pair is unbound by passing the same four objects again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Smart.Basic;
using Smart.WinUI.UserControls;

namespace Smart.Common.Lib
{
    /// <summary>
    /// Two-way bindings of NotifyValues. A radio group: each button stands for one value (its
    /// DesiredValue, or else firstValue plus its index); checking a button writes its value, and a
    /// value change checks the matching button and clears the others. A button belongs to one
    /// binding at a time: binding it again moves it. A value pair: a change of either side
    /// writes the other side through the given function, without that write coming back.
    /// </summary>
    public static class NotifyValueBinding
    {
        private class RadioBinding
        {
            /// <summary>
            /// The bound NotifyValue, compared by reference in UnBindingRadio to tell whether a
            /// button's binding belongs to that value.
            /// </summary>
            public object Value;
            public RadioCheckButton[] Buttons;
            public Func<int, object> ButtonValue;
            public Func<object> GetValue;
            public Action<object> SetValue;
            /// <summary>
            /// Written when the button holding the current value is unchecked; it is firstValue, or
            /// default(T) through the shorter overload.
            /// </summary>
            public object NoneValue;
            /// <summary>
            /// Removes the value's PropertyChanged handler; RemoveButton calls it only when no
            /// button maps to this binding any more.
            /// </summary>
            public Action Detach;
            /// <summary>
            /// One delegate instance, so that each button's subscription can later be removed with
            /// -=.
            /// </summary>
            public EventHandler CheckedChanged;
        }

        /// <summary>
        /// One entry per button, so a button maps to at most one binding.
        /// </summary>
        private static readonly Dictionary<RadioCheckButton, RadioBinding> radioBindings = new Dictionary<RadioCheckButton, RadioBinding>();

        /// <summary>
        /// KeyComparer compares keys item by item, so a new array holding equal objects finds the
        /// stored entry.
        /// </summary>
        private static readonly Dictionary<object[], PropertyChangedEventHandler[]> valueBindings = new Dictionary<object[], PropertyChangedEventHandler[]>(new KeyComparer());

        public static void BindingRadio<T>(NotifyValue<T> value, params RadioCheckButton[] buttons)
        {
            BindingRadio(value, default(T), buttons);
        }

        public static void BindingRadio<T>(NotifyValue<T> value, T firstValue, params RadioCheckButton[] buttons)
        {
            if (value == null || buttons == null)
            {
                return;
            }

            // Drops these buttons from an earlier binding of the same value; the loop then drops
            // them from any other value's binding, which may detach that old binding.
            UnBindingRadio(value, buttons);
            foreach (RadioCheckButton button in buttons)
            {
                RadioBinding old;
                if (radioBindings.TryGetValue(button, out old))
                {
                    RemoveButton(old, button);
                }
            }

            RadioBinding binding = new RadioBinding { Value = value, Buttons = buttons, NoneValue = firstValue };
            // Gives the value of button i. A DesiredValue converted to T takes precedence;
            // otherwise the value is firstValue + i, e.g. firstValue 2 gives three buttons the
            // values 2, 3 and 4.
            binding.ButtonValue = i =>
            {
                object desired = buttons[i].DesiredValue;
                return desired != null ? (object)MyConvert.ConvertTo<T>(desired) : AddIndex(firstValue, i);
            };
            binding.GetValue = () => value.Value;
            binding.SetValue = v => value.Value = MyConvert.ConvertTo<T>(v);
            PropertyChangedEventHandler valueChanged = (s, e) => UpdateButtons(binding);
            binding.Detach = () => value.PropertyChanged -= valueChanged;
            binding.CheckedChanged = (s, e) => Button_CheckedChanged(binding, s as RadioCheckButton);

            value.PropertyChanged += valueChanged;
            foreach (RadioCheckButton button in buttons)
            {
                radioBindings[button] = binding;
                button.CheckedChanged += binding.CheckedChanged;
            }
            // Syncs the buttons with the current value at once, before any change is raised.
            UpdateButtons(binding);
        }

        public static void UnBindingRadio<T>(NotifyValue<T> value, params RadioCheckButton[] buttons)
        {
            if (value == null || buttons == null)
            {
                return;
            }

            foreach (RadioCheckButton button in buttons)
            {
                RadioBinding binding;
                if (radioBindings.TryGetValue(button, out binding) && binding.Value == (object)value)
                {
                    RemoveButton(binding, button);
                }
            }
        }

        public static void BindingValue<T1, T2>(NotifyValue<T1> value1, NotifyValue<T2> value2, Func<T1, T2, T1> toValue1, Func<T1, T2, T2> toValue2)
        {
            object[] key = new object[] { value1, value2, toValue1, toValue2 };
            // A second binding with equal key objects is ignored, so the handlers are not
            // subscribed twice.
            if (value1 == null || value2 == null || valueBindings.ContainsKey(key))
            {
                return;
            }

            // The side being written does not write back: a change passes over once.
            bool passing = false;
            // Example: value1 changes, so this handler sets passing and writes value2. Then
            // value2Changed runs, sees passing and returns, so value1 is not written back. The
            // finally block clears the flag even when a conversion throws.
            PropertyChangedEventHandler value1Changed = (s, e) =>
            {
                if (!passing)
                {
                    passing = true;
                    try { value2.Value = toValue2(value1.Value, value2.Value); }
                    finally { passing = false; }
                }
            };
            PropertyChangedEventHandler value2Changed = (s, e) =>
            {
                if (!passing)
                {
                    passing = true;
                    try { value1.Value = toValue1(value1.Value, value2.Value); }
                    finally { passing = false; }
                }
            };
            value1.PropertyChanged += value1Changed;
            value2.PropertyChanged += value2Changed;
            valueBindings.Add(key, new[] { value1Changed, value2Changed });
        }

        public static void UnBindingValue<T1, T2>(NotifyValue<T1> value1, NotifyValue<T2> value2, Func<T1, T2, T1> toValue1, Func<T1, T2, T2> toValue2)
        {
            object[] key = new object[] { value1, value2, toValue1, toValue2 };
            PropertyChangedEventHandler[] handlers;
            // Finds the entry only when all four objects equal those given at binding, the two
            // functions included.
            if (valueBindings.TryGetValue(key, out handlers))
            {
                value1.PropertyChanged -= handlers[0];
                value2.PropertyChanged -= handlers[1];
                valueBindings.Remove(key);
            }
        }

        private static void RemoveButton(RadioBinding binding, RadioCheckButton button)
        {
            button.CheckedChanged -= binding.CheckedChanged;
            radioBindings.Remove(button);
            // ContainsValue scans every entry; the value stays subscribed while any other button
            // still maps to this binding.
            if (!radioBindings.ContainsValue(binding))
            {
                binding.Detach();
            }
        }

        private static void UpdateButtons(RadioBinding binding)
        {
            for (int i = 0; i < binding.Buttons.Length; i++)
            {
                RadioCheckButton button = binding.Buttons[i];
                RadioBinding current;
                // A button moved to another binding stays in this Buttons array but is skipped, so
                // this binding no longer drives it.
                if (radioBindings.TryGetValue(button, out current) && current == binding)
                {
                    // Compares boxed values: ButtonValue yields a T and GetValue a boxed T, so
                    // e.g. boxed 3 equals boxed 3.
                    button.Checked = Equals(binding.ButtonValue(i), binding.GetValue());
                }
            }
        }

        private static void Button_CheckedChanged(RadioBinding binding, RadioCheckButton button)
        {
            // The position in this binding's own array picks the button's value; a button not in
            // the array is ignored.
            int index = Array.IndexOf(binding.Buttons, button);
            if (index < 0)
            {
                return;
            }

            object buttonValue = binding.ButtonValue(index);
            if (button.Checked)
            {
                binding.SetValue(buttonValue);
                // A value the NotifyValue clamped or already held raises nothing, so the group is
                // brought back in line here.
                UpdateButtons(binding);
            }
            else if (Equals(buttonValue, binding.GetValue()))
            {
                // Only unchecking the button that holds the current value writes NoneValue;
                // unchecking any other button, as UpdateButtons does, changes nothing.
                binding.SetValue(binding.NoneValue);
                UpdateButtons(binding);
            }
        }

        private static object AddIndex<T>(T firstValue, int index)
        {
            if (typeof(T).IsEnum)
            {
                // Enum.ToObject boxes the result as the enum type, so it equals the boxed enum
                // from GetValue; Convert.ToInt64 reads the enum's underlying number.
                return Enum.ToObject(typeof(T), Convert.ToInt64(firstValue) + index);
            }
            // Converted back to T after the addition, so the boxed type matches the value's.
            return MyConvert.ConvertTo<T>(Convert.ToInt64(firstValue) + index);
        }

        private class KeyComparer : IEqualityComparer<object[]>
        {
            public bool Equals(object[] x, object[] y)
            {
                // Walks x's length only; every key built here has four items.
                for (int i = 0; i < x.Length; i++)
                {
                    if (!object.Equals(x[i], y[i]))
                    {
                        return false;
                    }
                }
                return true;
            }

            public int GetHashCode(object[] key)
            {
                int hash = 17;
                foreach (object item in key)
                {
                    // Null items count as 0; the result folds each item's hash into a running
                    // total of 17 times 31.
                    hash = hash * 31 + (item == null ? 0 : item.GetHashCode());
                }
                return hash;
            }
        }
    }
}
