using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Layout built in code for the parameter pages that have no designer file (expander,
    /// compressor, AGC, EQ, limiter, ducker, ...): an optional diagram on top, one column per
    /// parameter (name, knob, value box) and a row of switches. Every control is bound to a
    /// NotifyValue of the page's data, so an edit changes the parameter object, which sends it on.
    /// </summary>
    [ToolboxItem(false)]
    public class ParamView : BaseView
    {
        private const int Pad = 8;
        private const int ColumnWidth = 72;
        private const int KnobRowHeight = 110;
        private const int SwitchWidth = 76;

        private readonly List<KeyValuePair<ControlBase, Func<INotifyValue>>> bindings = new List<KeyValuePair<ControlBase, Func<INotifyValue>>>();
        private int knobTop;
        private int knobX = Pad;
        private int switchX = Pad;
        private int switchTop;
        private int diagramBottom;
        private Size content;

        public ParamView()
        {
            BackColor = Color.FromArgb(64, 68, 75);
            ForeColor = Color.White;
            Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            IsShowTitle = true;
            content = Size;
            diagramBottom = TitleHeight + Pad;
            knobTop = diagramBottom;
            switchTop = knobTop + KnobRowHeight;
            UpdateSize(ColumnWidth * 2);
        }

        /// <summary>
        /// Places a diagram under the title; knobs and switches follow under it.
        /// </summary>
        protected T AddDiagram<T>(T diagram, int width, int height) where T : Control
        {
            diagram.Location = new Point(Pad, diagramBottom);
            diagram.Size = new Size(width, height);
            Controls.Add(diagram);
            diagramBottom += height + Pad;
            knobTop = diagramBottom;
            switchTop = knobTop + KnobRowHeight;
            UpdateSize(width);
            return diagram;
        }

        /// <summary>
        /// A knob and a value box for one numeric parameter. The raw value is fixed point with
        /// decimalOffset decimals (2: raw -4000 shows -40.00).
        /// </summary>
        protected void AddKnob(string name, int decimalOffset, Func<INotifyValue> value)
        {
            Label label = new Label() { Text = name, AutoSize = false, TextAlign = ContentAlignment.MiddleCenter, Location = new Point(knobX, knobTop), Size = new Size(ColumnWidth - 4, 18), ForeColor = ForeColor, BackColor = Color.Transparent };
            TurnKnob knob = new TurnKnob() { Name = "turnKnob_" + name, Location = new Point(knobX + (ColumnWidth - 54) / 2, knobTop + 20), Size = new Size(50, 50), DecimalOffset = decimalOffset };
            MyTextBox box = new MyTextBox() { Name = "myTextBox_" + name, Location = new Point(knobX + 4, knobTop + 76), Size = new Size(ColumnWidth - 12, 22), IsNumberText = true, DecimalOffset = decimalOffset, ForeColor = ForeColor };
            Controls.Add(label);
            Controls.Add(knob);
            Controls.Add(box);
            bindings.Add(new KeyValuePair<ControlBase, Func<INotifyValue>>(knob, value));
            bindings.Add(new KeyValuePair<ControlBase, Func<INotifyValue>>(box, value));
            knobX += ColumnWidth;
            UpdateSize(knobX - Pad);
        }

        /// <summary>
        /// A control that binds itself (a band of a filter list, a channel strip) placed in the
        /// knob row.
        /// </summary>
        protected T AddColumn<T>(T control) where T : Control
        {
            control.Location = new Point(knobX, knobTop);
            Controls.Add(control);
            knobX += control.Width + 4;
            if (knobTop + control.Height + Pad > switchTop)
            {
                switchTop = knobTop + control.Height + Pad;
            }
            UpdateSize(knobX - Pad);
            return control;
        }

        /// <summary>
        /// An on/off button for one bool parameter.
        /// </summary>
        protected CheckedButton AddSwitch(string name, Func<INotifyValue> value)
        {
            CheckedButton button = new CheckedButton() { Name = "checkedButton_" + name, MyText = name, Location = new Point(switchX, switchTop), Size = new Size(SwitchWidth - 6, 24), ForeColor = ForeColor };
            Controls.Add(button);
            bindings.Add(new KeyValuePair<ControlBase, Func<INotifyValue>>(button, value));
            switchX += SwitchWidth;
            if (switchX + SwitchWidth > Width)
            {
                // Wraps to a new row when the row is full.
                switchX = Pad;
                switchTop += 30;
            }
            UpdateSize(switchX - Pad);
            return button;
        }

        /// <summary>
        /// One switch per entry of a list that the data holds (an input's route to a block).
        /// Entries past the list's end stay unbound.
        /// </summary>
        protected void AddSwitches<T>(int count, Func<T[]> values) where T : class, INotifyValue
        {
            for (int i = 0; i < count; i++)
            {
                int index = i;
                AddSwitch((i + 1).ToString(), () =>
                {
                    T[] array = values();
                    return array != null && index < array.Length ? array[index] : null;
                });
            }
        }

        /// <summary>
        /// Binds every control to the current data, or unbinds them all when there is none.
        /// </summary>
        protected void Rebind(bool hasData)
        {
            foreach (KeyValuePair<ControlBase, Func<INotifyValue>> binding in bindings)
            {
                binding.Key.Value = hasData ? binding.Value() : null;
            }
        }

        private void UpdateSize(int contentWidth)
        {
            content = new Size(Math.Max(content.Width, contentWidth + Pad * 2), Math.Max(content.Height, switchTop + 30 + Pad));
            // Scrolls (AutoScrollMinSize turns AutoScroll on) where a page area lower than the page cuts it (ParentResized).
            AutoScrollMinSize = content;
            ParentResized(this, EventArgs.Empty);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
            {
                Parent.SizeChanged -= ParentResized;
                Parent.SizeChanged += ParentResized;
            }
            ParentResized(this, e);
        }

        /// <summary>
        /// The page takes its content's size, or, where the page area it sits in is lower than its controls reach,
        /// the area's height and a scroll bar.
        /// </summary>
        private void ParentResized(object sender, EventArgs e)
        {
            int room = Parent == null ? 0 : Parent.ClientSize.Height - Margin.Vertical;
            int bottom = 0;
            foreach (Control control in Controls)
            {
                bottom = Math.Max(bottom, control.Bottom - AutoScrollPosition.Y);
            }
            Size = room > 0 && room < bottom ? new Size(content.Width + SystemInformation.VerticalScrollBarWidth, room) : content;
        }
    }
}
