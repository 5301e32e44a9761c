using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static ZenriLor.Protocal;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Voice tracking state of one input channel (GroupID = the channel): its binding type and
    /// priority from the device's tracking command, and whether it is the current microphone.
    /// The settings themselves are edited in VoiceForm.
    /// </summary>
    [ToolboxItem(false)]
    public class VoiceTrackView : BaseView
    {
        private VoiceTracCustomCmd voiceTracCustomCmdViewData;
        private readonly Label label_BindType;
        private readonly Label label_Priority;
        private readonly Label label_Current;
        private readonly Color titleColor;

        public VoiceTrackView()
        {
            Name = "VoiceTrackView";
            IsShowTitle = true;
            BackColor = Color.FromArgb(64, 68, 75);
            ForeColor = Color.White;
            // Tall enough for three 20-pixel rows at TitleHeight + 6, + 28 and + 50; the last ends
            // at TitleHeight + 70.
            Size = new Size(90, TitleHeight + 80);
            label_BindType = new Label() { Location = new Point(4, TitleHeight + 6), Size = new Size(82, 20), ForeColor = Color.White, BackColor = Color.Transparent };
            label_Priority = new Label() { Location = new Point(4, TitleHeight + 28), Size = new Size(82, 20), ForeColor = Color.White, BackColor = Color.Transparent };
            label_Current = new Label() { Location = new Point(4, TitleHeight + 50), Size = new Size(82, 20), ForeColor = Color.White, BackColor = Color.Transparent };
            // The base title color is kept so it can be restored when this channel stops being the
            // current one.
            titleColor = TitleBackColor;
            Controls.AddRange(new Control[] { label_BindType, label_Priority, label_Current });
        }

        public VoiceTracCustomCmd VoiceTracCustomCmdViewData
        {
            get { return voiceTracCustomCmdViewData; }
            set
            {
                voiceTracCustomCmdViewData = value;
                // With no MicInfos, or too few for this channel, the bind and priority labels keep
                // their previous text.
                if (value.MicInfos != null && GroupID < value.MicInfos.Length)
                {
                    label_BindType.Text = "Bind: " + value.MicInfos[GroupID].BindType;
                    label_Priority.Text = "Priority: " + value.MicInfos[GroupID].Priority;
                }
                // Only the view whose GroupID equals defaultChan shows ON and the green title.
                bool isCurrent = value.defaultChan == GroupID;
                label_Current.Text = isCurrent ? "ON" : string.Empty;
                TitleBackColor = isCurrent ? Color.SeaGreen : titleColor;
                // Repaints so the title color change shows.
                Invalidate();
            }
        }
    }
}
