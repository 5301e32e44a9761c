namespace Smart.WinUI.UserControls.Component
{
    partial class FilterSimpleControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterSimpleControl));
            this.checkedButton_ByPass = new CheckedButton();
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox_Freq = new MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox_Gain = new MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox_QValue = new MyTextBox();
            this.checkedButton_DropDown = new CheckedButton();
            this.label_Color = new System.Windows.Forms.Label();
            this.myTextBox_QType = new MyTextBox();
            this.label_T = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(0, 12);
            this.checkedButton_ByPass.MyText = "段5直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(46, 16);
            this.checkedButton_ByPass.TabIndex = 0;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PartLeft_Off;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label1.Location = new System.Drawing.Point(0, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "F";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Freq
            // 
            this.myTextBox_Freq.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Freq.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq.BackgroundImage")));
            this.myTextBox_Freq.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Freq.BackImage")));
            this.myTextBox_Freq.ControlID = ((ushort)(0));
            this.myTextBox_Freq.CurrentValue = null;
            this.myTextBox_Freq.DecimalOffset = 0;
            this.myTextBox_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Freq.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Freq.IsExternalPaint = false;
            this.myTextBox_Freq.IsNumberText = true;
            this.myTextBox_Freq.IsSetp = false;
            this.myTextBox_Freq.LinkControlID = ((ushort)(0));
            this.myTextBox_Freq.Location = new System.Drawing.Point(18, 50);
            this.myTextBox_Freq.MaxLength = 0;
            this.myTextBox_Freq.MyText = "";
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.ReadOnly = false;
            this.myTextBox_Freq.SelectionLength = 0;
            this.myTextBox_Freq.SelectionStart = 0;
            this.myTextBox_Freq.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq.TabIndex = 5;
            this.myTextBox_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label2.Location = new System.Drawing.Point(0, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "G";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(18, 68);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain.TabIndex = 6;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label3.Location = new System.Drawing.Point(0, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "Q";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_QValue
            // 
            this.myTextBox_QValue.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QValue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue.BackgroundImage")));
            this.myTextBox_QValue.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QValue.BackImage")));
            this.myTextBox_QValue.ControlID = ((ushort)(0));
            this.myTextBox_QValue.CurrentValue = null;
            this.myTextBox_QValue.DecimalOffset = 2;
            this.myTextBox_QValue.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QValue.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QValue.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QValue.IsExternalPaint = false;
            this.myTextBox_QValue.IsNumberText = true;
            this.myTextBox_QValue.IsSetp = false;
            this.myTextBox_QValue.LinkControlID = ((ushort)(0));
            this.myTextBox_QValue.Location = new System.Drawing.Point(18, 86);
            this.myTextBox_QValue.MaxLength = 0;
            this.myTextBox_QValue.MyText = "";
            this.myTextBox_QValue.Name = "myTextBox_QValue";
            this.myTextBox_QValue.ReadOnly = false;
            this.myTextBox_QValue.SelectionLength = 0;
            this.myTextBox_QValue.SelectionStart = 0;
            this.myTextBox_QValue.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_QValue.TabIndex = 7;
            this.myTextBox_QValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkedButton_DropDown
            // 
            this.checkedButton_DropDown.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DropDown.Checked = false;
            this.checkedButton_DropDown.CheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Small_Checked;
            this.checkedButton_DropDown.CheckText = null;
            this.checkedButton_DropDown.ControlID = ((ushort)(0));
            this.checkedButton_DropDown.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DropDown.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.checkedButton_DropDown.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DropDown.ImageLeftRightSpiltWidth = 4;
            this.checkedButton_DropDown.IsAutoSpiltStretchGB = true;
            this.checkedButton_DropDown.IsExternalPaint = false;
            this.checkedButton_DropDown.IsSetp = false;
            this.checkedButton_DropDown.LinkControlID = ((ushort)(0));
            this.checkedButton_DropDown.Location = new System.Drawing.Point(42, 11);
            this.checkedButton_DropDown.MyText = global::Smart.WinUI.Properties.Resources.MainText5;
            this.checkedButton_DropDown.Name = "checkedButton_DropDown";
            this.checkedButton_DropDown.Size = new System.Drawing.Size(18, 18);
            this.checkedButton_DropDown.TabIndex = 4;
            this.checkedButton_DropDown.TabStop = false;
            this.checkedButton_DropDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DropDown.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DropDown.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Small_Unchecked;
            this.checkedButton_DropDown.UnCheckText = null;
            this.checkedButton_DropDown.UnEnablePic = null;
            this.checkedButton_DropDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_DropDown_MouseDown);
            this.checkedButton_DropDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.checkedButton_DropDown_MouseUp);
            // 
            // label_Color
            // 
            this.label_Color.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.label_Color.Location = new System.Drawing.Point(28, 3);
            this.label_Color.Name = "label_Color";
            this.label_Color.Size = new System.Drawing.Size(6, 6);
            this.label_Color.TabIndex = 8;
            // 
            // myTextBox_QType
            // 
            this.myTextBox_QType.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_QType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QType.BackgroundImage")));
            this.myTextBox_QType.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_QType.BackImage")));
            this.myTextBox_QType.ControlID = ((ushort)(0));
            this.myTextBox_QType.CurrentValue = null;
            this.myTextBox_QType.DecimalOffset = 2;
            this.myTextBox_QType.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_QType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_QType.ForeColor = System.Drawing.Color.White;
            this.myTextBox_QType.IsExternalPaint = false;
            this.myTextBox_QType.IsNumberText = true;
            this.myTextBox_QType.IsSetp = false;
            this.myTextBox_QType.LinkControlID = ((ushort)(0));
            this.myTextBox_QType.Location = new System.Drawing.Point(18, 32);
            this.myTextBox_QType.MaxLength = 0;
            this.myTextBox_QType.MyText = "";
            this.myTextBox_QType.Name = "myTextBox_QType";
            this.myTextBox_QType.ReadOnly = true;
            this.myTextBox_QType.SelectionLength = 0;
            this.myTextBox_QType.SelectionStart = 0;
            this.myTextBox_QType.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_QType.TabIndex = 10;
            this.myTextBox_QType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_T
            // 
            this.label_T.ForeColor = System.Drawing.Color.Black;
            this.label_T.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label_T.Location = new System.Drawing.Point(0, 32);
            this.label_T.Name = "label_T";
            this.label_T.Size = new System.Drawing.Size(15, 16);
            this.label_T.TabIndex = 9;
            this.label_T.Text = "T";
            this.label_T.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FilterSimpleControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.myTextBox_QType);
            this.Controls.Add(this.label_T);
            this.Controls.Add(this.label_Color);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.checkedButton_DropDown);
            this.Controls.Add(this.myTextBox_QValue);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.myTextBox_Freq);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FilterSimpleControl";
            this.Size = new System.Drawing.Size(65, 111);
            this.ResumeLayout(false);

        }

        public CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label1;
        private MyTextBox myTextBox_Freq;
        private System.Windows.Forms.Label label2;
        private MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Label label3;
        private MyTextBox myTextBox_QValue;
        public CheckedButton checkedButton_DropDown;
        public System.Windows.Forms.Label label_Color;
        private MyTextBox myTextBox_QType;
        private System.Windows.Forms.Label label_T;
    }
}
