namespace Smart.WinUI.View
{
    partial class AutoMixerView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoMixerView));
            this.panel_Local = new Smart.WinUI.UserControls.UPanel();
            this.levelTrackBar_Slope = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_Response = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_GainOut = new Smart.WinUI.UserControls.LevelTrackBar();
            this.normalButton_ResetAll = new Smart.WinUI.UserControls.NormalButton();
            this.checkedButton_ByPass = new Smart.WinUI.UserControls.CheckedButton();
            this.label_Slope = new System.Windows.Forms.Label();
            this.label_Response = new System.Windows.Forms.Label();
            this.label_GainOut = new System.Windows.Forms.Label();
            this.checkedButton_AFC = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_15 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_7 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_13 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_5 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_11 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_3 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_9 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_16 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_ANS = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_14 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_8 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_12 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_6 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_10 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_4 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AllMixer_2 = new Smart.WinUI.UserControls.CheckedButton();
            this.label_Mixer = new System.Windows.Forms.Label();
            this.panel2 = new Smart.WinUI.UserControls.UPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.myFlowLayoutPanel = new Smart.WinUI.UserControls.UFlowLayoutPanel();
            this.panel3 = new Smart.WinUI.UserControls.UPanel();
            this.normalButton_PageUp = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_PageDown = new Smart.WinUI.UserControls.NormalButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.radioCheckButton_RemoteRaido = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_LocalRaido = new Smart.WinUI.UserControls.RadioCheckButton();
            this.label_Local = new System.Windows.Forms.Label();
            this.label_Remote = new System.Windows.Forms.Label();
            this.uPanel_Remote = new Smart.WinUI.UserControls.UPanel();
            this.uFlowLayoutPanel_Remote = new Smart.WinUI.UserControls.UFlowLayoutPanel();
            this.myTextBox_Slope = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Response = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_GainOut = new Smart.WinUI.UserControls.MyTextBox();
            this.normalButtonD_PageUp = new Smart.WinUI.UserControls.NormalButton();
            this.normalButtonD_PageDown = new Smart.WinUI.UserControls.NormalButton();
            this.label_DisplayChanNumber = new System.Windows.Forms.Label();
            this.panel_Local.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.uPanel_Remote.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Local
            // 
            this.panel_Local.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel_Local.Controls.Add(this.levelTrackBar_Slope);
            this.panel_Local.Controls.Add(this.levelTrackBar_Response);
            this.panel_Local.Controls.Add(this.levelTrackBar_GainOut);
            this.panel_Local.Controls.Add(this.normalButton_ResetAll);
            this.panel_Local.Controls.Add(this.checkedButton_ByPass);
            this.panel_Local.Controls.Add(this.label_Slope);
            this.panel_Local.Controls.Add(this.label_Response);
            this.panel_Local.Controls.Add(this.label_GainOut);
            this.panel_Local.Location = new System.Drawing.Point(33, 327);
            this.panel_Local.Name = "panel_Local";
            this.panel_Local.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel_Local.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel_Local.PenWidth = 2F;
            this.panel_Local.Size = new System.Drawing.Size(870, 35);
            this.panel_Local.TabIndex = 1;
            // 
            // levelTrackBar_Slope
            // 
            this.levelTrackBar_Slope.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Slope.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Slope.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Slope.BackImage")));
            this.levelTrackBar_Slope.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Slope.ButtonImage")));
            this.levelTrackBar_Slope.CausesValidation = false;
            this.levelTrackBar_Slope.ControlID = ((ushort)(0));
            this.levelTrackBar_Slope.CurrentValidValue = 0;
            this.levelTrackBar_Slope.CurrentValue = 0;
            this.levelTrackBar_Slope.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Slope.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Slope.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Slope.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Slope.IsButtonRec = false;
            this.levelTrackBar_Slope.IsExternalPaint = false;
            this.levelTrackBar_Slope.IsOnButtonLocation = false;
            this.levelTrackBar_Slope.IsSetp = false;
            this.levelTrackBar_Slope.IsShowGroupPoint = false;
            this.levelTrackBar_Slope.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Slope.Location = new System.Drawing.Point(304, 12);
            this.levelTrackBar_Slope.MarkAlign = Smart.Common.Lib.MarkAlign.Middle;
            this.levelTrackBar_Slope.MarkWidth = 30;
            this.levelTrackBar_Slope.MaxValue = 12;
            this.levelTrackBar_Slope.MinValue = -72;
            this.levelTrackBar_Slope.MyText = "";
            this.levelTrackBar_Slope.Name = "levelTrackBar_Slope";
            this.levelTrackBar_Slope.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Slope.Size = new System.Drawing.Size(100, 10);
            this.levelTrackBar_Slope.TabIndex = 25;
            this.levelTrackBar_Slope.TabStop = false;
            this.levelTrackBar_Slope.ValueDecimalOffset = 2;
            // 
            // levelTrackBar_Response
            // 
            this.levelTrackBar_Response.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Response.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Response.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Response.BackImage")));
            this.levelTrackBar_Response.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Response.ButtonImage")));
            this.levelTrackBar_Response.CausesValidation = false;
            this.levelTrackBar_Response.ControlID = ((ushort)(0));
            this.levelTrackBar_Response.CurrentValidValue = 0;
            this.levelTrackBar_Response.CurrentValue = 0;
            this.levelTrackBar_Response.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Response.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Response.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Response.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Response.IsButtonRec = false;
            this.levelTrackBar_Response.IsExternalPaint = false;
            this.levelTrackBar_Response.IsOnButtonLocation = false;
            this.levelTrackBar_Response.IsSetp = false;
            this.levelTrackBar_Response.IsShowGroupPoint = false;
            this.levelTrackBar_Response.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Response.Location = new System.Drawing.Point(554, 12);
            this.levelTrackBar_Response.MarkAlign = Smart.Common.Lib.MarkAlign.Middle;
            this.levelTrackBar_Response.MarkWidth = 30;
            this.levelTrackBar_Response.MaxValue = 12;
            this.levelTrackBar_Response.MinValue = -72;
            this.levelTrackBar_Response.MyText = "";
            this.levelTrackBar_Response.Name = "levelTrackBar_Response";
            this.levelTrackBar_Response.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Response.Size = new System.Drawing.Size(100, 10);
            this.levelTrackBar_Response.TabIndex = 26;
            this.levelTrackBar_Response.TabStop = false;
            this.levelTrackBar_Response.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_GainOut
            // 
            this.levelTrackBar_GainOut.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_GainOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_GainOut.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainOut.BackImage")));
            this.levelTrackBar_GainOut.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_GainOut.ButtonImage")));
            this.levelTrackBar_GainOut.CausesValidation = false;
            this.levelTrackBar_GainOut.ControlID = ((ushort)(0));
            this.levelTrackBar_GainOut.CurrentValidValue = 0;
            this.levelTrackBar_GainOut.CurrentValue = 0;
            this.levelTrackBar_GainOut.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_GainOut.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_GainOut.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_GainOut.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_GainOut.IsButtonRec = false;
            this.levelTrackBar_GainOut.IsExternalPaint = false;
            this.levelTrackBar_GainOut.IsOnButtonLocation = false;
            this.levelTrackBar_GainOut.IsSetp = false;
            this.levelTrackBar_GainOut.IsShowGroupPoint = false;
            this.levelTrackBar_GainOut.LinkControlID = ((ushort)(0));
            this.levelTrackBar_GainOut.Location = new System.Drawing.Point(85, 12);
            this.levelTrackBar_GainOut.MarkAlign = Smart.Common.Lib.MarkAlign.Middle;
            this.levelTrackBar_GainOut.MarkWidth = 30;
            this.levelTrackBar_GainOut.MaxValue = 12;
            this.levelTrackBar_GainOut.MinValue = -72;
            this.levelTrackBar_GainOut.MyText = "";
            this.levelTrackBar_GainOut.Name = "levelTrackBar_GainOut";
            this.levelTrackBar_GainOut.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_GainOut.Size = new System.Drawing.Size(100, 10);
            this.levelTrackBar_GainOut.TabIndex = 0;
            this.levelTrackBar_GainOut.TabStop = false;
            this.levelTrackBar_GainOut.ValueDecimalOffset = 0;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Reset_On;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlID = ((ushort)(0));
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.White;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGB = true;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlID = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(796, 6);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.Size = new System.Drawing.Size(69, 22);
            this.normalButton_ResetAll.TabIndex = 5;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnablePic = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(721, 6);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new System.Drawing.Size(70, 22);
            this.checkedButton_ByPass.TabIndex = 4;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // label_Slope
            // 
            this.label_Slope.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Slope.Location = new System.Drawing.Point(232, 8);
            this.label_Slope.Name = "label_Slope";
            this.label_Slope.Size = new System.Drawing.Size(71, 17);
            this.label_Slope.TabIndex = 2;
            this.label_Slope.Text = "斜率:";
            this.label_Slope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Slope.Click += new System.EventHandler(this.label_Slope_Click);
            // 
            // label_Response
            // 
            this.label_Response.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Response.Location = new System.Drawing.Point(457, 8);
            this.label_Response.Name = "label_Response";
            this.label_Response.Size = new System.Drawing.Size(93, 17);
            this.label_Response.TabIndex = 2;
            this.label_Response.Text = "响应时间(ms):";
            this.label_Response.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GainOut
            // 
            this.label_GainOut.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_GainOut.Location = new System.Drawing.Point(2, 8);
            this.label_GainOut.Name = "label_GainOut";
            this.label_GainOut.Size = new System.Drawing.Size(80, 17);
            this.label_GainOut.TabIndex = 2;
            this.label_GainOut.Text = "增益(dB):";
            this.label_GainOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkedButton_AFC
            // 
            this.checkedButton_AFC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_AFC.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AFC.Checked = false;
            this.checkedButton_AFC.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.CheckedBackPic")));
            this.checkedButton_AFC.CheckText = null;
            this.checkedButton_AFC.ControlID = ((ushort)(0));
            this.checkedButton_AFC.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AFC.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AFC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AFC.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AFC.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AFC.IsAutoSpiltStretchGB = true;
            this.checkedButton_AFC.IsExternalPaint = false;
            this.checkedButton_AFC.IsSetp = false;
            this.checkedButton_AFC.LinkControlID = ((ushort)(0));
            this.checkedButton_AFC.Location = new System.Drawing.Point(323, 8);
            this.checkedButton_AFC.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_AFC.MyText = "反馈消除";
            this.checkedButton_AFC.Name = "checkedButton_AFC";
            this.checkedButton_AFC.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_AFC.TabIndex = 19;
            this.checkedButton_AFC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AFC.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AFC.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.UnCheckedBackPic")));
            this.checkedButton_AFC.UnCheckText = null;
            this.checkedButton_AFC.UnEnablePic = null;
            this.checkedButton_AFC.Visible = false;
            // 
            // checkedButton_AllMixer_15
            // 
            this.checkedButton_AllMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_15.Checked = false;
            this.checkedButton_AllMixer_15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_15.CheckedBackPic")));
            this.checkedButton_AllMixer_15.CheckText = null;
            this.checkedButton_AllMixer_15.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_15.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_15.IsExternalPaint = false;
            this.checkedButton_AllMixer_15.IsSetp = false;
            this.checkedButton_AllMixer_15.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_15.Location = new System.Drawing.Point(245, 34);
            this.checkedButton_AllMixer_15.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_15.MyText = "O";
            this.checkedButton_AllMixer_15.Name = "checkedButton_AllMixer_15";
            this.checkedButton_AllMixer_15.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_15.TabIndex = 17;
            this.checkedButton_AllMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_15.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_15.UnCheckedBackPic")));
            this.checkedButton_AllMixer_15.UnCheckText = null;
            this.checkedButton_AllMixer_15.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_7
            // 
            this.checkedButton_AllMixer_7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_7.Checked = false;
            this.checkedButton_AllMixer_7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_7.CheckedBackPic")));
            this.checkedButton_AllMixer_7.CheckText = null;
            this.checkedButton_AllMixer_7.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_7.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_7.IsExternalPaint = false;
            this.checkedButton_AllMixer_7.IsSetp = false;
            this.checkedButton_AllMixer_7.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_7.Location = new System.Drawing.Point(245, 4);
            this.checkedButton_AllMixer_7.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_7.MyText = "G";
            this.checkedButton_AllMixer_7.Name = "checkedButton_AllMixer_7";
            this.checkedButton_AllMixer_7.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_7.TabIndex = 9;
            this.checkedButton_AllMixer_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_7.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_7.UnCheckedBackPic")));
            this.checkedButton_AllMixer_7.UnCheckText = null;
            this.checkedButton_AllMixer_7.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_13
            // 
            this.checkedButton_AllMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_13.Checked = false;
            this.checkedButton_AllMixer_13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_13.CheckedBackPic")));
            this.checkedButton_AllMixer_13.CheckText = null;
            this.checkedButton_AllMixer_13.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_13.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_13.IsExternalPaint = false;
            this.checkedButton_AllMixer_13.IsSetp = false;
            this.checkedButton_AllMixer_13.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_13.Location = new System.Drawing.Point(165, 34);
            this.checkedButton_AllMixer_13.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_13.MyText = "M";
            this.checkedButton_AllMixer_13.Name = "checkedButton_AllMixer_13";
            this.checkedButton_AllMixer_13.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_13.TabIndex = 15;
            this.checkedButton_AllMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_13.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_13.UnCheckedBackPic")));
            this.checkedButton_AllMixer_13.UnCheckText = null;
            this.checkedButton_AllMixer_13.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_5
            // 
            this.checkedButton_AllMixer_5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_5.Checked = false;
            this.checkedButton_AllMixer_5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_5.CheckedBackPic")));
            this.checkedButton_AllMixer_5.CheckText = null;
            this.checkedButton_AllMixer_5.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_5.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_5.IsExternalPaint = false;
            this.checkedButton_AllMixer_5.IsSetp = false;
            this.checkedButton_AllMixer_5.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_5.Location = new System.Drawing.Point(165, 4);
            this.checkedButton_AllMixer_5.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_5.MyText = "E";
            this.checkedButton_AllMixer_5.Name = "checkedButton_AllMixer_5";
            this.checkedButton_AllMixer_5.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_5.TabIndex = 7;
            this.checkedButton_AllMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_5.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_5.UnCheckedBackPic")));
            this.checkedButton_AllMixer_5.UnCheckText = null;
            this.checkedButton_AllMixer_5.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_11
            // 
            this.checkedButton_AllMixer_11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_11.Checked = false;
            this.checkedButton_AllMixer_11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_11.CheckedBackPic")));
            this.checkedButton_AllMixer_11.CheckText = null;
            this.checkedButton_AllMixer_11.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_11.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_11.IsExternalPaint = false;
            this.checkedButton_AllMixer_11.IsSetp = false;
            this.checkedButton_AllMixer_11.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_11.Location = new System.Drawing.Point(85, 34);
            this.checkedButton_AllMixer_11.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_11.MyText = "K";
            this.checkedButton_AllMixer_11.Name = "checkedButton_AllMixer_11";
            this.checkedButton_AllMixer_11.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_11.TabIndex = 13;
            this.checkedButton_AllMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_11.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_11.UnCheckedBackPic")));
            this.checkedButton_AllMixer_11.UnCheckText = null;
            this.checkedButton_AllMixer_11.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_3
            // 
            this.checkedButton_AllMixer_3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_3.Checked = false;
            this.checkedButton_AllMixer_3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_3.CheckedBackPic")));
            this.checkedButton_AllMixer_3.CheckText = null;
            this.checkedButton_AllMixer_3.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_3.IsExternalPaint = false;
            this.checkedButton_AllMixer_3.IsSetp = false;
            this.checkedButton_AllMixer_3.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_3.Location = new System.Drawing.Point(85, 4);
            this.checkedButton_AllMixer_3.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_3.MyText = "C";
            this.checkedButton_AllMixer_3.Name = "checkedButton_AllMixer_3";
            this.checkedButton_AllMixer_3.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_3.TabIndex = 5;
            this.checkedButton_AllMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_3.UnCheckedBackPic")));
            this.checkedButton_AllMixer_3.UnCheckText = null;
            this.checkedButton_AllMixer_3.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_9
            // 
            this.checkedButton_AllMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_9.Checked = false;
            this.checkedButton_AllMixer_9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_9.CheckedBackPic")));
            this.checkedButton_AllMixer_9.CheckText = null;
            this.checkedButton_AllMixer_9.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_9.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_9.IsExternalPaint = false;
            this.checkedButton_AllMixer_9.IsSetp = false;
            this.checkedButton_AllMixer_9.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_9.Location = new System.Drawing.Point(5, 34);
            this.checkedButton_AllMixer_9.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_9.MyText = "I";
            this.checkedButton_AllMixer_9.Name = "checkedButton_AllMixer_9";
            this.checkedButton_AllMixer_9.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_9.TabIndex = 11;
            this.checkedButton_AllMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_9.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_9.UnCheckedBackPic")));
            this.checkedButton_AllMixer_9.UnCheckText = null;
            this.checkedButton_AllMixer_9.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_1
            // 
            this.checkedButton_AllMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_1.Checked = false;
            this.checkedButton_AllMixer_1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_1.CheckedBackPic")));
            this.checkedButton_AllMixer_1.CheckText = null;
            this.checkedButton_AllMixer_1.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_1.IsExternalPaint = false;
            this.checkedButton_AllMixer_1.IsSetp = false;
            this.checkedButton_AllMixer_1.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_1.Location = new System.Drawing.Point(5, 4);
            this.checkedButton_AllMixer_1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_1.MyText = "A";
            this.checkedButton_AllMixer_1.Name = "checkedButton_AllMixer_1";
            this.checkedButton_AllMixer_1.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_1.TabIndex = 3;
            this.checkedButton_AllMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_1.UnCheckedBackPic")));
            this.checkedButton_AllMixer_1.UnCheckText = null;
            this.checkedButton_AllMixer_1.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_16
            // 
            this.checkedButton_AllMixer_16.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_16.Checked = false;
            this.checkedButton_AllMixer_16.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_16.CheckedBackPic")));
            this.checkedButton_AllMixer_16.CheckText = null;
            this.checkedButton_AllMixer_16.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_16.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_16.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_16.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_16.IsExternalPaint = false;
            this.checkedButton_AllMixer_16.IsSetp = false;
            this.checkedButton_AllMixer_16.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_16.Location = new System.Drawing.Point(285, 34);
            this.checkedButton_AllMixer_16.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_16.MyText = "P";
            this.checkedButton_AllMixer_16.Name = "checkedButton_AllMixer_16";
            this.checkedButton_AllMixer_16.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_16.TabIndex = 18;
            this.checkedButton_AllMixer_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_16.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_16.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_16.UnCheckedBackPic")));
            this.checkedButton_AllMixer_16.UnCheckText = null;
            this.checkedButton_AllMixer_16.UnEnablePic = null;
            // 
            // checkedButton_ANS
            // 
            this.checkedButton_ANS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedButton_ANS.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ANS.Checked = false;
            this.checkedButton_ANS.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.CheckedBackPic")));
            this.checkedButton_ANS.CheckText = null;
            this.checkedButton_ANS.ControlID = ((ushort)(0));
            this.checkedButton_ANS.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ANS.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ANS.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ANS.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ANS.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ANS.IsAutoSpiltStretchGB = true;
            this.checkedButton_ANS.IsExternalPaint = false;
            this.checkedButton_ANS.IsSetp = false;
            this.checkedButton_ANS.LinkControlID = ((ushort)(0));
            this.checkedButton_ANS.Location = new System.Drawing.Point(323, 38);
            this.checkedButton_ANS.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_ANS.MyText = "噪声抑制";
            this.checkedButton_ANS.Name = "checkedButton_ANS";
            this.checkedButton_ANS.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ANS.TabIndex = 20;
            this.checkedButton_ANS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ANS.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ANS.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.UnCheckedBackPic")));
            this.checkedButton_ANS.UnCheckText = null;
            this.checkedButton_ANS.UnEnablePic = null;
            this.checkedButton_ANS.Visible = false;
            // 
            // checkedButton_AllMixer_14
            // 
            this.checkedButton_AllMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_14.Checked = false;
            this.checkedButton_AllMixer_14.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_14.CheckedBackPic")));
            this.checkedButton_AllMixer_14.CheckText = null;
            this.checkedButton_AllMixer_14.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_14.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_14.IsExternalPaint = false;
            this.checkedButton_AllMixer_14.IsSetp = false;
            this.checkedButton_AllMixer_14.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_14.Location = new System.Drawing.Point(205, 34);
            this.checkedButton_AllMixer_14.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_14.MyText = "N";
            this.checkedButton_AllMixer_14.Name = "checkedButton_AllMixer_14";
            this.checkedButton_AllMixer_14.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_14.TabIndex = 16;
            this.checkedButton_AllMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_14.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_14.UnCheckedBackPic")));
            this.checkedButton_AllMixer_14.UnCheckText = null;
            this.checkedButton_AllMixer_14.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_8
            // 
            this.checkedButton_AllMixer_8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_8.Checked = false;
            this.checkedButton_AllMixer_8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_8.CheckedBackPic")));
            this.checkedButton_AllMixer_8.CheckText = null;
            this.checkedButton_AllMixer_8.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_8.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_8.IsExternalPaint = false;
            this.checkedButton_AllMixer_8.IsSetp = false;
            this.checkedButton_AllMixer_8.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_8.Location = new System.Drawing.Point(285, 4);
            this.checkedButton_AllMixer_8.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_8.MyText = "H";
            this.checkedButton_AllMixer_8.Name = "checkedButton_AllMixer_8";
            this.checkedButton_AllMixer_8.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_8.TabIndex = 10;
            this.checkedButton_AllMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_8.UnCheckedBackPic")));
            this.checkedButton_AllMixer_8.UnCheckText = null;
            this.checkedButton_AllMixer_8.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_12
            // 
            this.checkedButton_AllMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_12.Checked = false;
            this.checkedButton_AllMixer_12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_12.CheckedBackPic")));
            this.checkedButton_AllMixer_12.CheckText = null;
            this.checkedButton_AllMixer_12.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_12.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_12.IsExternalPaint = false;
            this.checkedButton_AllMixer_12.IsSetp = false;
            this.checkedButton_AllMixer_12.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_12.Location = new System.Drawing.Point(125, 34);
            this.checkedButton_AllMixer_12.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_12.MyText = "L";
            this.checkedButton_AllMixer_12.Name = "checkedButton_AllMixer_12";
            this.checkedButton_AllMixer_12.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_12.TabIndex = 14;
            this.checkedButton_AllMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_12.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_12.UnCheckedBackPic")));
            this.checkedButton_AllMixer_12.UnCheckText = null;
            this.checkedButton_AllMixer_12.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_6
            // 
            this.checkedButton_AllMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_6.Checked = false;
            this.checkedButton_AllMixer_6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_6.CheckedBackPic")));
            this.checkedButton_AllMixer_6.CheckText = null;
            this.checkedButton_AllMixer_6.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_6.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_6.IsExternalPaint = false;
            this.checkedButton_AllMixer_6.IsSetp = false;
            this.checkedButton_AllMixer_6.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_6.Location = new System.Drawing.Point(205, 4);
            this.checkedButton_AllMixer_6.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_6.MyText = "F";
            this.checkedButton_AllMixer_6.Name = "checkedButton_AllMixer_6";
            this.checkedButton_AllMixer_6.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_6.TabIndex = 8;
            this.checkedButton_AllMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_6.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_6.UnCheckedBackPic")));
            this.checkedButton_AllMixer_6.UnCheckText = null;
            this.checkedButton_AllMixer_6.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_10
            // 
            this.checkedButton_AllMixer_10.AllowDrop = true;
            this.checkedButton_AllMixer_10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_10.Checked = false;
            this.checkedButton_AllMixer_10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_10.CheckedBackPic")));
            this.checkedButton_AllMixer_10.CheckText = null;
            this.checkedButton_AllMixer_10.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_10.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_10.IsExternalPaint = false;
            this.checkedButton_AllMixer_10.IsSetp = false;
            this.checkedButton_AllMixer_10.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_10.Location = new System.Drawing.Point(45, 34);
            this.checkedButton_AllMixer_10.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_10.MyText = "J";
            this.checkedButton_AllMixer_10.Name = "checkedButton_AllMixer_10";
            this.checkedButton_AllMixer_10.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_10.TabIndex = 12;
            this.checkedButton_AllMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_10.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_10.UnCheckedBackPic")));
            this.checkedButton_AllMixer_10.UnCheckText = null;
            this.checkedButton_AllMixer_10.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_4
            // 
            this.checkedButton_AllMixer_4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_4.Checked = false;
            this.checkedButton_AllMixer_4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_4.CheckedBackPic")));
            this.checkedButton_AllMixer_4.CheckText = null;
            this.checkedButton_AllMixer_4.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_4.IsExternalPaint = false;
            this.checkedButton_AllMixer_4.IsSetp = false;
            this.checkedButton_AllMixer_4.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_4.Location = new System.Drawing.Point(125, 4);
            this.checkedButton_AllMixer_4.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_4.MyText = "D";
            this.checkedButton_AllMixer_4.Name = "checkedButton_AllMixer_4";
            this.checkedButton_AllMixer_4.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_4.TabIndex = 6;
            this.checkedButton_AllMixer_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_4.UnCheckedBackPic")));
            this.checkedButton_AllMixer_4.UnCheckText = null;
            this.checkedButton_AllMixer_4.UnEnablePic = null;
            // 
            // checkedButton_AllMixer_2
            // 
            this.checkedButton_AllMixer_2.AllowDrop = true;
            this.checkedButton_AllMixer_2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AllMixer_2.Checked = false;
            this.checkedButton_AllMixer_2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_2.CheckedBackPic")));
            this.checkedButton_AllMixer_2.CheckText = null;
            this.checkedButton_AllMixer_2.ControlID = ((ushort)(0));
            this.checkedButton_AllMixer_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AllMixer_2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AllMixer_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AllMixer_2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AllMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AllMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_AllMixer_2.IsExternalPaint = false;
            this.checkedButton_AllMixer_2.IsSetp = false;
            this.checkedButton_AllMixer_2.LinkControlID = ((ushort)(0));
            this.checkedButton_AllMixer_2.Location = new System.Drawing.Point(45, 4);
            this.checkedButton_AllMixer_2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkedButton_AllMixer_2.MyText = "B";
            this.checkedButton_AllMixer_2.Name = "checkedButton_AllMixer_2";
            this.checkedButton_AllMixer_2.Size = new System.Drawing.Size(30, 22);
            this.checkedButton_AllMixer_2.TabIndex = 4;
            this.checkedButton_AllMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AllMixer_2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AllMixer_2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AllMixer_2.UnCheckedBackPic")));
            this.checkedButton_AllMixer_2.UnCheckText = null;
            this.checkedButton_AllMixer_2.UnEnablePic = null;
            // 
            // label_Mixer
            // 
            this.label_Mixer.AutoSize = true;
            this.label_Mixer.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Mixer.ForeColor = System.Drawing.Color.White;
            this.label_Mixer.Location = new System.Drawing.Point(5, 23);
            this.label_Mixer.Name = "label_Mixer";
            this.label_Mixer.Size = new System.Drawing.Size(56, 17);
            this.label_Mixer.TabIndex = 21;
            this.label_Mixer.Text = "矩阵混音";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Controls.Add(this.label_Mixer);
            this.panel2.Controls.Add(this.checkedButton_ANS);
            this.panel2.Controls.Add(this.checkedButton_AFC);
            this.panel2.Location = new System.Drawing.Point(43, 395);
            this.panel2.Name = "panel2";
            this.panel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel2.PenWidth = 2F;
            this.panel2.Size = new System.Drawing.Size(405, 68);
            this.panel2.TabIndex = 29;
            this.panel2.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_1);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_2);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_3);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_4);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_5);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_6);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_7);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_8);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_9);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_10);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_11);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_12);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_13);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_14);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_15);
            this.flowLayoutPanel1.Controls.Add(this.checkedButton_AllMixer_16);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(76, 2);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(323, 62);
            this.flowLayoutPanel1.TabIndex = 24;
            // 
            // myFlowLayoutPanel
            // 
            this.myFlowLayoutPanel.AllowDrop = true;
            this.myFlowLayoutPanel.AutoScroll = true;
            this.myFlowLayoutPanel.BeginShowIndex = 0;
            this.myFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myFlowLayoutPanel.hSmartScroll = null;
            this.myFlowLayoutPanel.IsAllowScale = false;
            this.myFlowLayoutPanel.IsAllowUpdate = true;
            this.myFlowLayoutPanel.IsAutoMargin = false;
            this.myFlowLayoutPanel.IsCompelScale = false;
            this.myFlowLayoutPanel.IsHideOutOfRect = false;
            this.myFlowLayoutPanel.IsPageDownEnabled = false;
            this.myFlowLayoutPanel.IsPageUpEnabled = false;
            this.myFlowLayoutPanel.IsSetCenter = true;
            this.myFlowLayoutPanel.IsShiftSelected = false;
            this.myFlowLayoutPanel.IsVerticalSlide = false;
            this.myFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.myFlowLayoutPanel.MinMargin = 5;
            this.myFlowLayoutPanel.Name = "myFlowLayoutPanel";
            this.myFlowLayoutPanel.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.myFlowLayoutPanel.OtherUFlowLayoutPanel = null;
            this.myFlowLayoutPanel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myFlowLayoutPanel.Size = new System.Drawing.Size(868, 266);
            this.myFlowLayoutPanel.TabIndex = 0;
            this.myFlowLayoutPanel.IsPageUpEnabledChange += new System.EventHandler(this.myFlowLayoutPanel_IsPageUpEnabledChange);
            this.myFlowLayoutPanel.IsPageDownEnabledChange += new System.EventHandler(this.myFlowLayoutPanel_IsPageDownEnabledChange);
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.myFlowLayoutPanel);
            this.panel3.Location = new System.Drawing.Point(33, 53);
            this.panel3.Name = "panel3";
            this.panel3.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel3.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel3.PenWidth = 2F;
            this.panel3.Size = new System.Drawing.Size(870, 268);
            this.panel3.TabIndex = 4;
            // 
            // normalButton_PageUp
            // 
            this.normalButton_PageUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.normalButton_PageUp.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_PageUp.Checked = false;
            this.normalButton_PageUp.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnEnable;
            this.normalButton_PageUp.CheckText = null;
            this.normalButton_PageUp.ControlID = ((ushort)(0));
            this.normalButton_PageUp.Enabled = false;
            this.normalButton_PageUp.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_PageUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_PageUp.ForeColor = System.Drawing.Color.White;
            this.normalButton_PageUp.ImageLeftRightSpiltWidth = 5;
            this.normalButton_PageUp.IsAutoSpiltStretchGB = true;
            this.normalButton_PageUp.IsExternalPaint = false;
            this.normalButton_PageUp.IsSetp = false;
            this.normalButton_PageUp.LinkControlID = ((ushort)(0));
            this.normalButton_PageUp.Location = new System.Drawing.Point(185, 25);
            this.normalButton_PageUp.MyText = "";
            this.normalButton_PageUp.Name = "normalButton_PageUp";
            this.normalButton_PageUp.Size = new System.Drawing.Size(25, 25);
            this.normalButton_PageUp.TabIndex = 2;
            this.normalButton_PageUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_PageUp.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_PageUp.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_Off;
            this.normalButton_PageUp.UnCheckText = null;
            this.normalButton_PageUp.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnCheck;
            this.normalButton_PageUp.Visible = false;
            this.normalButton_PageUp.Click += new System.EventHandler(this.normalButton_PageUp_Click);
            // 
            // normalButton_PageDown
            // 
            this.normalButton_PageDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.normalButton_PageDown.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_PageDown.Checked = false;
            this.normalButton_PageDown.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnable;
            this.normalButton_PageDown.CheckText = null;
            this.normalButton_PageDown.ControlID = ((ushort)(0));
            this.normalButton_PageDown.Enabled = false;
            this.normalButton_PageDown.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_PageDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_PageDown.ForeColor = System.Drawing.Color.White;
            this.normalButton_PageDown.ImageLeftRightSpiltWidth = 5;
            this.normalButton_PageDown.IsAutoSpiltStretchGB = true;
            this.normalButton_PageDown.IsExternalPaint = false;
            this.normalButton_PageDown.IsSetp = false;
            this.normalButton_PageDown.LinkControlID = ((ushort)(0));
            this.normalButton_PageDown.Location = new System.Drawing.Point(650, 25);
            this.normalButton_PageDown.MyText = "";
            this.normalButton_PageDown.Name = "normalButton_PageDown";
            this.normalButton_PageDown.Size = new System.Drawing.Size(25, 25);
            this.normalButton_PageDown.TabIndex = 3;
            this.normalButton_PageDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_PageDown.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_PageDown.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageRight_Off;
            this.normalButton_PageDown.UnCheckText = null;
            this.normalButton_PageDown.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnCheck;
            this.normalButton_PageDown.Visible = false;
            this.normalButton_PageDown.Click += new System.EventHandler(this.normalButton_PageDown_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // radioCheckButton_RemoteRaido
            // 
            this.radioCheckButton_RemoteRaido.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioCheckButton_RemoteRaido.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_RemoteRaido.Checked = false;
            this.radioCheckButton_RemoteRaido.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_RemoteRaido.CheckText = null;
            this.radioCheckButton_RemoteRaido.ControlID = ((ushort)(0));
            this.radioCheckButton_RemoteRaido.DesiredValue = null;
            this.radioCheckButton_RemoteRaido.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_RemoteRaido.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_RemoteRaido.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_RemoteRaido.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_RemoteRaido.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_RemoteRaido.IsExternalPaint = false;
            this.radioCheckButton_RemoteRaido.IsSetp = false;
            this.radioCheckButton_RemoteRaido.LinkControlID = ((ushort)(0));
            this.radioCheckButton_RemoteRaido.Location = new System.Drawing.Point(885, 25);
            this.radioCheckButton_RemoteRaido.MyText = "";
            this.radioCheckButton_RemoteRaido.Name = "radioCheckButton_RemoteRaido";
            this.radioCheckButton_RemoteRaido.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_RemoteRaido.TabIndex = 33;
            this.radioCheckButton_RemoteRaido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_RemoteRaido.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_RemoteRaido.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_RemoteRaido.UnCheckText = null;
            this.radioCheckButton_RemoteRaido.UnEnablePic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            // 
            // radioCheckButton_LocalRaido
            // 
            this.radioCheckButton_LocalRaido.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioCheckButton_LocalRaido.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_LocalRaido.Checked = false;
            this.radioCheckButton_LocalRaido.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_LocalRaido.CheckText = null;
            this.radioCheckButton_LocalRaido.ControlID = ((ushort)(0));
            this.radioCheckButton_LocalRaido.DesiredValue = null;
            this.radioCheckButton_LocalRaido.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_LocalRaido.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_LocalRaido.ForeColor = System.Drawing.Color.White;
            this.radioCheckButton_LocalRaido.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_LocalRaido.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_LocalRaido.IsExternalPaint = false;
            this.radioCheckButton_LocalRaido.IsSetp = false;
            this.radioCheckButton_LocalRaido.LinkControlID = ((ushort)(0));
            this.radioCheckButton_LocalRaido.Location = new System.Drawing.Point(798, 25);
            this.radioCheckButton_LocalRaido.MyText = "";
            this.radioCheckButton_LocalRaido.Name = "radioCheckButton_LocalRaido";
            this.radioCheckButton_LocalRaido.Size = new System.Drawing.Size(15, 15);
            this.radioCheckButton_LocalRaido.TabIndex = 32;
            this.radioCheckButton_LocalRaido.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_LocalRaido.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_LocalRaido.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_LocalRaido.UnCheckText = null;
            this.radioCheckButton_LocalRaido.UnEnablePic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            // 
            // label_Local
            // 
            this.label_Local.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Local.AutoSize = true;
            this.label_Local.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_Local.Location = new System.Drawing.Point(758, 25);
            this.label_Local.Name = "label_Local";
            this.label_Local.Size = new System.Drawing.Size(30, 16);
            this.label_Local.TabIndex = 34;
            this.label_Local.Text = "本地";
            // 
            // label_Remote
            // 
            this.label_Remote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Remote.AutoSize = true;
            this.label_Remote.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label_Remote.Location = new System.Drawing.Point(843, 25);
            this.label_Remote.Name = "label_Remote";
            this.label_Remote.Size = new System.Drawing.Size(39, 16);
            this.label_Remote.TabIndex = 35;
            this.label_Remote.Text = "Dante";
            // 
            // uPanel_Remote
            // 
            this.uPanel_Remote.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.uPanel_Remote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uPanel_Remote.Controls.Add(this.uFlowLayoutPanel_Remote);
            this.uPanel_Remote.Location = new System.Drawing.Point(33, 53);
            this.uPanel_Remote.Name = "uPanel_Remote";
            this.uPanel_Remote.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel_Remote.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel_Remote.PenWidth = 2F;
            this.uPanel_Remote.Size = new System.Drawing.Size(870, 268);
            this.uPanel_Remote.TabIndex = 36;
            // 
            // uFlowLayoutPanel_Remote
            // 
            this.uFlowLayoutPanel_Remote.AllowDrop = true;
            this.uFlowLayoutPanel_Remote.AutoScroll = true;
            this.uFlowLayoutPanel_Remote.BeginShowIndex = 0;
            this.uFlowLayoutPanel_Remote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uFlowLayoutPanel_Remote.hSmartScroll = null;
            this.uFlowLayoutPanel_Remote.IsAllowScale = false;
            this.uFlowLayoutPanel_Remote.IsAllowUpdate = true;
            this.uFlowLayoutPanel_Remote.IsAutoMargin = false;
            this.uFlowLayoutPanel_Remote.IsCompelScale = false;
            this.uFlowLayoutPanel_Remote.IsHideOutOfRect = false;
            this.uFlowLayoutPanel_Remote.IsPageDownEnabled = false;
            this.uFlowLayoutPanel_Remote.IsPageUpEnabled = false;
            this.uFlowLayoutPanel_Remote.IsSetCenter = true;
            this.uFlowLayoutPanel_Remote.IsShiftSelected = false;
            this.uFlowLayoutPanel_Remote.IsVerticalSlide = false;
            this.uFlowLayoutPanel_Remote.Location = new System.Drawing.Point(0, 0);
            this.uFlowLayoutPanel_Remote.MinMargin = 5;
            this.uFlowLayoutPanel_Remote.Name = "uFlowLayoutPanel_Remote";
            this.uFlowLayoutPanel_Remote.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.uFlowLayoutPanel_Remote.OtherUFlowLayoutPanel = null;
            this.uFlowLayoutPanel_Remote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uFlowLayoutPanel_Remote.Size = new System.Drawing.Size(868, 266);
            this.uFlowLayoutPanel_Remote.TabIndex = 0;
            this.uFlowLayoutPanel_Remote.IsPageUpEnabledChange += new System.EventHandler(this.uFlowLayoutPanel_Remote_IsPageUpEnabledChange);
            this.uFlowLayoutPanel_Remote.IsPageDownEnabledChange += new System.EventHandler(this.uFlowLayoutPanel_Remote_IsPageDownEnabledChange);
            // 
            // myTextBox_Slope
            // 
            this.myTextBox_Slope.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox_Slope.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Slope.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Slope.BackgroundImage")));
            this.myTextBox_Slope.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Slope.BackImage")));
            this.myTextBox_Slope.ControlID = ((ushort)(0));
            this.myTextBox_Slope.CurrentValue = null;
            this.myTextBox_Slope.DecimalOffset = 2;
            this.myTextBox_Slope.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Slope.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Slope.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Slope.IsExternalPaint = false;
            this.myTextBox_Slope.IsNumberText = true;
            this.myTextBox_Slope.IsSetp = false;
            this.myTextBox_Slope.LinkControlID = ((ushort)(0));
            this.myTextBox_Slope.Location = new System.Drawing.Point(440, 337);
            this.myTextBox_Slope.MaxLength = 0;
            this.myTextBox_Slope.MyText = "";
            this.myTextBox_Slope.Name = "myTextBox_Slope";
            this.myTextBox_Slope.ReadOnly = false;
            this.myTextBox_Slope.SelectionLength = 0;
            this.myTextBox_Slope.SelectionStart = 0;
            this.myTextBox_Slope.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Slope.TabIndex = 28;
            this.myTextBox_Slope.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Response
            // 
            this.myTextBox_Response.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox_Response.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Response.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Response.BackgroundImage")));
            this.myTextBox_Response.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Response.BackImage")));
            this.myTextBox_Response.ControlID = ((ushort)(0));
            this.myTextBox_Response.CurrentValue = null;
            this.myTextBox_Response.DecimalOffset = 0;
            this.myTextBox_Response.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Response.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Response.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Response.IsExternalPaint = false;
            this.myTextBox_Response.IsNumberText = true;
            this.myTextBox_Response.IsSetp = false;
            this.myTextBox_Response.LinkControlID = ((ushort)(0));
            this.myTextBox_Response.Location = new System.Drawing.Point(691, 337);
            this.myTextBox_Response.MaxLength = 0;
            this.myTextBox_Response.MyText = "";
            this.myTextBox_Response.Name = "myTextBox_Response";
            this.myTextBox_Response.ReadOnly = false;
            this.myTextBox_Response.SelectionLength = 0;
            this.myTextBox_Response.SelectionStart = 0;
            this.myTextBox_Response.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Response.TabIndex = 29;
            this.myTextBox_Response.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_GainOut
            // 
            this.myTextBox_GainOut.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myTextBox_GainOut.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_GainOut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GainOut.BackgroundImage")));
            this.myTextBox_GainOut.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GainOut.BackImage")));
            this.myTextBox_GainOut.ControlID = ((ushort)(0));
            this.myTextBox_GainOut.CurrentValue = null;
            this.myTextBox_GainOut.DecimalOffset = 2;
            this.myTextBox_GainOut.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_GainOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_GainOut.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GainOut.IsExternalPaint = false;
            this.myTextBox_GainOut.IsNumberText = true;
            this.myTextBox_GainOut.IsSetp = false;
            this.myTextBox_GainOut.LinkControlID = ((ushort)(0));
            this.myTextBox_GainOut.Location = new System.Drawing.Point(221, 337);
            this.myTextBox_GainOut.MaxLength = 0;
            this.myTextBox_GainOut.MyText = "";
            this.myTextBox_GainOut.Name = "myTextBox_GainOut";
            this.myTextBox_GainOut.ReadOnly = false;
            this.myTextBox_GainOut.SelectionLength = 0;
            this.myTextBox_GainOut.SelectionStart = 0;
            this.myTextBox_GainOut.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_GainOut.TabIndex = 27;
            this.myTextBox_GainOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // normalButtonD_PageUp
            // 
            this.normalButtonD_PageUp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.normalButtonD_PageUp.BackColor = System.Drawing.Color.Transparent;
            this.normalButtonD_PageUp.Checked = false;
            this.normalButtonD_PageUp.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnEnable;
            this.normalButtonD_PageUp.CheckText = null;
            this.normalButtonD_PageUp.ControlID = ((ushort)(0));
            this.normalButtonD_PageUp.Enabled = false;
            this.normalButtonD_PageUp.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButtonD_PageUp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButtonD_PageUp.ForeColor = System.Drawing.Color.White;
            this.normalButtonD_PageUp.ImageLeftRightSpiltWidth = 5;
            this.normalButtonD_PageUp.IsAutoSpiltStretchGB = true;
            this.normalButtonD_PageUp.IsExternalPaint = false;
            this.normalButtonD_PageUp.IsSetp = false;
            this.normalButtonD_PageUp.LinkControlID = ((ushort)(0));
            this.normalButtonD_PageUp.Location = new System.Drawing.Point(185, 23);
            this.normalButtonD_PageUp.MyText = "";
            this.normalButtonD_PageUp.Name = "normalButtonD_PageUp";
            this.normalButtonD_PageUp.Size = new System.Drawing.Size(25, 25);
            this.normalButtonD_PageUp.TabIndex = 2;
            this.normalButtonD_PageUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButtonD_PageUp.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButtonD_PageUp.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_Off;
            this.normalButtonD_PageUp.UnCheckText = null;
            this.normalButtonD_PageUp.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnCheck;
            this.normalButtonD_PageUp.Visible = false;
            this.normalButtonD_PageUp.Click += new System.EventHandler(this.normalButtonD_PageUp_Click);
            // 
            // normalButtonD_PageDown
            // 
            this.normalButtonD_PageDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.normalButtonD_PageDown.BackColor = System.Drawing.Color.Transparent;
            this.normalButtonD_PageDown.Checked = false;
            this.normalButtonD_PageDown.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnable;
            this.normalButtonD_PageDown.CheckText = null;
            this.normalButtonD_PageDown.ControlID = ((ushort)(0));
            this.normalButtonD_PageDown.Enabled = false;
            this.normalButtonD_PageDown.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButtonD_PageDown.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButtonD_PageDown.ForeColor = System.Drawing.Color.White;
            this.normalButtonD_PageDown.ImageLeftRightSpiltWidth = 5;
            this.normalButtonD_PageDown.IsAutoSpiltStretchGB = true;
            this.normalButtonD_PageDown.IsExternalPaint = false;
            this.normalButtonD_PageDown.IsSetp = false;
            this.normalButtonD_PageDown.LinkControlID = ((ushort)(0));
            this.normalButtonD_PageDown.Location = new System.Drawing.Point(650, 23);
            this.normalButtonD_PageDown.MyText = "";
            this.normalButtonD_PageDown.Name = "normalButtonD_PageDown";
            this.normalButtonD_PageDown.Size = new System.Drawing.Size(25, 25);
            this.normalButtonD_PageDown.TabIndex = 3;
            this.normalButtonD_PageDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButtonD_PageDown.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButtonD_PageDown.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_PageRight_Off;
            this.normalButtonD_PageDown.UnCheckText = null;
            this.normalButtonD_PageDown.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnCheck;
            this.normalButtonD_PageDown.Visible = false;
            this.normalButtonD_PageDown.Click += new System.EventHandler(this.normalButtonD_PageDown_Click);
            // 
            // label_DisplayChanNumber
            // 
            this.label_DisplayChanNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_DisplayChanNumber.BackColor = System.Drawing.Color.Black;
            this.label_DisplayChanNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_DisplayChanNumber.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_DisplayChanNumber.ForeColor = System.Drawing.Color.SeaGreen;
            this.label_DisplayChanNumber.Location = new System.Drawing.Point(314, 26);
            this.label_DisplayChanNumber.Name = "label_DisplayChanNumber";
            this.label_DisplayChanNumber.Size = new System.Drawing.Size(230, 23);
            this.label_DisplayChanNumber.TabIndex = 37;
            this.label_DisplayChanNumber.Text = "1  -  6";
            this.label_DisplayChanNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AutoMixerView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.label_DisplayChanNumber);
            this.Controls.Add(this.myTextBox_Response);
            this.Controls.Add(this.myTextBox_GainOut);
            this.Controls.Add(this.myTextBox_Slope);
            this.Controls.Add(this.uPanel_Remote);
            this.Controls.Add(this.label_Remote);
            this.Controls.Add(this.label_Local);
            this.Controls.Add(this.radioCheckButton_RemoteRaido);
            this.Controls.Add(this.radioCheckButton_LocalRaido);
            this.Controls.Add(this.normalButtonD_PageUp);
            this.Controls.Add(this.normalButton_PageUp);
            this.Controls.Add(this.normalButtonD_PageDown);
            this.Controls.Add(this.normalButton_PageDown);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_Local);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "AutoMixerView";
            this.Size = new System.Drawing.Size(928, 365);
            this.Title = "自动混音";
            this.Resize += new System.EventHandler(this.AutoMixerView_Resize);
            this.panel_Local.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.uPanel_Remote.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_RemoteRaido;
        private Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_LocalRaido;
        private System.Windows.Forms.Label label_Local;
        private System.Windows.Forms.Label label_Remote;
        private Smart.WinUI.UserControls.UPanel uPanel_Remote;
        private Smart.WinUI.UserControls.UFlowLayoutPanel uFlowLayoutPanel_Remote;
        private Smart.WinUI.UserControls.UPanel panel_Local;
        private System.Windows.Forms.Label label_Slope;
        private System.Windows.Forms.Label label_Response;
        private System.Windows.Forms.Label label_GainOut;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_Slope;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_Response;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_GainOut;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ByPass;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AFC;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_7;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_5;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_3;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_ANS;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_8;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_6;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_4;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_2;
        private System.Windows.Forms.Label label_Mixer;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_15;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_13;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_11;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_9;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_16;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_14;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_12;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AllMixer_10;
        private Smart.WinUI.UserControls.NormalButton normalButton_ResetAll;
        private Smart.WinUI.UserControls.UPanel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Smart.WinUI.UserControls.UFlowLayoutPanel myFlowLayoutPanel;
        private Smart.WinUI.UserControls.UPanel panel3;
        private Smart.WinUI.UserControls.NormalButton normalButton_PageUp;
        private Smart.WinUI.UserControls.NormalButton normalButton_PageDown;
        private System.Windows.Forms.ToolTip toolTip;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Slope;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_Response;
        private Smart.WinUI.UserControls.MyTextBox myTextBox_GainOut;
        private Smart.WinUI.UserControls.NormalButton normalButtonD_PageUp;
        private Smart.WinUI.UserControls.NormalButton normalButtonD_PageDown;
        private System.Windows.Forms.Label label_DisplayChanNumber;
    }
}
