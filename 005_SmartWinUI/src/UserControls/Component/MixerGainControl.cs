/*
 * Shows one channel's gain on a vertical track bar with a numeric text box under it and a channel
 * number label on top, and hides itself once focus leaves it. Either gain setter pushes its value
 * into both the bar and the box, SetChanIndex sizes the control around the label text, and OnPaint
 * outlines the whole control in yellow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Smart.Common.Lib;
using Smart.Basic;

namespace Smart.WinUI.UserControls.Component
{
    public partial class MixerGainControl : UserControl
    {
        public NotifyValue<int> mixerGain;
        public NotifyValue<int> dMixerGain;

        public MixerGainControl()
        {
            InitializeComponent();
            if (!DesignMode)
            {
                // Init hides the control until shown and replaces the designer's two-point scale
                // with nine divisions whose ends, -7200 and 1200, equal the bar's MinValue and
                // MaxValue.
                Init();
            }
        }

        private void Init()
        {
            this.Visible = false;
            int[] DividedArray = { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            this.levelTrackBar_Gain.DividedPoints = DividedArray;
        }

        public NotifyValue<int> MixerGain
        {
            set
            {
                // MixerGain and DMixerGain write to the same bar and box, so whichever was set
                // last is shown; neither has a getter, so callers read the public fields.
                mixerGain = value;
                this.levelTrackBar_Gain.Value = this.mixerGain;
                this.myTextBox_Gain.Value = mixerGain;
            }
        }

        public NotifyValue<int> DMixerGain
        {
            set
            {
                dMixerGain = value;
                this.levelTrackBar_Gain.Value = dMixerGain;
                this.myTextBox_Gain.Value = dMixerGain;
            }
        }

        public void SetChanIndex(string Index)
        {
            Graphics g = this.CreateGraphics();
            g.PageUnit = GraphicsUnit.Pixel;
            g.SmoothingMode = SmoothingMode.HighQuality;
            StringFormat format = new StringFormat();
            format.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
            SizeF size = g.MeasureString(Index, label_ChanIndex.Font, 500, format);
            // Widths go back to their defaults before the check, so a short index shrinks the
            // control again after a long one.
            label_ChanIndex.AutoSize = false;
            this.Width = 48;
            label_ChanIndex.Width = 43;
            this.levelTrackBar_Gain.Width = 43;
            this.myTextBox_Gain.Width = 40;
            // A measured width of 60 gives the label, bar and box 60 and the control 70, while
            // anything up to 43 keeps the control 48 wide.
            if (size.Width > label_ChanIndex.Width)
            {
                label_ChanIndex.AutoSize = true;
                label_ChanIndex.Width = (int)size.Width;
                this.levelTrackBar_Gain.Width = (int)size.Width;
                this.myTextBox_Gain.Width = (int)size.Width;
                this.Width = (int)size.Width + 10;
            }
            label_ChanIndex.Text = Index;
            g.Dispose();
        }

        private void MixerGainControl_Leave(object sender, EventArgs e)
        {
            // Hide only when focus has left every child, not when it moves between them. Focus has
            // not always moved yet when Leave fires, so the check waits until it has.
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
            e.Graphics.DrawRectangle(Pens.Yellow, 0, 0, this.Width - 3, this.Height - 3);
        }
    }
}
