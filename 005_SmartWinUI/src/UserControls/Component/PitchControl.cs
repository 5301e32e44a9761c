using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Smart.Basic;
using Smart.Basic.Command;

namespace Smart.WinUI.UserControls.Component
{
    /// <summary>
    /// 变调控件
    /// </summary>
    public partial class PitchControl : UserControl
    {
        public NotifyValue<ushort> pitchParam;

        public PitchControl()
        {

            InitializeComponent();
        }
        private void Init()
        {
        }
        public NotifyValue<ushort> PitchParam
        {
            set
            {
                pitchParam = value;

                // The number box and the knob are given the same NotifyValue instance.
                this.myTextBox_param.Value = this.pitchParam;
                this.turnKnob_param.Value = this.pitchParam;
            }
        }
        
        /// <summary>
        /// 失去焦点后自动隐藏该控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MixerGainControl_Leave(object sender, EventArgs e)
        {
            // Hides only when no child of this panel holds focus. Focus has not always moved yet
            // when Leave fires, so the check waits until it has.
            this.BeginInvoke(new Action(() =>
            {
                if (!this.ContainsFocus)
                {
                    this.Hide();
                }
            }));
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawing a one-pixel pen from 0 to Width - 3 covers Width - 2 pixels, so on the 88 x
            // 101 panel the border spans 0..85 by 0..98.
            e.Graphics.DrawRectangle(Pens.Yellow, 0, 0, Width - 3, Height - 3);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
