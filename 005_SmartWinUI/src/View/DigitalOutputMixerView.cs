using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Legend at the head of the EX page: names the rows of the DAllMixerView strips beside it
    /// (the inputs routed to each digital output, the EX inputs, and the output itself).
    /// </summary>
    [ToolboxItem(false)]
    public class DigitalOutputMixerView : BaseView
    {
        private readonly Label label_Input;
        private readonly Label label_EXTInput;
        private readonly Label label_Output;

        public DigitalOutputMixerView()
        {
            Name = "DigitalOutputMixerView";
            IsShowTitle = true;
            BackColor = Color.FromArgb(64, 68, 75);
            ForeColor = Color.White;
            // Same height as a DAllMixerView strip, so the legend rows line up with its panels.
            Size = new Size(110, 365);
            label_Input = new Label() { Location = new Point(8, 36), Size = new Size(96, 40), ForeColor = Color.White, BackColor = Color.Transparent };
            label_EXTInput = new Label() { Location = new Point(8, 225), Size = new Size(96, 40), ForeColor = Color.White, BackColor = Color.Transparent };
            label_Output = new Label() { Location = new Point(8, 320), Size = new Size(96, 40), ForeColor = Color.White, BackColor = Color.Transparent };
            Controls.AddRange(new Control[] { label_Input, label_EXTInput, label_Output });
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            label_Input.Text = Resources.DigitalOutputMixerView_Input;
            label_EXTInput.Text = Resources.DigitalOutputMixerView_EXTInput;
            label_Output.Text = Resources.DigitalOutputMixerView_EXTOutput;
        }
    }
}
