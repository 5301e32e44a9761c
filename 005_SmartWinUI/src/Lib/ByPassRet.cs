using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;

namespace Smart.WinUI
{
    /// <summary>
    /// ByPassRet holds small helpers shared by the forms and views: ByPass recomputes a processor's
    /// bypass from the outputs routed to it; ControlAction is what the device dialog (DevForm) uses:
    /// the group box painting and the enable switch of its buttons.
    /// </summary>
    public static partial class ByPassRet
    {
        /// <summary>
        /// A processor is bypassed when no output of the main board or of the expansion board takes
        /// its signal; the same rule AllMixerView applies inline.
        /// </summary>
        public static void ByPass(NotifyValue<bool> byPass, List<NotifyValue<bool>> decideValues, List<NotifyValue<bool>> decideValues_S)
        {
            byPass.Value = decideValues.All(v => !v.Value) && decideValues_S.All(v => !v.Value);
        }

        public static class ControlAction
        {
            /// <summary>
            /// Paints a group box (which keeps its dark BackColor) with its caption and a one-pixel
            /// frame in the box's ForeColor.
            /// </summary>
            public static void groupBox_Paint(object sender, PaintEventArgs e)
            {
                GroupBox box = sender as GroupBox;
                if (box == null)
                {
                    return;
                }
                Graphics g = e.Graphics;
                g.Clear(box.BackColor);
                SizeF textSize = g.MeasureString(box.Text, box.Font);
                int top = (int)(textSize.Height / 2);
                using (Pen pen = new Pen(box.ForeColor))
                {
                    g.DrawRectangle(pen, 0, top, box.Width - 1, box.Height - top - 1);
                }
                using (SolidBrush back = new SolidBrush(box.BackColor))
                using (SolidBrush fore = new SolidBrush(box.ForeColor))
                {
                    g.FillRectangle(back, 8, 0, textSize.Width, textSize.Height);
                    g.DrawString(box.Text, box.Font, fore, 8, 0);
                }
            }

            /// <summary>
            /// Enables or disables a control; a disabled one is drawn greyed by WinForms.
            /// </summary>
            public static void SetControlEnabled(Control control, bool enabled)
            {
                if (control != null && control.Enabled != enabled)
                {
                    control.Enabled = enabled;
                }
            }
        }
    }
}
