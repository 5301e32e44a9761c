namespace Smart.WinUI.UserControls.Component
{
    partial class PitchControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PitchControl));
            this.radioCheckButton_Girl = new RadioCheckButton();
            this.radioCheckButton_Boy = new RadioCheckButton();
            this.myTextBox_param = new MyTextBox();
            this.turnKnob_param = new TurnKnob();
            this.SuspendLayout();
            // 
            // radioCheckButton_Girl
            // 
            this.radioCheckButton_Girl.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Girl.Checked = false;
            this.radioCheckButton_Girl.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_Girl.CheckText = null;
            this.radioCheckButton_Girl.ControlID = ((ushort)(0));
            this.radioCheckButton_Girl.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Girl.DesiredValue = null;
            this.radioCheckButton_Girl.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Girl.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_Girl.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Girl.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Girl.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Girl.IsExternalPaint = false;
            this.radioCheckButton_Girl.IsSetp = false;
            this.radioCheckButton_Girl.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Girl.Location = new System.Drawing.Point(44, 4);
            this.radioCheckButton_Girl.MyText = "女声";
            this.radioCheckButton_Girl.Name = "radioCheckButton_Girl";
            this.radioCheckButton_Girl.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_Girl.TabIndex = 3;
            this.radioCheckButton_Girl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Girl.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Girl.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_Girl.UnCheckText = null;
            this.radioCheckButton_Girl.UnEnablePic = null;
            // 
            // radioCheckButton_Boy
            // 
            this.radioCheckButton_Boy.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Boy.Checked = false;
            this.radioCheckButton_Boy.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.radioCheckButton_Boy.CheckText = null;
            this.radioCheckButton_Boy.ControlID = ((ushort)(0));
            this.radioCheckButton_Boy.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Boy.DesiredValue = null;
            this.radioCheckButton_Boy.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Boy.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.radioCheckButton_Boy.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_Boy.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Boy.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Boy.IsExternalPaint = false;
            this.radioCheckButton_Boy.IsSetp = false;
            this.radioCheckButton_Boy.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Boy.Location = new System.Drawing.Point(1, 4);
            this.radioCheckButton_Boy.MyText = "男声";
            this.radioCheckButton_Boy.Name = "radioCheckButton_Boy";
            this.radioCheckButton_Boy.Size = new System.Drawing.Size(42, 22);
            this.radioCheckButton_Boy.TabIndex = 2;
            this.radioCheckButton_Boy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Boy.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Boy.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.radioCheckButton_Boy.UnCheckText = null;
            this.radioCheckButton_Boy.UnEnablePic = null;
            // 
            // myTextBox_param
            // 
            this.myTextBox_param.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_param.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_param.BackgroundImage")));
            this.myTextBox_param.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_param.BackImage")));
            this.myTextBox_param.ControlID = ((ushort)(0));
            this.myTextBox_param.CurrentValue = null;
            this.myTextBox_param.DecimalOffset = 0;
            this.myTextBox_param.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_param.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_param.ForeColor = System.Drawing.Color.White;
            this.myTextBox_param.IsExternalPaint = false;
            this.myTextBox_param.IsNumberText = true;
            this.myTextBox_param.IsSetp = false;
            this.myTextBox_param.LinkControlID = ((ushort)(0));
            this.myTextBox_param.Location = new System.Drawing.Point(14, 79);
            this.myTextBox_param.MaxLength = 0;
            this.myTextBox_param.MyText = "";
            this.myTextBox_param.Name = "myTextBox_param";
            this.myTextBox_param.ReadOnly = false;
            this.myTextBox_param.SelectionLength = 0;
            this.myTextBox_param.SelectionStart = 0;
            this.myTextBox_param.Size = new System.Drawing.Size(56, 17);
            this.myTextBox_param.TabIndex = 4;
            this.myTextBox_param.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_param.Leave += new System.EventHandler(this.MixerGainControl_Leave);
            // 
            // turnKnob_param
            // 
            this.turnKnob_param.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_param.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.turnKnob_param.CommonHost = null;
            this.turnKnob_param.ControlID = ((ushort)(0));
            this.turnKnob_param.CurrentValue = -100;
            this.turnKnob_param.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_param.DecimalOffset = 1;
            this.turnKnob_param.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_param.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_param.ForeColor = System.Drawing.Color.White;
            this.turnKnob_param.IsExternalPaint = false;
            this.turnKnob_param.IsSetp = false;
            this.turnKnob_param.LinkControlID = ((ushort)(0));
            this.turnKnob_param.Location = new System.Drawing.Point(21, 32);
            this.turnKnob_param.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.turnKnob_param.Name = "turnKnob_param";
            this.turnKnob_param.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_param.StepCount = 60;
            this.turnKnob_param.StepValue = 4;
            this.turnKnob_param.TabIndex = 18;
            this.turnKnob_param.TurnKnobBackGroundImage = global::Smart.WinUI.Properties.Resources.Knob_Big_BG;
            this.turnKnob_param.TurnKnobImage = global::Smart.WinUI.Properties.Resources.Knob_Big;
            // 
            // PitchControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.Controls.Add(this.turnKnob_param);
            this.Controls.Add(this.myTextBox_param);
            this.Controls.Add(this.radioCheckButton_Girl);
            this.Controls.Add(this.radioCheckButton_Boy);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PitchControl";
            this.Size = new System.Drawing.Size(88, 101);
            this.ResumeLayout(false);
        }

        private RadioCheckButton radioCheckButton_Girl;
        private RadioCheckButton radioCheckButton_Boy;
        private MyTextBox myTextBox_param;
        private TurnKnob turnKnob_param;
    }
}
