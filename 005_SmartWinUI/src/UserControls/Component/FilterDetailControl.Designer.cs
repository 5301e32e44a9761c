namespace Smart.WinUI.UserControls.Component
{
    partial class FilterDetailControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                ComboBoxEx.filterClick -= filterClicked;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterDetailControl));
            this.levelTrackBar_Freq = new LevelTrackBar();
            this.myTextBox_Freq = new MyTextBox();
            this.levelTrackBar_Gain = new LevelTrackBar();
            this.myTextBox_Gain = new MyTextBox();
            this.levelTrackBar_QValue = new LevelTrackBar();
            this.myTextBox_QValue = new MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_T = new System.Windows.Forms.Label();
            this.comboFormBox_QType = new ComboBoxEx();
            this.SuspendLayout();
            // 
            // levelTrackBar_Freq
            // 
            this.levelTrackBar_Freq.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Freq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Freq.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Freq.BackImage")));
            this.levelTrackBar_Freq.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Freq.ButtonImage")));
            this.levelTrackBar_Freq.CausesValidation = false;
            this.levelTrackBar_Freq.ControlID = ((ushort)(0));
            this.levelTrackBar_Freq.CurrentValidValue = 0;
            this.levelTrackBar_Freq.CurrentValue = 0;
            this.levelTrackBar_Freq.DividedPoints = new int[] { 20, 20000 };
            this.levelTrackBar_Freq.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Freq.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Freq.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Freq.IsButtonRec = false;
            this.levelTrackBar_Freq.IsExternalPaint = false;
            this.levelTrackBar_Freq.IsOnButtonLocation = false;
            this.levelTrackBar_Freq.IsSetp = false;
            this.levelTrackBar_Freq.IsShowGroupPoint = false;
            this.levelTrackBar_Freq.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Freq.Location = new System.Drawing.Point(24, 27);
            this.levelTrackBar_Freq.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_Freq.MarkWidth = 30;
            this.levelTrackBar_Freq.MaxValue = 20000;
            this.levelTrackBar_Freq.MinValue = 20;
            this.levelTrackBar_Freq.MyText = global::Smart.WinUI.Properties.Resources.MainText5;
            this.levelTrackBar_Freq.Name = "levelTrackBar_Freq";
            this.levelTrackBar_Freq.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Freq.Size = new System.Drawing.Size(90, 10);
            this.levelTrackBar_Freq.TabIndex = 3;
            this.levelTrackBar_Freq.TabStop = false;
            this.levelTrackBar_Freq.ValueDecimalOffset = 0;
            this.levelTrackBar_Freq.Leave += new System.EventHandler(this.FilterDetailControl_Leave);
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
            this.myTextBox_Freq.Location = new System.Drawing.Point(115, 24);
            this.myTextBox_Freq.MaxLength = 0;
            this.myTextBox_Freq.MyText = "";
            this.myTextBox_Freq.Name = "myTextBox_Freq";
            this.myTextBox_Freq.ReadOnly = false;
            this.myTextBox_Freq.SelectionLength = 0;
            this.myTextBox_Freq.SelectionStart = 0;
            this.myTextBox_Freq.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Freq.TabIndex = 0;
            this.myTextBox_Freq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Freq.Leave += new System.EventHandler(this.FilterDetailControl_Leave);
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.BackImage")));
            this.levelTrackBar_Gain.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.ButtonImage")));
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] { -1500, 1500 };
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(24, 45);
            this.levelTrackBar_Gain.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_Gain.MarkWidth = 30;
            this.levelTrackBar_Gain.MaxValue = 1500;
            this.levelTrackBar_Gain.MinValue = -1500;
            this.levelTrackBar_Gain.MyText = global::Smart.WinUI.Properties.Resources.MainText5;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(90, 10);
            this.levelTrackBar_Gain.TabIndex = 4;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            this.levelTrackBar_Gain.Leave += new System.EventHandler(this.FilterDetailControl_Leave);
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
            this.myTextBox_Gain.Location = new System.Drawing.Point(115, 42);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain.TabIndex = 1;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.Leave += new System.EventHandler(this.FilterDetailControl_Leave);
            // 
            // levelTrackBar_QValue
            // 
            this.levelTrackBar_QValue.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_QValue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_QValue.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_QValue.BackImage")));
            this.levelTrackBar_QValue.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_QValue.ButtonImage")));
            this.levelTrackBar_QValue.CausesValidation = false;
            this.levelTrackBar_QValue.ControlID = ((ushort)(0));
            this.levelTrackBar_QValue.CurrentValidValue = 0;
            this.levelTrackBar_QValue.CurrentValue = 0;
            this.levelTrackBar_QValue.DividedPoints = new int[] { 0, 400 };
            this.levelTrackBar_QValue.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_QValue.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_QValue.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_QValue.IsButtonRec = false;
            this.levelTrackBar_QValue.IsExternalPaint = false;
            this.levelTrackBar_QValue.IsOnButtonLocation = false;
            this.levelTrackBar_QValue.IsSetp = false;
            this.levelTrackBar_QValue.IsShowGroupPoint = false;
            this.levelTrackBar_QValue.LinkControlID = ((ushort)(0));
            this.levelTrackBar_QValue.Location = new System.Drawing.Point(24, 63);
            this.levelTrackBar_QValue.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_QValue.MarkWidth = 30;
            this.levelTrackBar_QValue.MaxValue = 400;
            this.levelTrackBar_QValue.MinValue = 0;
            this.levelTrackBar_QValue.MyText = global::Smart.WinUI.Properties.Resources.MainText5;
            this.levelTrackBar_QValue.Name = "levelTrackBar_QValue";
            this.levelTrackBar_QValue.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_QValue.Size = new System.Drawing.Size(90, 10);
            this.levelTrackBar_QValue.TabIndex = 5;
            this.levelTrackBar_QValue.TabStop = false;
            this.levelTrackBar_QValue.ValueDecimalOffset = 2;
            this.levelTrackBar_QValue.Leave += new System.EventHandler(this.FilterDetailControl_Leave);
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
            this.myTextBox_QValue.Location = new System.Drawing.Point(115, 60);
            this.myTextBox_QValue.MaxLength = 0;
            this.myTextBox_QValue.MyText = "";
            this.myTextBox_QValue.Name = "myTextBox_QValue";
            this.myTextBox_QValue.ReadOnly = false;
            this.myTextBox_QValue.SelectionLength = 0;
            this.myTextBox_QValue.SelectionStart = 0;
            this.myTextBox_QValue.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_QValue.TabIndex = 2;
            this.myTextBox_QValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_QValue.Leave += new System.EventHandler(this.FilterDetailControl_Leave);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label3.Location = new System.Drawing.Point(3, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Q";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label2.Location = new System.Drawing.Point(3, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "G";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label1.Location = new System.Drawing.Point(3, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "F";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_T
            // 
            this.label_T.ForeColor = System.Drawing.Color.Black;
            this.label_T.Image = global::Smart.WinUI.Properties.Resources.Image_FQG;
            this.label_T.Location = new System.Drawing.Point(2, 5);
            this.label_T.Name = "label_T";
            this.label_T.Size = new System.Drawing.Size(15, 16);
            this.label_T.TabIndex = 6;
            this.label_T.Text = "T";
            this.label_T.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboFormBox_QType
            // 
            this.comboFormBox_QType.CheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Checked;
            this.comboFormBox_QType.ControlID = ((ushort)(0));
            this.comboFormBox_QType.DisplayMember = "Name";
            this.comboFormBox_QType.DorpDownSelectItem = null;
            this.comboFormBox_QType.FilterTypeValue = null;
            this.comboFormBox_QType.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_QType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_QType.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_QType.IsExternalPaint = false;
            this.comboFormBox_QType.IsSetp = false;
            this.comboFormBox_QType.LinkControlID = ((ushort)(0));
            this.comboFormBox_QType.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_QType.ListItemHeight = 13;
            this.comboFormBox_QType.Location = new System.Drawing.Point(23, 3);
            this.comboFormBox_QType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_QType.MyText = global::Smart.WinUI.Properties.Resources.MainText5;
            this.comboFormBox_QType.Name = "comboFormBox_QType";
            this.comboFormBox_QType.Size = new System.Drawing.Size(133, 20);
            this.comboFormBox_QType.TabIndex = 7;
            this.comboFormBox_QType.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_QType.UnEnablePic = global::Smart.WinUI.Properties.Resources.ComboBox_Unchecked;
            this.comboFormBox_QType.ValueMember = "Value";
            // 
            // FilterDetailControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::Smart.WinUI.Properties.Resources.Image_FilterDitail_BG;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.comboFormBox_QType);
            this.Controls.Add(this.label_T);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myTextBox_QValue);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_QValue);
            this.Controls.Add(this.myTextBox_Freq);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.levelTrackBar_Freq);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FilterDetailControl";
            this.Size = new System.Drawing.Size(161, 78);
            this.Leave += new System.EventHandler(this.FilterDetailControl_Leave);
            this.ResumeLayout(false);

        }

        private LevelTrackBar levelTrackBar_Freq;
        private MyTextBox myTextBox_Freq;
        private LevelTrackBar levelTrackBar_Gain;
        private MyTextBox myTextBox_Gain;
        private LevelTrackBar levelTrackBar_QValue;
        private MyTextBox myTextBox_QValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_T;
        private ComboBoxEx comboFormBox_QType;
    }
}
