namespace Smart.WinUI.View
{
    partial class InAFCMixerView
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InAFCMixerView));
            this.panel_Mixer = new Smart.WinUI.UserControls.UPanel();
            this.label_A = new System.Windows.Forms.Label();
            this.uPanel4 = new Smart.WinUI.UserControls.UPanel();
            this.checkedButton_GateAutoMixer = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_16 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_17 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AutoMixer = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_0 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_2 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_3 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_4 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_5 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_6 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_7 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_8 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_9 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_10 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_11 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_12 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_13 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_14 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_InAllMixer_15 = new Smart.WinUI.UserControls.CheckedButton();
            this.label_D = new System.Windows.Forms.Label();
            this.uPanel3 = new Smart.WinUI.UserControls.UPanel();
            this.checkedButton_DOutMixer_15 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_9 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_16 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_10 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_11 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_14 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_12 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_13 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_7 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_8 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_2 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_3 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_6 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_4 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_5 = new Smart.WinUI.UserControls.CheckedButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            this.uFlowLayoutPanel_Filters = new Smart.WinUI.UserControls.UFlowLayoutPanel();
            this.label_Type = new System.Windows.Forms.Label();
            this.normalButton_PageUp = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_PageDown = new Smart.WinUI.UserControls.NormalButton();
            this.label_Width = new System.Windows.Forms.Label();
            this.uPanel2 = new Smart.WinUI.UserControls.UPanel();
            this.TextBox_MaxWidthLimit = new Smart.WinUI.UserControls.MyTextBox();
            this.label_MaxWidthLimit = new System.Windows.Forms.Label();
            this.TextBox_MaxDepthLimit = new Smart.WinUI.UserControls.MyTextBox();
            this.label_MaxDepthLimit = new System.Windows.Forms.Label();
            this.normalButton_Clear = new Smart.WinUI.UserControls.NormalButton();
            this.label_ClearFilter = new System.Windows.Forms.Label();
            this.comboFormBox_FilterNum = new Smart.WinUI.UserControls.ComboFormBox();
            this.label_FilterNum = new System.Windows.Forms.Label();
            this.label_FilterOct = new System.Windows.Forms.Label();
            this.comboFormBox_Oct = new Smart.WinUI.UserControls.ComboFormBox();
            this.label_Freq = new System.Windows.Forms.Label();
            this.label_Depth = new System.Windows.Forms.Label();
            this.afcDiagram = new Smart.WinUI.UserControls.AfcDiagram();
            this.panel_Mixer.SuspendLayout();
            this.uPanel4.SuspendLayout();
            this.uPanel3.SuspendLayout();
            this.uPanel1.SuspendLayout();
            this.uPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Mixer
            // 
            this.panel_Mixer.Controls.Add(this.label_A);
            this.panel_Mixer.Controls.Add(this.uPanel4);
            this.panel_Mixer.Controls.Add(this.label_D);
            this.panel_Mixer.Controls.Add(this.uPanel3);
            this.panel_Mixer.Location = new System.Drawing.Point(4, 22);
            this.panel_Mixer.Name = "panel_Mixer";
            this.panel_Mixer.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel_Mixer.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel_Mixer.PenWidth = 2F;
            this.panel_Mixer.Size = new System.Drawing.Size(168, 340);
            this.panel_Mixer.TabIndex = 3;
            // 
            // label_A
            // 
            this.label_A.AutoSize = true;
            this.label_A.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_A.Location = new System.Drawing.Point(5, 6);
            this.label_A.Name = "label_A";
            this.label_A.Size = new System.Drawing.Size(56, 17);
            this.label_A.TabIndex = 38;
            this.label_A.Text = "本地输入";
            // 
            // uPanel4
            // 
            this.uPanel4.Controls.Add(this.checkedButton_GateAutoMixer);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_16);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_17);
            this.uPanel4.Controls.Add(this.checkedButton_AutoMixer);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_0);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_1);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_2);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_3);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_4);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_5);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_6);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_7);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_8);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_9);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_10);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_11);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_12);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_13);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_14);
            this.uPanel4.Controls.Add(this.checkedButton_InAllMixer_15);
            this.uPanel4.Location = new System.Drawing.Point(4, 15);
            this.uPanel4.Name = "uPanel4";
            this.uPanel4.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel4.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel4.PenWidth = 2F;
            this.uPanel4.Size = new System.Drawing.Size(161, 174);
            this.uPanel4.TabIndex = 37;
            // 
            // checkedButton_GateAutoMixer
            // 
            this.checkedButton_GateAutoMixer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_GateAutoMixer.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_GateAutoMixer.Checked = false;
            this.checkedButton_GateAutoMixer.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_GateAutoMixer.CheckedBackPic")));
            this.checkedButton_GateAutoMixer.CheckText = null;
            this.checkedButton_GateAutoMixer.ControlID = ((ushort)(0));
            this.checkedButton_GateAutoMixer.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_GateAutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_GateAutoMixer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_GateAutoMixer.ForeColor = System.Drawing.Color.White;
            this.checkedButton_GateAutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_GateAutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_GateAutoMixer.IsExternalPaint = false;
            this.checkedButton_GateAutoMixer.IsSetp = false;
            this.checkedButton_GateAutoMixer.LinkControlID = ((ushort)(0));
            this.checkedButton_GateAutoMixer.Location = new System.Drawing.Point(77, 144);
            this.checkedButton_GateAutoMixer.MyText = "GAM";
            this.checkedButton_GateAutoMixer.Name = "checkedButton_GateAutoMixer";
            this.checkedButton_GateAutoMixer.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_GateAutoMixer.TabIndex = 41;
            this.checkedButton_GateAutoMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_GateAutoMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_GateAutoMixer.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_GateAutoMixer.UnCheckedBackPic")));
            this.checkedButton_GateAutoMixer.UnCheckText = null;
            this.checkedButton_GateAutoMixer.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_16
            // 
            this.checkedButton_InAllMixer_16.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_InAllMixer_16.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_16.Checked = false;
            this.checkedButton_InAllMixer_16.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_16.CheckedBackPic")));
            this.checkedButton_InAllMixer_16.CheckText = null;
            this.checkedButton_InAllMixer_16.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_16.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_16.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_16.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_16.IsExternalPaint = false;
            this.checkedButton_InAllMixer_16.IsSetp = false;
            this.checkedButton_InAllMixer_16.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_16.Location = new System.Drawing.Point(0, 115);
            this.checkedButton_InAllMixer_16.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_16.MyText = "17";
            this.checkedButton_InAllMixer_16.Name = "checkedButton_InAllMixer_16";
            this.checkedButton_InAllMixer_16.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_16.TabIndex = 39;
            this.checkedButton_InAllMixer_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_16.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_16.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_16.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_16.UnCheckText = null;
            this.checkedButton_InAllMixer_16.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_17
            // 
            this.checkedButton_InAllMixer_17.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_InAllMixer_17.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_17.Checked = false;
            this.checkedButton_InAllMixer_17.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_17.CheckedBackPic")));
            this.checkedButton_InAllMixer_17.CheckText = null;
            this.checkedButton_InAllMixer_17.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_17.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_17.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_17.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_17.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_17.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_17.IsExternalPaint = false;
            this.checkedButton_InAllMixer_17.IsSetp = false;
            this.checkedButton_InAllMixer_17.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_17.Location = new System.Drawing.Point(39, 115);
            this.checkedButton_InAllMixer_17.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_17.MyText = "18";
            this.checkedButton_InAllMixer_17.Name = "checkedButton_InAllMixer_17";
            this.checkedButton_InAllMixer_17.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_17.TabIndex = 40;
            this.checkedButton_InAllMixer_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_17.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_17.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_17.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_17.UnCheckText = null;
            this.checkedButton_InAllMixer_17.UnEnablePic = null;
            // 
            // checkedButton_AutoMixer
            // 
            this.checkedButton_AutoMixer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_AutoMixer.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoMixer.Checked = false;
            this.checkedButton_AutoMixer.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMixer.CheckedBackPic")));
            this.checkedButton_AutoMixer.CheckText = null;
            this.checkedButton_AutoMixer.ControlID = ((ushort)(0));
            this.checkedButton_AutoMixer.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMixer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AutoMixer.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_AutoMixer.IsExternalPaint = false;
            this.checkedButton_AutoMixer.IsSetp = false;
            this.checkedButton_AutoMixer.LinkControlID = ((ushort)(0));
            this.checkedButton_AutoMixer.Location = new System.Drawing.Point(0, 144);
            this.checkedButton_AutoMixer.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_AutoMixer.MyText = "AutoMixer";
            this.checkedButton_AutoMixer.Name = "checkedButton_AutoMixer";
            this.checkedButton_AutoMixer.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_AutoMixer.TabIndex = 38;
            this.checkedButton_AutoMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AutoMixer.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMixer.UnCheckedBackPic")));
            this.checkedButton_AutoMixer.UnCheckText = null;
            this.checkedButton_AutoMixer.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_0
            // 
            this.checkedButton_InAllMixer_0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_0.Checked = false;
            this.checkedButton_InAllMixer_0.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_0.CheckedBackPic")));
            this.checkedButton_InAllMixer_0.CheckText = null;
            this.checkedButton_InAllMixer_0.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_0.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_0.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_0.IsExternalPaint = false;
            this.checkedButton_InAllMixer_0.IsSetp = false;
            this.checkedButton_InAllMixer_0.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_0.Location = new System.Drawing.Point(0, 16);
            this.checkedButton_InAllMixer_0.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_0.MyText = "1";
            this.checkedButton_InAllMixer_0.Name = "checkedButton_InAllMixer_0";
            this.checkedButton_InAllMixer_0.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_0.TabIndex = 22;
            this.checkedButton_InAllMixer_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_0.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_0.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_0.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_0.UnCheckText = null;
            this.checkedButton_InAllMixer_0.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_1
            // 
            this.checkedButton_InAllMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_1.Checked = false;
            this.checkedButton_InAllMixer_1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_1.CheckedBackPic")));
            this.checkedButton_InAllMixer_1.CheckText = null;
            this.checkedButton_InAllMixer_1.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_1.IsExternalPaint = false;
            this.checkedButton_InAllMixer_1.IsSetp = false;
            this.checkedButton_InAllMixer_1.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_1.Location = new System.Drawing.Point(39, 16);
            this.checkedButton_InAllMixer_1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_1.MyText = "2";
            this.checkedButton_InAllMixer_1.Name = "checkedButton_InAllMixer_1";
            this.checkedButton_InAllMixer_1.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_1.TabIndex = 23;
            this.checkedButton_InAllMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_1.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_1.UnCheckText = null;
            this.checkedButton_InAllMixer_1.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_2
            // 
            this.checkedButton_InAllMixer_2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_2.Checked = false;
            this.checkedButton_InAllMixer_2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_2.CheckedBackPic")));
            this.checkedButton_InAllMixer_2.CheckText = null;
            this.checkedButton_InAllMixer_2.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_2.IsExternalPaint = false;
            this.checkedButton_InAllMixer_2.IsSetp = false;
            this.checkedButton_InAllMixer_2.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_2.Location = new System.Drawing.Point(79, 16);
            this.checkedButton_InAllMixer_2.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_2.MyText = "3";
            this.checkedButton_InAllMixer_2.Name = "checkedButton_InAllMixer_2";
            this.checkedButton_InAllMixer_2.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_2.TabIndex = 24;
            this.checkedButton_InAllMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_2.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_2.UnCheckText = null;
            this.checkedButton_InAllMixer_2.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_3
            // 
            this.checkedButton_InAllMixer_3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_3.Checked = false;
            this.checkedButton_InAllMixer_3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_3.CheckedBackPic")));
            this.checkedButton_InAllMixer_3.CheckText = null;
            this.checkedButton_InAllMixer_3.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_3.IsExternalPaint = false;
            this.checkedButton_InAllMixer_3.IsSetp = false;
            this.checkedButton_InAllMixer_3.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_3.Location = new System.Drawing.Point(119, 16);
            this.checkedButton_InAllMixer_3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_3.MyText = "4";
            this.checkedButton_InAllMixer_3.Name = "checkedButton_InAllMixer_3";
            this.checkedButton_InAllMixer_3.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_3.TabIndex = 25;
            this.checkedButton_InAllMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_3.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_3.UnCheckText = null;
            this.checkedButton_InAllMixer_3.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_4
            // 
            this.checkedButton_InAllMixer_4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_4.Checked = false;
            this.checkedButton_InAllMixer_4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_4.CheckedBackPic")));
            this.checkedButton_InAllMixer_4.CheckText = null;
            this.checkedButton_InAllMixer_4.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_4.IsExternalPaint = false;
            this.checkedButton_InAllMixer_4.IsSetp = false;
            this.checkedButton_InAllMixer_4.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_4.Location = new System.Drawing.Point(0, 41);
            this.checkedButton_InAllMixer_4.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_4.MyText = "5";
            this.checkedButton_InAllMixer_4.Name = "checkedButton_InAllMixer_4";
            this.checkedButton_InAllMixer_4.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_4.TabIndex = 26;
            this.checkedButton_InAllMixer_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_4.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_4.UnCheckText = null;
            this.checkedButton_InAllMixer_4.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_5
            // 
            this.checkedButton_InAllMixer_5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_5.Checked = false;
            this.checkedButton_InAllMixer_5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_5.CheckedBackPic")));
            this.checkedButton_InAllMixer_5.CheckText = null;
            this.checkedButton_InAllMixer_5.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_5.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_5.IsExternalPaint = false;
            this.checkedButton_InAllMixer_5.IsSetp = false;
            this.checkedButton_InAllMixer_5.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_5.Location = new System.Drawing.Point(39, 41);
            this.checkedButton_InAllMixer_5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_5.MyText = "6";
            this.checkedButton_InAllMixer_5.Name = "checkedButton_InAllMixer_5";
            this.checkedButton_InAllMixer_5.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_5.TabIndex = 27;
            this.checkedButton_InAllMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_5.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_5.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_5.UnCheckText = null;
            this.checkedButton_InAllMixer_5.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_6
            // 
            this.checkedButton_InAllMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_6.Checked = false;
            this.checkedButton_InAllMixer_6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_6.CheckedBackPic")));
            this.checkedButton_InAllMixer_6.CheckText = null;
            this.checkedButton_InAllMixer_6.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_6.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_6.IsExternalPaint = false;
            this.checkedButton_InAllMixer_6.IsSetp = false;
            this.checkedButton_InAllMixer_6.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_6.Location = new System.Drawing.Point(79, 41);
            this.checkedButton_InAllMixer_6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_6.MyText = "7";
            this.checkedButton_InAllMixer_6.Name = "checkedButton_InAllMixer_6";
            this.checkedButton_InAllMixer_6.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_6.TabIndex = 28;
            this.checkedButton_InAllMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_6.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_6.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_6.UnCheckText = null;
            this.checkedButton_InAllMixer_6.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_7
            // 
            this.checkedButton_InAllMixer_7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_7.Checked = false;
            this.checkedButton_InAllMixer_7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_7.CheckedBackPic")));
            this.checkedButton_InAllMixer_7.CheckText = null;
            this.checkedButton_InAllMixer_7.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_7.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_7.IsExternalPaint = false;
            this.checkedButton_InAllMixer_7.IsSetp = false;
            this.checkedButton_InAllMixer_7.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_7.Location = new System.Drawing.Point(119, 41);
            this.checkedButton_InAllMixer_7.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_7.MyText = "8";
            this.checkedButton_InAllMixer_7.Name = "checkedButton_InAllMixer_7";
            this.checkedButton_InAllMixer_7.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_7.TabIndex = 29;
            this.checkedButton_InAllMixer_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_7.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_7.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_7.UnCheckText = null;
            this.checkedButton_InAllMixer_7.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_8
            // 
            this.checkedButton_InAllMixer_8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_8.Checked = false;
            this.checkedButton_InAllMixer_8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_8.CheckedBackPic")));
            this.checkedButton_InAllMixer_8.CheckText = null;
            this.checkedButton_InAllMixer_8.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_8.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_8.IsExternalPaint = false;
            this.checkedButton_InAllMixer_8.IsSetp = false;
            this.checkedButton_InAllMixer_8.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_8.Location = new System.Drawing.Point(0, 66);
            this.checkedButton_InAllMixer_8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_8.MyText = "9";
            this.checkedButton_InAllMixer_8.Name = "checkedButton_InAllMixer_8";
            this.checkedButton_InAllMixer_8.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_8.TabIndex = 30;
            this.checkedButton_InAllMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_8.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_8.UnCheckText = null;
            this.checkedButton_InAllMixer_8.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_9
            // 
            this.checkedButton_InAllMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_9.Checked = false;
            this.checkedButton_InAllMixer_9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_9.CheckedBackPic")));
            this.checkedButton_InAllMixer_9.CheckText = null;
            this.checkedButton_InAllMixer_9.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_9.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_9.IsExternalPaint = false;
            this.checkedButton_InAllMixer_9.IsSetp = false;
            this.checkedButton_InAllMixer_9.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_9.Location = new System.Drawing.Point(39, 66);
            this.checkedButton_InAllMixer_9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_9.MyText = "10";
            this.checkedButton_InAllMixer_9.Name = "checkedButton_InAllMixer_9";
            this.checkedButton_InAllMixer_9.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_9.TabIndex = 31;
            this.checkedButton_InAllMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_9.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_9.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_9.UnCheckText = null;
            this.checkedButton_InAllMixer_9.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_10
            // 
            this.checkedButton_InAllMixer_10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_10.Checked = false;
            this.checkedButton_InAllMixer_10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_10.CheckedBackPic")));
            this.checkedButton_InAllMixer_10.CheckText = null;
            this.checkedButton_InAllMixer_10.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_10.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_10.IsExternalPaint = false;
            this.checkedButton_InAllMixer_10.IsSetp = false;
            this.checkedButton_InAllMixer_10.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_10.Location = new System.Drawing.Point(79, 66);
            this.checkedButton_InAllMixer_10.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_10.MyText = "11";
            this.checkedButton_InAllMixer_10.Name = "checkedButton_InAllMixer_10";
            this.checkedButton_InAllMixer_10.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_10.TabIndex = 32;
            this.checkedButton_InAllMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_10.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_10.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_10.UnCheckText = null;
            this.checkedButton_InAllMixer_10.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_11
            // 
            this.checkedButton_InAllMixer_11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_11.Checked = false;
            this.checkedButton_InAllMixer_11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_11.CheckedBackPic")));
            this.checkedButton_InAllMixer_11.CheckText = null;
            this.checkedButton_InAllMixer_11.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_11.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_11.IsExternalPaint = false;
            this.checkedButton_InAllMixer_11.IsSetp = false;
            this.checkedButton_InAllMixer_11.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_11.Location = new System.Drawing.Point(119, 66);
            this.checkedButton_InAllMixer_11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_11.MyText = "12";
            this.checkedButton_InAllMixer_11.Name = "checkedButton_InAllMixer_11";
            this.checkedButton_InAllMixer_11.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_11.TabIndex = 33;
            this.checkedButton_InAllMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_11.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_11.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_11.UnCheckText = null;
            this.checkedButton_InAllMixer_11.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_12
            // 
            this.checkedButton_InAllMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_12.Checked = false;
            this.checkedButton_InAllMixer_12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_12.CheckedBackPic")));
            this.checkedButton_InAllMixer_12.CheckText = null;
            this.checkedButton_InAllMixer_12.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_12.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_12.IsExternalPaint = false;
            this.checkedButton_InAllMixer_12.IsSetp = false;
            this.checkedButton_InAllMixer_12.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_12.Location = new System.Drawing.Point(0, 90);
            this.checkedButton_InAllMixer_12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_12.MyText = "13";
            this.checkedButton_InAllMixer_12.Name = "checkedButton_InAllMixer_12";
            this.checkedButton_InAllMixer_12.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_12.TabIndex = 34;
            this.checkedButton_InAllMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_12.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_12.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_12.UnCheckText = null;
            this.checkedButton_InAllMixer_12.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_13
            // 
            this.checkedButton_InAllMixer_13.AutoScroll = true;
            this.checkedButton_InAllMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_13.Checked = false;
            this.checkedButton_InAllMixer_13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_13.CheckedBackPic")));
            this.checkedButton_InAllMixer_13.CheckText = null;
            this.checkedButton_InAllMixer_13.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_13.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_13.IsExternalPaint = false;
            this.checkedButton_InAllMixer_13.IsSetp = false;
            this.checkedButton_InAllMixer_13.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_13.Location = new System.Drawing.Point(39, 90);
            this.checkedButton_InAllMixer_13.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_13.MyText = "14";
            this.checkedButton_InAllMixer_13.Name = "checkedButton_InAllMixer_13";
            this.checkedButton_InAllMixer_13.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_13.TabIndex = 35;
            this.checkedButton_InAllMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_13.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_13.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_13.UnCheckText = null;
            this.checkedButton_InAllMixer_13.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_14
            // 
            this.checkedButton_InAllMixer_14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_InAllMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_14.Checked = false;
            this.checkedButton_InAllMixer_14.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_14.CheckedBackPic")));
            this.checkedButton_InAllMixer_14.CheckText = null;
            this.checkedButton_InAllMixer_14.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_14.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_14.IsExternalPaint = false;
            this.checkedButton_InAllMixer_14.IsSetp = false;
            this.checkedButton_InAllMixer_14.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_14.Location = new System.Drawing.Point(79, 90);
            this.checkedButton_InAllMixer_14.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_14.MyText = "15";
            this.checkedButton_InAllMixer_14.Name = "checkedButton_InAllMixer_14";
            this.checkedButton_InAllMixer_14.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_14.TabIndex = 36;
            this.checkedButton_InAllMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_14.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_14.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_14.UnCheckText = null;
            this.checkedButton_InAllMixer_14.UnEnablePic = null;
            // 
            // checkedButton_InAllMixer_15
            // 
            this.checkedButton_InAllMixer_15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_InAllMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_InAllMixer_15.Checked = false;
            this.checkedButton_InAllMixer_15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_15.CheckedBackPic")));
            this.checkedButton_InAllMixer_15.CheckText = null;
            this.checkedButton_InAllMixer_15.ControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_InAllMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_InAllMixer_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_InAllMixer_15.ForeColor = System.Drawing.Color.White;
            this.checkedButton_InAllMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_InAllMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_InAllMixer_15.IsExternalPaint = false;
            this.checkedButton_InAllMixer_15.IsSetp = false;
            this.checkedButton_InAllMixer_15.LinkControlID = ((ushort)(0));
            this.checkedButton_InAllMixer_15.Location = new System.Drawing.Point(119, 90);
            this.checkedButton_InAllMixer_15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_15.MyText = "16";
            this.checkedButton_InAllMixer_15.Name = "checkedButton_InAllMixer_15";
            this.checkedButton_InAllMixer_15.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_15.TabIndex = 37;
            this.checkedButton_InAllMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_InAllMixer_15.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_InAllMixer_15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_InAllMixer_15.UnCheckedBackPic")));
            this.checkedButton_InAllMixer_15.UnCheckText = null;
            this.checkedButton_InAllMixer_15.UnEnablePic = null;
            // 
            // label_D
            // 
            this.label_D.AutoSize = true;
            this.label_D.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_D.Location = new System.Drawing.Point(5, 208);
            this.label_D.Name = "label_D";
            this.label_D.Size = new System.Drawing.Size(56, 17);
            this.label_D.TabIndex = 36;
            this.label_D.Text = "扩展输入";
            // 
            // uPanel3
            // 
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_15);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_9);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_16);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_10);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_11);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_14);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_12);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_13);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_7);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_1);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_8);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_2);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_3);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_6);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_4);
            this.uPanel3.Controls.Add(this.checkedButton_DOutMixer_5);
            this.uPanel3.Location = new System.Drawing.Point(3, 214);
            this.uPanel3.Name = "uPanel3";
            this.uPanel3.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel3.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel3.PenWidth = 2F;
            this.uPanel3.Size = new System.Drawing.Size(162, 120);
            this.uPanel3.TabIndex = 34;
            // 
            // checkedButton_DOutMixer_15
            // 
            this.checkedButton_DOutMixer_15.AutoScroll = true;
            this.checkedButton_DOutMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_15.Checked = false;
            this.checkedButton_DOutMixer_15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_15.CheckedBackPic")));
            this.checkedButton_DOutMixer_15.CheckText = null;
            this.checkedButton_DOutMixer_15.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_15.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_15.IsExternalPaint = false;
            this.checkedButton_DOutMixer_15.IsSetp = false;
            this.checkedButton_DOutMixer_15.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_15.Location = new System.Drawing.Point(80, 88);
            this.checkedButton_DOutMixer_15.MyText = "15";
            this.checkedButton_DOutMixer_15.Name = "checkedButton_DOutMixer_15";
            this.checkedButton_DOutMixer_15.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_15.TabIndex = 30;
            this.checkedButton_DOutMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_15.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_15.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_15.UnCheckText = null;
            this.checkedButton_DOutMixer_15.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_9
            // 
            this.checkedButton_DOutMixer_9.AutoScroll = true;
            this.checkedButton_DOutMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_9.Checked = false;
            this.checkedButton_DOutMixer_9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_9.CheckedBackPic")));
            this.checkedButton_DOutMixer_9.CheckText = null;
            this.checkedButton_DOutMixer_9.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_9.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_9.IsExternalPaint = false;
            this.checkedButton_DOutMixer_9.IsSetp = false;
            this.checkedButton_DOutMixer_9.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_9.Location = new System.Drawing.Point(2, 64);
            this.checkedButton_DOutMixer_9.MyText = "9";
            this.checkedButton_DOutMixer_9.Name = "checkedButton_DOutMixer_9";
            this.checkedButton_DOutMixer_9.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_9.TabIndex = 24;
            this.checkedButton_DOutMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_9.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_9.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_9.UnCheckText = null;
            this.checkedButton_DOutMixer_9.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_16
            // 
            this.checkedButton_DOutMixer_16.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_16.Checked = false;
            this.checkedButton_DOutMixer_16.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_16.CheckedBackPic")));
            this.checkedButton_DOutMixer_16.CheckText = null;
            this.checkedButton_DOutMixer_16.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_16.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_16.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_16.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_16.IsExternalPaint = false;
            this.checkedButton_DOutMixer_16.IsSetp = false;
            this.checkedButton_DOutMixer_16.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_16.Location = new System.Drawing.Point(120, 88);
            this.checkedButton_DOutMixer_16.MyText = "16";
            this.checkedButton_DOutMixer_16.Name = "checkedButton_DOutMixer_16";
            this.checkedButton_DOutMixer_16.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_16.TabIndex = 31;
            this.checkedButton_DOutMixer_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_16.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_16.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_16.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_16.UnCheckText = null;
            this.checkedButton_DOutMixer_16.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_10
            // 
            this.checkedButton_DOutMixer_10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_10.Checked = false;
            this.checkedButton_DOutMixer_10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_10.CheckedBackPic")));
            this.checkedButton_DOutMixer_10.CheckText = null;
            this.checkedButton_DOutMixer_10.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_10.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_10.IsExternalPaint = false;
            this.checkedButton_DOutMixer_10.IsSetp = false;
            this.checkedButton_DOutMixer_10.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_10.Location = new System.Drawing.Point(41, 64);
            this.checkedButton_DOutMixer_10.MyText = "10";
            this.checkedButton_DOutMixer_10.Name = "checkedButton_DOutMixer_10";
            this.checkedButton_DOutMixer_10.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_10.TabIndex = 25;
            this.checkedButton_DOutMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_10.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_10.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_10.UnCheckText = null;
            this.checkedButton_DOutMixer_10.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_11
            // 
            this.checkedButton_DOutMixer_11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_11.Checked = false;
            this.checkedButton_DOutMixer_11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_11.CheckedBackPic")));
            this.checkedButton_DOutMixer_11.CheckText = null;
            this.checkedButton_DOutMixer_11.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_11.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_11.IsExternalPaint = false;
            this.checkedButton_DOutMixer_11.IsSetp = false;
            this.checkedButton_DOutMixer_11.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_11.Location = new System.Drawing.Point(80, 64);
            this.checkedButton_DOutMixer_11.MyText = "11";
            this.checkedButton_DOutMixer_11.Name = "checkedButton_DOutMixer_11";
            this.checkedButton_DOutMixer_11.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_11.TabIndex = 26;
            this.checkedButton_DOutMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_11.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_11.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_11.UnCheckText = null;
            this.checkedButton_DOutMixer_11.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_14
            // 
            this.checkedButton_DOutMixer_14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_DOutMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_14.Checked = false;
            this.checkedButton_DOutMixer_14.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_14.CheckedBackPic")));
            this.checkedButton_DOutMixer_14.CheckText = null;
            this.checkedButton_DOutMixer_14.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_14.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_14.IsExternalPaint = false;
            this.checkedButton_DOutMixer_14.IsSetp = false;
            this.checkedButton_DOutMixer_14.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_14.Location = new System.Drawing.Point(41, 88);
            this.checkedButton_DOutMixer_14.MyText = "14";
            this.checkedButton_DOutMixer_14.Name = "checkedButton_DOutMixer_14";
            this.checkedButton_DOutMixer_14.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_14.TabIndex = 29;
            this.checkedButton_DOutMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_14.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_14.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_14.UnCheckText = null;
            this.checkedButton_DOutMixer_14.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_12
            // 
            this.checkedButton_DOutMixer_12.AutoScroll = true;
            this.checkedButton_DOutMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_12.Checked = false;
            this.checkedButton_DOutMixer_12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_12.CheckedBackPic")));
            this.checkedButton_DOutMixer_12.CheckText = null;
            this.checkedButton_DOutMixer_12.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_12.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_12.IsExternalPaint = false;
            this.checkedButton_DOutMixer_12.IsSetp = false;
            this.checkedButton_DOutMixer_12.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_12.Location = new System.Drawing.Point(120, 64);
            this.checkedButton_DOutMixer_12.MyText = "12";
            this.checkedButton_DOutMixer_12.Name = "checkedButton_DOutMixer_12";
            this.checkedButton_DOutMixer_12.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_12.TabIndex = 27;
            this.checkedButton_DOutMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_12.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_12.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_12.UnCheckText = null;
            this.checkedButton_DOutMixer_12.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_13
            // 
            this.checkedButton_DOutMixer_13.AutoSize = true;
            this.checkedButton_DOutMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_13.Checked = false;
            this.checkedButton_DOutMixer_13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_13.CheckedBackPic")));
            this.checkedButton_DOutMixer_13.CheckText = null;
            this.checkedButton_DOutMixer_13.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_13.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_13.IsExternalPaint = false;
            this.checkedButton_DOutMixer_13.IsSetp = false;
            this.checkedButton_DOutMixer_13.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_13.Location = new System.Drawing.Point(2, 88);
            this.checkedButton_DOutMixer_13.MyText = "13";
            this.checkedButton_DOutMixer_13.Name = "checkedButton_DOutMixer_13";
            this.checkedButton_DOutMixer_13.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_13.TabIndex = 28;
            this.checkedButton_DOutMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_13.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_13.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_13.UnCheckText = null;
            this.checkedButton_DOutMixer_13.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_7
            // 
            this.checkedButton_DOutMixer_7.AutoScroll = true;
            this.checkedButton_DOutMixer_7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_7.Checked = false;
            this.checkedButton_DOutMixer_7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_7.CheckedBackPic")));
            this.checkedButton_DOutMixer_7.CheckText = null;
            this.checkedButton_DOutMixer_7.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_7.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_7.IsExternalPaint = false;
            this.checkedButton_DOutMixer_7.IsSetp = false;
            this.checkedButton_DOutMixer_7.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_7.Location = new System.Drawing.Point(80, 39);
            this.checkedButton_DOutMixer_7.MyText = "7";
            this.checkedButton_DOutMixer_7.Name = "checkedButton_DOutMixer_7";
            this.checkedButton_DOutMixer_7.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_7.TabIndex = 22;
            this.checkedButton_DOutMixer_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_7.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_7.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_7.UnCheckText = null;
            this.checkedButton_DOutMixer_7.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_1
            // 
            this.checkedButton_DOutMixer_1.AutoScroll = true;
            this.checkedButton_DOutMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_1.Checked = false;
            this.checkedButton_DOutMixer_1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_1.CheckedBackPic")));
            this.checkedButton_DOutMixer_1.CheckText = null;
            this.checkedButton_DOutMixer_1.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_1.IsExternalPaint = false;
            this.checkedButton_DOutMixer_1.IsSetp = false;
            this.checkedButton_DOutMixer_1.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_1.Location = new System.Drawing.Point(2, 15);
            this.checkedButton_DOutMixer_1.MyText = "1";
            this.checkedButton_DOutMixer_1.Name = "checkedButton_DOutMixer_1";
            this.checkedButton_DOutMixer_1.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_1.TabIndex = 16;
            this.checkedButton_DOutMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_1.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_1.UnCheckText = null;
            this.checkedButton_DOutMixer_1.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_8
            // 
            this.checkedButton_DOutMixer_8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_8.Checked = false;
            this.checkedButton_DOutMixer_8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_8.CheckedBackPic")));
            this.checkedButton_DOutMixer_8.CheckText = null;
            this.checkedButton_DOutMixer_8.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_8.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_8.IsExternalPaint = false;
            this.checkedButton_DOutMixer_8.IsSetp = false;
            this.checkedButton_DOutMixer_8.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_8.Location = new System.Drawing.Point(120, 39);
            this.checkedButton_DOutMixer_8.MyText = "8";
            this.checkedButton_DOutMixer_8.Name = "checkedButton_DOutMixer_8";
            this.checkedButton_DOutMixer_8.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_8.TabIndex = 23;
            this.checkedButton_DOutMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_8.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_8.UnCheckText = null;
            this.checkedButton_DOutMixer_8.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_2
            // 
            this.checkedButton_DOutMixer_2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_2.Checked = false;
            this.checkedButton_DOutMixer_2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_2.CheckedBackPic")));
            this.checkedButton_DOutMixer_2.CheckText = null;
            this.checkedButton_DOutMixer_2.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_2.IsExternalPaint = false;
            this.checkedButton_DOutMixer_2.IsSetp = false;
            this.checkedButton_DOutMixer_2.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_2.Location = new System.Drawing.Point(41, 15);
            this.checkedButton_DOutMixer_2.MyText = "2";
            this.checkedButton_DOutMixer_2.Name = "checkedButton_DOutMixer_2";
            this.checkedButton_DOutMixer_2.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_2.TabIndex = 17;
            this.checkedButton_DOutMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_2.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_2.UnCheckText = null;
            this.checkedButton_DOutMixer_2.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_3
            // 
            this.checkedButton_DOutMixer_3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_3.Checked = false;
            this.checkedButton_DOutMixer_3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_3.CheckedBackPic")));
            this.checkedButton_DOutMixer_3.CheckText = null;
            this.checkedButton_DOutMixer_3.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_3.IsExternalPaint = false;
            this.checkedButton_DOutMixer_3.IsSetp = false;
            this.checkedButton_DOutMixer_3.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_3.Location = new System.Drawing.Point(80, 15);
            this.checkedButton_DOutMixer_3.MyText = "3";
            this.checkedButton_DOutMixer_3.Name = "checkedButton_DOutMixer_3";
            this.checkedButton_DOutMixer_3.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_3.TabIndex = 18;
            this.checkedButton_DOutMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_3.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_3.UnCheckText = null;
            this.checkedButton_DOutMixer_3.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_6
            // 
            this.checkedButton_DOutMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_6.Checked = false;
            this.checkedButton_DOutMixer_6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_6.CheckedBackPic")));
            this.checkedButton_DOutMixer_6.CheckText = null;
            this.checkedButton_DOutMixer_6.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_6.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_6.IsExternalPaint = false;
            this.checkedButton_DOutMixer_6.IsSetp = false;
            this.checkedButton_DOutMixer_6.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_6.Location = new System.Drawing.Point(41, 39);
            this.checkedButton_DOutMixer_6.MyText = "6";
            this.checkedButton_DOutMixer_6.Name = "checkedButton_DOutMixer_6";
            this.checkedButton_DOutMixer_6.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_6.TabIndex = 21;
            this.checkedButton_DOutMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_6.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_6.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_6.UnCheckText = null;
            this.checkedButton_DOutMixer_6.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_4
            // 
            this.checkedButton_DOutMixer_4.AutoScroll = true;
            this.checkedButton_DOutMixer_4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_4.Checked = false;
            this.checkedButton_DOutMixer_4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_4.CheckedBackPic")));
            this.checkedButton_DOutMixer_4.CheckText = null;
            this.checkedButton_DOutMixer_4.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_4.IsExternalPaint = false;
            this.checkedButton_DOutMixer_4.IsSetp = false;
            this.checkedButton_DOutMixer_4.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_4.Location = new System.Drawing.Point(120, 15);
            this.checkedButton_DOutMixer_4.MyText = "4";
            this.checkedButton_DOutMixer_4.Name = "checkedButton_DOutMixer_4";
            this.checkedButton_DOutMixer_4.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_4.TabIndex = 19;
            this.checkedButton_DOutMixer_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_4.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_4.UnCheckText = null;
            this.checkedButton_DOutMixer_4.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_5
            // 
            this.checkedButton_DOutMixer_5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_5.Checked = false;
            this.checkedButton_DOutMixer_5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_5.CheckedBackPic")));
            this.checkedButton_DOutMixer_5.CheckText = null;
            this.checkedButton_DOutMixer_5.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_DOutMixer_5.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_5.IsExternalPaint = false;
            this.checkedButton_DOutMixer_5.IsSetp = false;
            this.checkedButton_DOutMixer_5.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_5.Location = new System.Drawing.Point(2, 39);
            this.checkedButton_DOutMixer_5.MyText = "5";
            this.checkedButton_DOutMixer_5.Name = "checkedButton_DOutMixer_5";
            this.checkedButton_DOutMixer_5.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_DOutMixer_5.TabIndex = 20;
            this.checkedButton_DOutMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_5.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_5.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_5.UnCheckText = null;
            this.checkedButton_DOutMixer_5.UnEnablePic = null;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // uPanel1
            // 
            this.uPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uPanel1.Controls.Add(this.uFlowLayoutPanel_Filters);
            this.uPanel1.Location = new System.Drawing.Point(251, 211);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(670, 143);
            this.uPanel1.TabIndex = 20;
            // 
            // uFlowLayoutPanel_Filters
            // 
            this.uFlowLayoutPanel_Filters.AutoScroll = true;
            this.uFlowLayoutPanel_Filters.BeginShowIndex = 0;
            this.uFlowLayoutPanel_Filters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uFlowLayoutPanel_Filters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uFlowLayoutPanel_Filters.ForeColor = System.Drawing.Color.Transparent;
            this.uFlowLayoutPanel_Filters.hSmartScroll = null;
            this.uFlowLayoutPanel_Filters.IsAllowScale = false;
            this.uFlowLayoutPanel_Filters.IsAllowUpdate = true;
            this.uFlowLayoutPanel_Filters.IsAutoMargin = false;
            this.uFlowLayoutPanel_Filters.IsCompelScale = false;
            this.uFlowLayoutPanel_Filters.IsHideOutOfRect = false;
            this.uFlowLayoutPanel_Filters.IsPageDownEnabled = true;
            this.uFlowLayoutPanel_Filters.IsPageUpEnabled = true;
            this.uFlowLayoutPanel_Filters.IsSetCenter = true;
            this.uFlowLayoutPanel_Filters.IsShiftSelected = false;
            this.uFlowLayoutPanel_Filters.IsVerticalSlide = false;
            this.uFlowLayoutPanel_Filters.Location = new System.Drawing.Point(0, 0);
            this.uFlowLayoutPanel_Filters.MinMargin = 1;
            this.uFlowLayoutPanel_Filters.Name = "uFlowLayoutPanel_Filters";
            this.uFlowLayoutPanel_Filters.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.uFlowLayoutPanel_Filters.OtherUFlowLayoutPanel = null;
            this.uFlowLayoutPanel_Filters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uFlowLayoutPanel_Filters.Size = new System.Drawing.Size(670, 143);
            this.uFlowLayoutPanel_Filters.TabIndex = 25;
            this.uFlowLayoutPanel_Filters.IsPageUpEnabledChange += new System.EventHandler(this.uFlowLayoutPanel_Filters_IsPageUpEnabledChange);
            this.uFlowLayoutPanel_Filters.IsPageDownEnabledChange += new System.EventHandler(this.uFlowLayoutPanel_Filters_IsPageDownEnabledChange);
            // 
            // label_Type
            // 
            this.label_Type.Location = new System.Drawing.Point(174, 321);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(75, 19);
            this.label_Type.TabIndex = 25;
            this.label_Type.Text = "类型:";
            this.label_Type.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // normalButton_PageUp
            // 
            this.normalButton_PageUp.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_PageUp.Checked = false;
            this.normalButton_PageUp.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnEnable;
            this.normalButton_PageUp.CheckText = null;
            this.normalButton_PageUp.ControlID = ((ushort)(0));
            this.normalButton_PageUp.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_PageUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_PageUp.ForeColor = System.Drawing.Color.White;
            this.normalButton_PageUp.ImageLeftRightSpiltWidth = 5;
            this.normalButton_PageUp.IsAutoSpiltStretchGB = true;
            this.normalButton_PageUp.IsExternalPaint = false;
            this.normalButton_PageUp.IsSetp = false;
            this.normalButton_PageUp.LinkControlID = ((ushort)(0));
            this.normalButton_PageUp.Location = new System.Drawing.Point(225, 216);
            this.normalButton_PageUp.MyText = global::Smart.WinUI.Properties.Resources.MenuView_;
            this.normalButton_PageUp.Name = "normalButton_PageUp";
            this.normalButton_PageUp.Size = new System.Drawing.Size(20, 20);
            this.normalButton_PageUp.TabIndex = 26;
            this.normalButton_PageUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_PageUp.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_PageUp.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_Off;
            this.normalButton_PageUp.UnCheckText = null;
            this.normalButton_PageUp.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnCheck;
            this.normalButton_PageUp.Click += new System.EventHandler(this.normalButton_PageUp_Click);
            // 
            // normalButton_PageDown
            // 
            this.normalButton_PageDown.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_PageDown.Checked = false;
            this.normalButton_PageDown.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnable;
            this.normalButton_PageDown.CheckText = null;
            this.normalButton_PageDown.ControlID = ((ushort)(0));
            this.normalButton_PageDown.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_PageDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_PageDown.ForeColor = System.Drawing.Color.White;
            this.normalButton_PageDown.ImageLeftRightSpiltWidth = 5;
            this.normalButton_PageDown.IsAutoSpiltStretchGB = true;
            this.normalButton_PageDown.IsExternalPaint = false;
            this.normalButton_PageDown.IsSetp = false;
            this.normalButton_PageDown.LinkControlID = ((ushort)(0));
            this.normalButton_PageDown.Location = new System.Drawing.Point(225, 239);
            this.normalButton_PageDown.MyText = global::Smart.WinUI.Properties.Resources.MenuView_;
            this.normalButton_PageDown.Name = "normalButton_PageDown";
            this.normalButton_PageDown.Size = new System.Drawing.Size(20, 20);
            this.normalButton_PageDown.TabIndex = 27;
            this.normalButton_PageDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_PageDown.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_PageDown.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageRight_Off;
            this.normalButton_PageDown.UnCheckText = null;
            this.normalButton_PageDown.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnCheck;
            this.normalButton_PageDown.Click += new System.EventHandler(this.normalButton_PageDown_Click);
            // 
            // label_Width
            // 
            this.label_Width.Location = new System.Drawing.Point(174, 302);
            this.label_Width.Name = "label_Width";
            this.label_Width.Size = new System.Drawing.Size(75, 19);
            this.label_Width.TabIndex = 25;
            this.label_Width.Text = "宽度(Oct):";
            this.label_Width.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // uPanel2
            // 
            this.uPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uPanel2.Controls.Add(this.TextBox_MaxWidthLimit);
            this.uPanel2.Controls.Add(this.label_MaxWidthLimit);
            this.uPanel2.Controls.Add(this.TextBox_MaxDepthLimit);
            this.uPanel2.Controls.Add(this.label_MaxDepthLimit);
            this.uPanel2.Controls.Add(this.normalButton_Clear);
            this.uPanel2.Controls.Add(this.label_ClearFilter);
            this.uPanel2.Controls.Add(this.comboFormBox_FilterNum);
            this.uPanel2.Controls.Add(this.label_FilterNum);
            this.uPanel2.Controls.Add(this.label_FilterOct);
            this.uPanel2.Controls.Add(this.comboFormBox_Oct);
            this.uPanel2.Location = new System.Drawing.Point(251, 24);
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Size = new System.Drawing.Size(670, 51);
            this.uPanel2.TabIndex = 21;
            // 
            // TextBox_MaxWidthLimit
            // 
            this.TextBox_MaxWidthLimit.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_MaxWidthLimit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_MaxWidthLimit.BackgroundImage")));
            this.TextBox_MaxWidthLimit.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_MaxWidthLimit.BackImage")));
            this.TextBox_MaxWidthLimit.ControlID = ((ushort)(0));
            this.TextBox_MaxWidthLimit.CurrentValue = null;
            this.TextBox_MaxWidthLimit.DecimalOffset = 3;
            this.TextBox_MaxWidthLimit.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_MaxWidthLimit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_MaxWidthLimit.ForeColor = System.Drawing.Color.White;
            this.TextBox_MaxWidthLimit.IsExternalPaint = false;
            this.TextBox_MaxWidthLimit.IsNumberText = true;
            this.TextBox_MaxWidthLimit.IsSetp = false;
            this.TextBox_MaxWidthLimit.LinkControlID = ((ushort)(0));
            this.TextBox_MaxWidthLimit.Location = new System.Drawing.Point(548, 28);
            this.TextBox_MaxWidthLimit.MaxLength = 0;
            this.TextBox_MaxWidthLimit.MyText = "";
            this.TextBox_MaxWidthLimit.Name = "TextBox_MaxWidthLimit";
            this.TextBox_MaxWidthLimit.ReadOnly = false;
            this.TextBox_MaxWidthLimit.SelectionLength = 0;
            this.TextBox_MaxWidthLimit.SelectionStart = 0;
            this.TextBox_MaxWidthLimit.Size = new System.Drawing.Size(71, 17);
            this.TextBox_MaxWidthLimit.TabIndex = 25;
            this.TextBox_MaxWidthLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TextBox_MaxWidthLimit.Visible = false;
            // 
            // label_MaxWidthLimit
            // 
            this.label_MaxWidthLimit.Location = new System.Drawing.Point(438, 27);
            this.label_MaxWidthLimit.Name = "label_MaxWidthLimit";
            this.label_MaxWidthLimit.Size = new System.Drawing.Size(103, 19);
            this.label_MaxWidthLimit.TabIndex = 24;
            this.label_MaxWidthLimit.Text = "滤波器宽度限制:\r\n";
            this.label_MaxWidthLimit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_MaxWidthLimit.Visible = false;
            // 
            // TextBox_MaxDepthLimit
            // 
            this.TextBox_MaxDepthLimit.BackColor = System.Drawing.Color.Transparent;
            this.TextBox_MaxDepthLimit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TextBox_MaxDepthLimit.BackgroundImage")));
            this.TextBox_MaxDepthLimit.BackImage = ((System.Drawing.Image)(resources.GetObject("TextBox_MaxDepthLimit.BackImage")));
            this.TextBox_MaxDepthLimit.ControlID = ((ushort)(0));
            this.TextBox_MaxDepthLimit.CurrentValue = null;
            this.TextBox_MaxDepthLimit.DecimalOffset = 2;
            this.TextBox_MaxDepthLimit.FocusBorderColor = System.Drawing.Color.Black;
            this.TextBox_MaxDepthLimit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TextBox_MaxDepthLimit.ForeColor = System.Drawing.Color.White;
            this.TextBox_MaxDepthLimit.IsExternalPaint = false;
            this.TextBox_MaxDepthLimit.IsNumberText = true;
            this.TextBox_MaxDepthLimit.IsSetp = false;
            this.TextBox_MaxDepthLimit.LinkControlID = ((ushort)(0));
            this.TextBox_MaxDepthLimit.Location = new System.Drawing.Point(326, 5);
            this.TextBox_MaxDepthLimit.MaxLength = 0;
            this.TextBox_MaxDepthLimit.MyText = "";
            this.TextBox_MaxDepthLimit.Name = "TextBox_MaxDepthLimit";
            this.TextBox_MaxDepthLimit.ReadOnly = false;
            this.TextBox_MaxDepthLimit.SelectionLength = 0;
            this.TextBox_MaxDepthLimit.SelectionStart = 0;
            this.TextBox_MaxDepthLimit.Size = new System.Drawing.Size(99, 17);
            this.TextBox_MaxDepthLimit.TabIndex = 23;
            this.TextBox_MaxDepthLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_MaxDepthLimit
            // 
            this.label_MaxDepthLimit.Location = new System.Drawing.Point(216, 4);
            this.label_MaxDepthLimit.Name = "label_MaxDepthLimit";
            this.label_MaxDepthLimit.Size = new System.Drawing.Size(103, 19);
            this.label_MaxDepthLimit.TabIndex = 22;
            this.label_MaxDepthLimit.Text = "滤波器深度限制:\r\n";
            this.label_MaxDepthLimit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // normalButton_Clear
            // 
            this.normalButton_Clear.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Clear.Checked = false;
            this.normalButton_Clear.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Clear.CheckedBackPic")));
            this.normalButton_Clear.CheckText = null;
            this.normalButton_Clear.ControlID = ((ushort)(0));
            this.normalButton_Clear.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Clear.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.normalButton_Clear.ForeColor = System.Drawing.Color.White;
            this.normalButton_Clear.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Clear.IsAutoSpiltStretchGB = true;
            this.normalButton_Clear.IsExternalPaint = false;
            this.normalButton_Clear.IsSetp = false;
            this.normalButton_Clear.LinkControlID = ((ushort)(0));
            this.normalButton_Clear.Location = new System.Drawing.Point(325, 27);
            this.normalButton_Clear.MyText = global::Smart.WinUI.Properties.Resources.MenuView_;
            this.normalButton_Clear.Name = "normalButton_Clear";
            this.normalButton_Clear.Size = new System.Drawing.Size(100, 20);
            this.normalButton_Clear.TabIndex = 21;
            this.normalButton_Clear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Clear.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_Clear.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Clear.UnCheckedBackPic")));
            this.normalButton_Clear.UnCheckText = null;
            this.normalButton_Clear.UnEnablePic = null;
            this.normalButton_Clear.Click += new System.EventHandler(this.normalButton_ClearFilter_Click);
            // 
            // label_ClearFilter
            // 
            this.label_ClearFilter.Location = new System.Drawing.Point(230, 25);
            this.label_ClearFilter.Name = "label_ClearFilter";
            this.label_ClearFilter.Size = new System.Drawing.Size(89, 19);
            this.label_ClearFilter.TabIndex = 20;
            this.label_ClearFilter.Text = "清除滤波器:";
            this.label_ClearFilter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboFormBox_FilterNum
            // 
            this.comboFormBox_FilterNum.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_FilterNum.CheckedBackPic")));
            this.comboFormBox_FilterNum.ControlID = ((ushort)(0));
            this.comboFormBox_FilterNum.DataSource = null;
            this.comboFormBox_FilterNum.DisplayMember = global::Smart.WinUI.Properties.Resources.MenuView_;
            this.comboFormBox_FilterNum.DorpDownSelectItem = null;
            this.comboFormBox_FilterNum.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_FilterNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_FilterNum.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_FilterNum.IsExternalPaint = false;
            this.comboFormBox_FilterNum.IsSetp = false;
            this.comboFormBox_FilterNum.LinkControlID = ((ushort)(0));
            this.comboFormBox_FilterNum.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_FilterNum.ListItemHeight = 13;
            this.comboFormBox_FilterNum.Location = new System.Drawing.Point(114, 27);
            this.comboFormBox_FilterNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_FilterNum.MyText = global::Smart.WinUI.Properties.Resources.MenuView_;
            this.comboFormBox_FilterNum.Name = "comboFormBox_FilterNum";
            this.comboFormBox_FilterNum.Size = new System.Drawing.Size(85, 20);
            this.comboFormBox_FilterNum.TabIndex = 3;
            this.comboFormBox_FilterNum.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_FilterNum.UnCheckedBackPic")));
            this.comboFormBox_FilterNum.UnEnablePic = null;
            this.comboFormBox_FilterNum.ValueMember = global::Smart.WinUI.Properties.Resources.MenuView_;
            // 
            // label_FilterNum
            // 
            this.label_FilterNum.Location = new System.Drawing.Point(15, 25);
            this.label_FilterNum.Name = "label_FilterNum";
            this.label_FilterNum.Size = new System.Drawing.Size(92, 19);
            this.label_FilterNum.TabIndex = 2;
            this.label_FilterNum.Text = "滤波器个数:";
            this.label_FilterNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_FilterOct
            // 
            this.label_FilterOct.Location = new System.Drawing.Point(14, 2);
            this.label_FilterOct.Name = "label_FilterOct";
            this.label_FilterOct.Size = new System.Drawing.Size(93, 19);
            this.label_FilterOct.TabIndex = 1;
            this.label_FilterOct.Text = "模式:";
            this.label_FilterOct.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboFormBox_Oct
            // 
            this.comboFormBox_Oct.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_Oct.CheckedBackPic")));
            this.comboFormBox_Oct.ControlID = ((ushort)(0));
            this.comboFormBox_Oct.DataSource = null;
            this.comboFormBox_Oct.DisplayMember = global::Smart.WinUI.Properties.Resources.MenuView_;
            this.comboFormBox_Oct.DorpDownSelectItem = null;
            this.comboFormBox_Oct.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_Oct.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_Oct.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Oct.IsExternalPaint = false;
            this.comboFormBox_Oct.IsSetp = false;
            this.comboFormBox_Oct.LinkControlID = ((ushort)(0));
            this.comboFormBox_Oct.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Oct.ListItemHeight = 13;
            this.comboFormBox_Oct.Location = new System.Drawing.Point(114, 4);
            this.comboFormBox_Oct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_Oct.MyText = global::Smart.WinUI.Properties.Resources.MenuView_;
            this.comboFormBox_Oct.Name = "comboFormBox_Oct";
            this.comboFormBox_Oct.Size = new System.Drawing.Size(85, 20);
            this.comboFormBox_Oct.TabIndex = 0;
            this.comboFormBox_Oct.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_Oct.UnCheckedBackPic")));
            this.comboFormBox_Oct.UnEnablePic = null;
            this.comboFormBox_Oct.ValueMember = global::Smart.WinUI.Properties.Resources.MenuView_;
            // 
            // label_Freq
            // 
            this.label_Freq.Location = new System.Drawing.Point(174, 264);
            this.label_Freq.Name = "label_Freq";
            this.label_Freq.Size = new System.Drawing.Size(75, 19);
            this.label_Freq.TabIndex = 24;
            this.label_Freq.Text = "频率(Hz):";
            this.label_Freq.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_Depth
            // 
            this.label_Depth.Location = new System.Drawing.Point(174, 283);
            this.label_Depth.Name = "label_Depth";
            this.label_Depth.Size = new System.Drawing.Size(75, 19);
            this.label_Depth.TabIndex = 25;
            this.label_Depth.Text = "深度(dB):";
            this.label_Depth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // afcDiagram
            // 
            this.afcDiagram.CurrentEQIndex = 0;
            this.afcDiagram.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.afcDiagram.CurrentEQIndex = 0;
            this.afcDiagram.GridBackColor = System.Drawing.Color.LightSteelBlue;
            this.afcDiagram.GridBackImage = ((System.Drawing.Image)(resources.GetObject("afcDiagram.GridBackImage")));
            this.afcDiagram.GridColor = System.Drawing.Color.Green;
            this.afcDiagram.GridNotMarkWidth = 10;
            this.afcDiagram.GridPadding = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.afcDiagram.LineColor = System.Drawing.Color.Blue;
            this.afcDiagram.Location = new System.Drawing.Point(251, 76);
            this.afcDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.afcDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 0, 0, 20);
            this.afcDiagram.MaxFre = 32000;
            this.afcDiagram.Name = "afcDiagram";
            this.afcDiagram.AFCParam = null;
            this.afcDiagram.SegmentNumber = 16;
            this.afcDiagram.Size = new System.Drawing.Size(678, 139);
            this.afcDiagram.TabIndex = 26;
            // 
            // InAFCMixerView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(66)))));
            this.Controls.Add(this.label_Type);
            this.Controls.Add(this.label_Depth);
            this.Controls.Add(this.label_Freq);
            this.Controls.Add(this.label_Width);
            this.Controls.Add(this.normalButton_PageUp);
            this.Controls.Add(this.normalButton_PageDown);
            this.Controls.Add(this.uPanel2);
            this.Controls.Add(this.uPanel1);
            this.Controls.Add(this.panel_Mixer);
            this.Controls.Add(this.afcDiagram);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "InAFCMixerView";
            this.Size = new System.Drawing.Size(928, 365);
            this.Title = "AFC混音";
            this.panel_Mixer.ResumeLayout(false);
            this.panel_Mixer.PerformLayout();
            this.uPanel4.ResumeLayout(false);
            this.uPanel3.ResumeLayout(false);
            this.uPanel3.PerformLayout();
            this.uPanel1.ResumeLayout(false);
            this.uPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
