using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.Forms
{
    partial class SmpRateForm
    {
        private global::System.ComponentModel.IContainer components;

        private Label label_SmpRate;

        private ComboBox comboBox_Save;

        private Button button_Save;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label_SmpRate = new global::System.Windows.Forms.Label();
            comboBox_Save = new global::System.Windows.Forms.ComboBox();
            button_Save = new global::System.Windows.Forms.Button();
            SuspendLayout();
            label_SmpRate.AutoSize = true;
            label_SmpRate.Location = new global::System.Drawing.Point(13, 21);
            label_SmpRate.Name = "label_SmpRate";
            label_SmpRate.Size = new global::System.Drawing.Size(56, 17);
            label_SmpRate.TabIndex = 1;
            label_SmpRate.Text = "采样率：";
            comboBox_Save.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboBox_Save.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            comboBox_Save.FormattingEnabled = true;
            comboBox_Save.Items.AddRange(new global::System.Object[] {
            "48K",
            "32K",
            "24K",
            "16K"});
            comboBox_Save.Location = new global::System.Drawing.Point(74, 17);
            comboBox_Save.Name = "comboBox_Save";
            comboBox_Save.Size = new global::System.Drawing.Size(75, 25);
            comboBox_Save.TabIndex = 2;
            comboBox_Save.SelectedIndexChanged += new global::System.EventHandler(comboBox_Save_SelectedIndexChanged);
            button_Save.Enabled = false;
            button_Save.Location = new global::System.Drawing.Point(167, 18);
            button_Save.Name = "button_Save";
            button_Save.Size = new global::System.Drawing.Size(75, 23);
            button_Save.TabIndex = 3;
            button_Save.Text = "保存";
            button_Save.UseVisualStyleBackColor = true;
            button_Save.Click += new global::System.EventHandler(button_Save_Click);
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            base.ClientSize = new global::System.Drawing.Size(268, 53);
            base.Controls.Add(button_Save);
            base.Controls.Add(comboBox_Save);
            base.Controls.Add(label_SmpRate);
            base.Font = new global::System.Drawing.Font("微软雅黑", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 134);
            base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "SmpRateForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "采样率";
            base.Load += new global::System.EventHandler(SmpRateForm_Load);
            base.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(SmpRateForm_FormClosing);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
