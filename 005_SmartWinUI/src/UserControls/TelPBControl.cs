using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.View;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// One phone book row of the phone page: name and number. ID is the device's phone book
    /// number. It is a BaseView so that it can be selected in the "PB" selection group.
    /// </summary>
    [ToolboxItem(false)]
    public class TelPBControl : BaseView
    {
        private readonly Label label_Name;
        private readonly Label label_Number;
        private bool pbChecked;

        public TelPBControl()
        {
            CanSelected = true;
            BackColor = Color.FromArgb(64, 68, 75);
            ForeColor = Color.White;
            Size = new Size(192, 22);
            Margin = new Padding(1);
            label_Name = new Label() { Location = new Point(2, 2), Size = new Size(90, 18), BackColor = Color.Transparent };
            label_Number = new Label() { Location = new Point(94, 2), Size = new Size(96, 18), BackColor = Color.Transparent };
            Controls.AddRange(new Control[] { label_Name, label_Number });
            foreach (Control label in Controls)
            {
                label.DoubleClick += (sender, e) => OnDoubleClick(e);
            }
        }

        public int ID { get; set; }

        public string TextNameValue
        {
            get { return label_Name.Text; }
            set { label_Name.Text = value; }
        }

        public string TextNumberValue
        {
            get { return label_Number.Text; }
            set { label_Number.Text = value; }
        }

        /// <summary>
        /// Shown as selected (highlighted) or not.
        /// </summary>
        public bool PBChecked
        {
            get { return pbChecked; }
            set
            {
                pbChecked = value;
                BackColor = pbChecked ? Color.SteelBlue : Color.FromArgb(64, 68, 75);
            }
        }
    }
}
