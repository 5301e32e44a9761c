using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.View;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// One call log row of the phone page: direction and number (or phone book name), date and
    /// duration. ID is the device's log number. It is a BaseView so that it can be selected in
    /// the "Log" selection group.
    /// </summary>
    [ToolboxItem(false)]
    public class TelLogControl : BaseView
    {
        private readonly Label label_Log;
        private readonly Label label_LogDate;
        private readonly Label label_LogTime;
        private bool logChecked;

        public TelLogControl()
        {
            CanSelected = true;
            BackColor = Color.FromArgb(64, 68, 75);
            ForeColor = Color.White;
            Size = new Size(196, 58);
            Margin = new Padding(1);
            label_Log = new Label() { Location = new Point(2, 2), Size = new Size(192, 18), BackColor = Color.Transparent };
            label_LogTime = new Label() { Location = new Point(114, 38), Size = new Size(80, 18), BackColor = Color.Transparent, TextAlign = ContentAlignment.MiddleRight };
            label_LogDate = new Label() { Location = new Point(2, 20), Size = new Size(192, 18), BackColor = Color.Transparent };
            Controls.AddRange(new Control[] { label_Log, label_LogTime, label_LogDate });
            foreach (Control label in Controls)
            {
                label.DoubleClick += (sender, e) => OnDoubleClick(e);
            }
        }

        public int ID { get; set; }

        public string TextLogValue
        {
            get { return label_Log.Text; }
            set { label_Log.Text = value; }
        }

        public string TextLogDateValue
        {
            get { return label_LogDate.Text; }
            set { label_LogDate.Text = value; }
        }

        public string TextLogTimeValue
        {
            get { return label_LogTime.Text; }
            set { label_LogTime.Text = value; }
        }

        /// <summary>
        /// Shown as selected (highlighted) or not.
        /// </summary>
        public bool LogChecked
        {
            get { return logChecked; }
            set
            {
                logChecked = value;
                BackColor = logChecked ? Color.SteelBlue : Color.FromArgb(64, 68, 75);
            }
        }
    }
}
