#pragma warning disable 1591

namespace Smart.WinUI.View {

    public partial class GateAutoMixerView {
        
        private global::Smart.WinUI.UserControls.UPanel uPanel3;
        
        private global::System.Windows.Forms.Label label_DisplayChanNumber;
        
        private global::Smart.WinUI.UserControls.NormalButton normalButton_PageDown;
        
        private global::Smart.WinUI.UserControls.NormalButton normalButton_PageUp;
        
        private global::Smart.WinUI.UserControls.UPanel uPanel_GAM;
        
        private global::System.ComponentModel.IContainer components;
        
        private global::System.Windows.Forms.Label label_Remote;
        
        private global::System.Windows.Forms.Label label_Local;
        
        private global::Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_RemoteRaido;
        
        private global::Smart.WinUI.UserControls.RadioCheckButton radioCheckButton_LocalRaido;
        
        private global::Smart.WinUI.UserControls.UPanel uPanel_Dante;
        
        private global::System.Windows.Forms.ToolTip toolTip;
        
        private global::Smart.WinUI.UserControls.UFlowLayoutPanel uFlowLayoutPanel_Dante;
        
        private global::Smart.WinUI.UserControls.NormalButton normalButtonD_PageDown;
        
        private global::Smart.WinUI.UserControls.NormalButton normalButtonD_PageUp;
        
        private global::Smart.WinUI.UserControls.UPanel uPanel2;
        
        private global::Smart.WinUI.UserControls.CheckedButton checkedButton_LastOneEnable;
        
        private global::Smart.WinUI.UserControls.MyTextBox myTextBox_OutGain;
        
        private global::Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_OutGain;
        
        private global::System.Windows.Forms.Label label_OutGain;
        
        private global::Smart.WinUI.UserControls.MyTextBox myTextBox_HoldTime;
        
        private global::Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_HoldTime;
        
        private global::System.Windows.Forms.Label label_HoldTime;
        
        private global::Smart.WinUI.UserControls.MyTextBox myTextBox_Threshold;
        
        private global::Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_Threshold;
        
        private global::System.Windows.Forms.Label label_Threshold;
        
        private global::Smart.WinUI.UserControls.MyTextBox myTextBox_Sensitivity;
        
        private global::Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_Sensitivity;
        
        private global::System.Windows.Forms.Label label_Sensitivity;
        
        private global::Smart.WinUI.UserControls.MyTextBox myTextBox_Atten;
        
        private global::Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_Atten;
        
        private global::System.Windows.Forms.Label label_Atten;
        
        private global::Smart.WinUI.UserControls.MyTextBox myTextBox_LimitNum;
        
        private global::Smart.WinUI.UserControls.MyTextBox myTextBox_LastOne;
        
        private global::System.Windows.Forms.Label label_LimitNum;
        
        private global::System.Windows.Forms.Label label_LastOne;
        
        private global::Smart.WinUI.UserControls.CheckedButton checkedButton_OutMute;
        
        private global::Smart.WinUI.UserControls.CheckedButton checkedButton_ByPass;
        
        private global::Smart.WinUI.UserControls.UFlowLayoutPanel uFlowLayoutPanel_AMList;
        
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(GateAutoMixerView));
            this.toolTip = new global::System.Windows.Forms.ToolTip(this.components);
            this.uPanel3 = new global::Smart.WinUI.UserControls.UPanel();
            this.normalButtonD_PageDown = new global::Smart.WinUI.UserControls.NormalButton();
            this.normalButtonD_PageUp = new global::Smart.WinUI.UserControls.NormalButton();
            this.label_Remote = new global::System.Windows.Forms.Label();
            this.label_Local = new global::System.Windows.Forms.Label();
            this.radioCheckButton_RemoteRaido = new global::Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_LocalRaido = new global::Smart.WinUI.UserControls.RadioCheckButton();
            this.label_DisplayChanNumber = new global::System.Windows.Forms.Label();
            this.normalButton_PageDown = new global::Smart.WinUI.UserControls.NormalButton();
            this.normalButton_PageUp = new global::Smart.WinUI.UserControls.NormalButton();
            this.uPanel_GAM = new global::Smart.WinUI.UserControls.UPanel();
            this.uFlowLayoutPanel_AMList = new global::Smart.WinUI.UserControls.UFlowLayoutPanel();
            this.uPanel_Dante = new global::Smart.WinUI.UserControls.UPanel();
            this.uFlowLayoutPanel_Dante = new global::Smart.WinUI.UserControls.UFlowLayoutPanel();
            this.checkedButton_LastOneEnable = new global::Smart.WinUI.UserControls.CheckedButton();
            this.myTextBox_OutGain = new global::Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_OutGain = new global::Smart.WinUI.UserControls.LevelTrackBar();
            this.label_OutGain = new global::System.Windows.Forms.Label();
            this.myTextBox_HoldTime = new global::Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_HoldTime = new global::Smart.WinUI.UserControls.LevelTrackBar();
            this.label_HoldTime = new global::System.Windows.Forms.Label();
            this.myTextBox_Threshold = new global::Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_Threshold = new global::Smart.WinUI.UserControls.LevelTrackBar();
            this.label_Threshold = new global::System.Windows.Forms.Label();
            this.myTextBox_Sensitivity = new global::Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_Sensitivity = new global::Smart.WinUI.UserControls.LevelTrackBar();
            this.label_Sensitivity = new global::System.Windows.Forms.Label();
            this.myTextBox_Atten = new global::Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_Atten = new global::Smart.WinUI.UserControls.LevelTrackBar();
            this.label_Atten = new global::System.Windows.Forms.Label();
            this.myTextBox_LimitNum = new global::Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_LastOne = new global::Smart.WinUI.UserControls.MyTextBox();
            this.label_LimitNum = new global::System.Windows.Forms.Label();
            this.label_LastOne = new global::System.Windows.Forms.Label();
            this.checkedButton_OutMute = new global::Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_ByPass = new global::Smart.WinUI.UserControls.CheckedButton();
            this.uPanel2 = new global::Smart.WinUI.UserControls.UPanel();
            this.uPanel3.SuspendLayout();
            this.uPanel_GAM.SuspendLayout();
            this.uPanel_Dante.SuspendLayout();
            this.uPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // uPanel3
            // 
            this.uPanel3.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.uPanel3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.uPanel3.Controls.Add(this.normalButtonD_PageDown);
            this.uPanel3.Controls.Add(this.normalButtonD_PageUp);
            this.uPanel3.Controls.Add(this.label_Remote);
            this.uPanel3.Controls.Add(this.label_Local);
            this.uPanel3.Controls.Add(this.radioCheckButton_RemoteRaido);
            this.uPanel3.Controls.Add(this.radioCheckButton_LocalRaido);
            this.uPanel3.Controls.Add(this.label_DisplayChanNumber);
            this.uPanel3.Controls.Add(this.normalButton_PageDown);
            this.uPanel3.Controls.Add(this.normalButton_PageUp);
            this.uPanel3.Location = new global::System.Drawing.Point(198, 22);
            this.uPanel3.Name = "uPanel3";
            this.uPanel3.PenBottomColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel3.PenTopColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel3.PenWidth = 2F;
            this.uPanel3.Size = new global::System.Drawing.Size(728, 46);
            this.uPanel3.TabIndex = 40;
            // 
            // normalButtonD_PageDown
            // 
            this.normalButtonD_PageDown.BackColor = global::System.Drawing.Color.Transparent;
            this.normalButtonD_PageDown.Checked = false;
            this.normalButtonD_PageDown.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("normalButtonD_PageDown.CheckedBackPic")));
            this.normalButtonD_PageDown.CheckText = null;
            this.normalButtonD_PageDown.ControlID = ((ushort)(0));
            this.normalButtonD_PageDown.FocusBorderColor = global::System.Drawing.Color.Black;
            this.normalButtonD_PageDown.Font = new global::System.Drawing.Font("微软雅黑", 9F);
            this.normalButtonD_PageDown.ForeColor = global::System.Drawing.Color.White;
            this.normalButtonD_PageDown.ImageLeftRightSpiltWidth = 5;
            this.normalButtonD_PageDown.IsAutoSpiltStretchGB = true;
            this.normalButtonD_PageDown.IsExternalPaint = false;
            this.normalButtonD_PageDown.IsSetp = false;
            this.normalButtonD_PageDown.LinkControlID = ((ushort)(0));
            this.normalButtonD_PageDown.Location = new global::System.Drawing.Point(486, 5);
            this.normalButtonD_PageDown.MyText = "";
            this.normalButtonD_PageDown.Name = "normalButtonD_PageDown";
            this.normalButtonD_PageDown.Size = new global::System.Drawing.Size(37, 37);
            this.normalButtonD_PageDown.TabIndex = 41;
            this.normalButtonD_PageDown.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButtonD_PageDown.TextFormat = global::System.Drawing.StringFormatFlags.NoWrap;
            this.normalButtonD_PageDown.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("normalButtonD_PageDown.UnCheckedBackPic")));
            this.normalButtonD_PageDown.UnCheckText = null;
            this.normalButtonD_PageDown.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnCheck;
            this.normalButtonD_PageDown.Visible = false;
            this.normalButtonD_PageDown.Click += new global::System.EventHandler(this.normalButtonD_PageDown_Click);
            // 
            // normalButtonD_PageUp
            // 
            this.normalButtonD_PageUp.BackColor = global::System.Drawing.Color.Transparent;
            this.normalButtonD_PageUp.Checked = false;
            this.normalButtonD_PageUp.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("normalButtonD_PageUp.CheckedBackPic")));
            this.normalButtonD_PageUp.CheckText = null;
            this.normalButtonD_PageUp.ControlID = ((ushort)(0));
            this.normalButtonD_PageUp.FocusBorderColor = global::System.Drawing.Color.Black;
            this.normalButtonD_PageUp.Font = new global::System.Drawing.Font("微软雅黑", 9F);
            this.normalButtonD_PageUp.ForeColor = global::System.Drawing.Color.White;
            this.normalButtonD_PageUp.ImageLeftRightSpiltWidth = 5;
            this.normalButtonD_PageUp.IsAutoSpiltStretchGB = true;
            this.normalButtonD_PageUp.IsExternalPaint = false;
            this.normalButtonD_PageUp.IsSetp = false;
            this.normalButtonD_PageUp.LinkControlID = ((ushort)(0));
            this.normalButtonD_PageUp.Location = new global::System.Drawing.Point(66, 5);
            this.normalButtonD_PageUp.MyText = "";
            this.normalButtonD_PageUp.Name = "normalButtonD_PageUp";
            this.normalButtonD_PageUp.Size = new global::System.Drawing.Size(37, 37);
            this.normalButtonD_PageUp.TabIndex = 40;
            this.normalButtonD_PageUp.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButtonD_PageUp.TextFormat = global::System.Drawing.StringFormatFlags.NoWrap;
            this.normalButtonD_PageUp.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("normalButtonD_PageUp.UnCheckedBackPic")));
            this.normalButtonD_PageUp.UnCheckText = null;
            this.normalButtonD_PageUp.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnCheck;
            this.normalButtonD_PageUp.Visible = false;
            this.normalButtonD_PageUp.Click += new global::System.EventHandler(this.normalButtonD_PageUp_Click);
            // 
            // label_Remote
            // 
            this.label_Remote.AutoSize = true;
            this.label_Remote.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.label_Remote.Location = new global::System.Drawing.Point(648, 15);
            this.label_Remote.Name = "label_Remote";
            this.label_Remote.Size = new global::System.Drawing.Size(39, 16);
            this.label_Remote.TabIndex = 39;
            this.label_Remote.Text = "Dante";
            // 
            // label_Local
            // 
            this.label_Local.AutoSize = true;
            this.label_Local.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.label_Local.Location = new global::System.Drawing.Point(563, 15);
            this.label_Local.Name = "label_Local";
            this.label_Local.Size = new global::System.Drawing.Size(30, 16);
            this.label_Local.TabIndex = 38;
            this.label_Local.Text = "本地";
            // 
            // radioCheckButton_RemoteRaido
            // 
            this.radioCheckButton_RemoteRaido.BackColor = global::System.Drawing.Color.Transparent;
            this.radioCheckButton_RemoteRaido.Checked = false;
            this.radioCheckButton_RemoteRaido.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_RemoteRaido.CheckText = null;
            this.radioCheckButton_RemoteRaido.ControlID = ((ushort)(0));
            this.radioCheckButton_RemoteRaido.DesiredValue = null;
            this.radioCheckButton_RemoteRaido.FocusBorderColor = global::System.Drawing.Color.Black;
            this.radioCheckButton_RemoteRaido.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_RemoteRaido.ForeColor = global::System.Drawing.Color.White;
            this.radioCheckButton_RemoteRaido.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_RemoteRaido.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_RemoteRaido.IsExternalPaint = false;
            this.radioCheckButton_RemoteRaido.IsSetp = false;
            this.radioCheckButton_RemoteRaido.LinkControlID = ((ushort)(0));
            this.radioCheckButton_RemoteRaido.Location = new global::System.Drawing.Point(690, 15);
            this.radioCheckButton_RemoteRaido.MyText = "";
            this.radioCheckButton_RemoteRaido.Name = "radioCheckButton_RemoteRaido";
            this.radioCheckButton_RemoteRaido.Size = new global::System.Drawing.Size(15, 15);
            this.radioCheckButton_RemoteRaido.TabIndex = 37;
            this.radioCheckButton_RemoteRaido.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_RemoteRaido.TextFormat = global::System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_RemoteRaido.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_RemoteRaido.UnCheckText = null;
            this.radioCheckButton_RemoteRaido.UnEnablePic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            // 
            // radioCheckButton_LocalRaido
            // 
            this.radioCheckButton_LocalRaido.BackColor = global::System.Drawing.Color.Transparent;
            this.radioCheckButton_LocalRaido.Checked = false;
            this.radioCheckButton_LocalRaido.CheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioChecked;
            this.radioCheckButton_LocalRaido.CheckText = null;
            this.radioCheckButton_LocalRaido.ControlID = ((ushort)(0));
            this.radioCheckButton_LocalRaido.DesiredValue = null;
            this.radioCheckButton_LocalRaido.FocusBorderColor = global::System.Drawing.Color.Black;
            this.radioCheckButton_LocalRaido.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_LocalRaido.ForeColor = global::System.Drawing.Color.White;
            this.radioCheckButton_LocalRaido.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_LocalRaido.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_LocalRaido.IsExternalPaint = false;
            this.radioCheckButton_LocalRaido.IsSetp = false;
            this.radioCheckButton_LocalRaido.LinkControlID = ((ushort)(0));
            this.radioCheckButton_LocalRaido.Location = new global::System.Drawing.Point(603, 15);
            this.radioCheckButton_LocalRaido.MyText = "";
            this.radioCheckButton_LocalRaido.Name = "radioCheckButton_LocalRaido";
            this.radioCheckButton_LocalRaido.Size = new global::System.Drawing.Size(15, 15);
            this.radioCheckButton_LocalRaido.TabIndex = 36;
            this.radioCheckButton_LocalRaido.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_LocalRaido.TextFormat = global::System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_LocalRaido.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            this.radioCheckButton_LocalRaido.UnCheckText = null;
            this.radioCheckButton_LocalRaido.UnEnablePic = global::Smart.WinUI.Properties.Resources.RadioUnChecked;
            // 
            // label_DisplayChanNumber
            // 
            this.label_DisplayChanNumber.BackColor = global::System.Drawing.Color.Black;
            this.label_DisplayChanNumber.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_DisplayChanNumber.Font = new global::System.Drawing.Font("微软雅黑", 10.5F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_DisplayChanNumber.ForeColor = global::System.Drawing.Color.SeaGreen;
            this.label_DisplayChanNumber.Location = new global::System.Drawing.Point(183, 11);
            this.label_DisplayChanNumber.Name = "label_DisplayChanNumber";
            this.label_DisplayChanNumber.Size = new global::System.Drawing.Size(230, 25);
            this.label_DisplayChanNumber.TabIndex = 1;
            this.label_DisplayChanNumber.Text = "1  -  6";
            this.label_DisplayChanNumber.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // normalButton_PageDown
            // 
            this.normalButton_PageDown.BackColor = global::System.Drawing.Color.Transparent;
            this.normalButton_PageDown.Checked = false;
            this.normalButton_PageDown.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("normalButton_PageDown.CheckedBackPic")));
            this.normalButton_PageDown.CheckText = null;
            this.normalButton_PageDown.ControlID = ((ushort)(0));
            this.normalButton_PageDown.FocusBorderColor = global::System.Drawing.Color.Black;
            this.normalButton_PageDown.Font = new global::System.Drawing.Font("微软雅黑", 9F);
            this.normalButton_PageDown.ForeColor = global::System.Drawing.Color.White;
            this.normalButton_PageDown.ImageLeftRightSpiltWidth = 5;
            this.normalButton_PageDown.IsAutoSpiltStretchGB = true;
            this.normalButton_PageDown.IsExternalPaint = false;
            this.normalButton_PageDown.IsSetp = false;
            this.normalButton_PageDown.LinkControlID = ((ushort)(0));
            this.normalButton_PageDown.Location = new global::System.Drawing.Point(486, 6);
            this.normalButton_PageDown.MyText = "";
            this.normalButton_PageDown.Name = "normalButton_PageDown";
            this.normalButton_PageDown.Size = new global::System.Drawing.Size(37, 37);
            this.normalButton_PageDown.TabIndex = 2;
            this.normalButton_PageDown.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_PageDown.TextFormat = global::System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_PageDown.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("normalButton_PageDown.UnCheckedBackPic")));
            this.normalButton_PageDown.UnCheckText = null;
            this.normalButton_PageDown.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageRight_UnEnCheck;
            this.normalButton_PageDown.Click += new global::System.EventHandler(this.normalButton_PageDown_Click);
            // 
            // normalButton_PageUp
            // 
            this.normalButton_PageUp.BackColor = global::System.Drawing.Color.Transparent;
            this.normalButton_PageUp.Checked = false;
            this.normalButton_PageUp.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("normalButton_PageUp.CheckedBackPic")));
            this.normalButton_PageUp.CheckText = null;
            this.normalButton_PageUp.ControlID = ((ushort)(0));
            this.normalButton_PageUp.FocusBorderColor = global::System.Drawing.Color.Black;
            this.normalButton_PageUp.Font = new global::System.Drawing.Font("微软雅黑", 9F);
            this.normalButton_PageUp.ForeColor = global::System.Drawing.Color.White;
            this.normalButton_PageUp.ImageLeftRightSpiltWidth = 5;
            this.normalButton_PageUp.IsAutoSpiltStretchGB = true;
            this.normalButton_PageUp.IsExternalPaint = false;
            this.normalButton_PageUp.IsSetp = false;
            this.normalButton_PageUp.LinkControlID = ((ushort)(0));
            this.normalButton_PageUp.Location = new global::System.Drawing.Point(66, 5);
            this.normalButton_PageUp.MyText = "";
            this.normalButton_PageUp.Name = "normalButton_PageUp";
            this.normalButton_PageUp.Size = new global::System.Drawing.Size(37, 37);
            this.normalButton_PageUp.TabIndex = 1;
            this.normalButton_PageUp.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_PageUp.TextFormat = global::System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton_PageUp.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("normalButton_PageUp.UnCheckedBackPic")));
            this.normalButton_PageUp.UnCheckText = null;
            this.normalButton_PageUp.UnEnablePic = global::Smart.WinUI.Properties.Resources.Button_PageLeft_UnCheck;
            this.normalButton_PageUp.Click += new global::System.EventHandler(this.normalButton_PageUp_Click);
            // 
            // uPanel_GAM
            // 
            this.uPanel_GAM.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.uPanel_GAM.Controls.Add(this.uFlowLayoutPanel_AMList);
            this.uPanel_GAM.Location = new global::System.Drawing.Point(198, 68);
            this.uPanel_GAM.Name = "uPanel_GAM";
            this.uPanel_GAM.PenBottomColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel_GAM.PenTopColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel_GAM.PenWidth = 2F;
            this.uPanel_GAM.Size = new global::System.Drawing.Size(728, 295);
            this.uPanel_GAM.TabIndex = 1;
            // 
            // uFlowLayoutPanel_AMList
            // 
            this.uFlowLayoutPanel_AMList.BeginShowIndex = 0;
            this.uFlowLayoutPanel_AMList.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.uFlowLayoutPanel_AMList.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.uFlowLayoutPanel_AMList.hSmartScroll = null;
            this.uFlowLayoutPanel_AMList.IsAllowScale = false;
            this.uFlowLayoutPanel_AMList.IsAllowUpdate = true;
            this.uFlowLayoutPanel_AMList.IsAutoMargin = false;
            this.uFlowLayoutPanel_AMList.IsCompelScale = false;
            this.uFlowLayoutPanel_AMList.IsHideOutOfRect = false;
            this.uFlowLayoutPanel_AMList.IsPageDownEnabled = false;
            this.uFlowLayoutPanel_AMList.IsPageUpEnabled = false;
            this.uFlowLayoutPanel_AMList.IsSetCenter = true;
            this.uFlowLayoutPanel_AMList.IsShiftSelected = false;
            this.uFlowLayoutPanel_AMList.IsVerticalSlide = false;
            this.uFlowLayoutPanel_AMList.Location = new global::System.Drawing.Point(0, 0);
            this.uFlowLayoutPanel_AMList.MinMargin = 1;
            this.uFlowLayoutPanel_AMList.Name = "uFlowLayoutPanel_AMList";
            this.uFlowLayoutPanel_AMList.OrientationHV = global::System.Windows.Forms.Orientation.Horizontal;
            this.uFlowLayoutPanel_AMList.OtherUFlowLayoutPanel = null;
            this.uFlowLayoutPanel_AMList.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.uFlowLayoutPanel_AMList.Size = new global::System.Drawing.Size(728, 295);
            this.uFlowLayoutPanel_AMList.TabIndex = 0;
            this.uFlowLayoutPanel_AMList.IsPageUpEnabledChange += new global::System.EventHandler(this.uFlowLayoutPanel_AMList_IsPageUpEnabledChange);
            this.uFlowLayoutPanel_AMList.IsPageDownEnabledChange += new global::System.EventHandler(this.uFlowLayoutPanel_AMList_IsPageDownEnabledChange);
            // 
            // uPanel_Dante
            // 
            this.uPanel_Dante.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.uPanel_Dante.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.uPanel_Dante.Controls.Add(this.uFlowLayoutPanel_Dante);
            this.uPanel_Dante.Location = new global::System.Drawing.Point(198, 68);
            this.uPanel_Dante.Name = "uPanel_Dante";
            this.uPanel_Dante.PenBottomColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel_Dante.PenTopColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel_Dante.PenWidth = 2F;
            this.uPanel_Dante.Size = new global::System.Drawing.Size(728, 295);
            this.uPanel_Dante.TabIndex = 1;
            // 
            // uFlowLayoutPanel_Dante
            // 
            this.uFlowLayoutPanel_Dante.BeginShowIndex = 0;
            this.uFlowLayoutPanel_Dante.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.uFlowLayoutPanel_Dante.hSmartScroll = null;
            this.uFlowLayoutPanel_Dante.IsAllowScale = false;
            this.uFlowLayoutPanel_Dante.IsAllowUpdate = true;
            this.uFlowLayoutPanel_Dante.IsAutoMargin = false;
            this.uFlowLayoutPanel_Dante.IsCompelScale = false;
            this.uFlowLayoutPanel_Dante.IsHideOutOfRect = false;
            this.uFlowLayoutPanel_Dante.IsPageDownEnabled = false;
            this.uFlowLayoutPanel_Dante.IsPageUpEnabled = false;
            this.uFlowLayoutPanel_Dante.IsSetCenter = true;
            this.uFlowLayoutPanel_Dante.IsShiftSelected = false;
            this.uFlowLayoutPanel_Dante.IsVerticalSlide = false;
            this.uFlowLayoutPanel_Dante.Location = new global::System.Drawing.Point(0, 0);
            this.uFlowLayoutPanel_Dante.MinMargin = 1;
            this.uFlowLayoutPanel_Dante.Name = "uFlowLayoutPanel_Dante";
            this.uFlowLayoutPanel_Dante.OrientationHV = global::System.Windows.Forms.Orientation.Horizontal;
            this.uFlowLayoutPanel_Dante.OtherUFlowLayoutPanel = null;
            this.uFlowLayoutPanel_Dante.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.uFlowLayoutPanel_Dante.Size = new global::System.Drawing.Size(726, 293);
            this.uFlowLayoutPanel_Dante.TabIndex = 0;
            this.uFlowLayoutPanel_Dante.IsPageUpEnabledChange += new global::System.EventHandler(this.uFlowLayoutPanel_Remote_IsPageUpEnabledChange);
            this.uFlowLayoutPanel_Dante.IsPageDownEnabledChange += new global::System.EventHandler(this.uFlowLayoutPanel_Remote_IsPageDownEnabledChange);
            // 
            // checkedButton_LastOneEnable
            // 
            this.checkedButton_LastOneEnable.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_LastOneEnable.Checked = false;
            this.checkedButton_LastOneEnable.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("checkedButton_LastOneEnable.CheckedBackPic")));
            this.checkedButton_LastOneEnable.CheckText = null;
            this.checkedButton_LastOneEnable.ControlID = ((ushort)(0));
            this.checkedButton_LastOneEnable.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_LastOneEnable.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_LastOneEnable.ForeColor = global::System.Drawing.Color.White;
            this.checkedButton_LastOneEnable.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_LastOneEnable.IsAutoSpiltStretchGB = true;
            this.checkedButton_LastOneEnable.IsExternalPaint = false;
            this.checkedButton_LastOneEnable.IsSetp = false;
            this.checkedButton_LastOneEnable.LinkControlID = ((ushort)(0));
            this.checkedButton_LastOneEnable.Location = new global::System.Drawing.Point(84, 3);
            this.checkedButton_LastOneEnable.MyText = "启用最后麦克";
            this.checkedButton_LastOneEnable.Name = "checkedButton_LastOneEnable";
            this.checkedButton_LastOneEnable.Size = new global::System.Drawing.Size(105, 20);
            this.checkedButton_LastOneEnable.TabIndex = 2;
            this.checkedButton_LastOneEnable.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_LastOneEnable.TextFormat = global::System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_LastOneEnable.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("checkedButton_LastOneEnable.UnCheckedBackPic")));
            this.checkedButton_LastOneEnable.UnCheckText = null;
            this.checkedButton_LastOneEnable.UnEnablePic = null;
            // 
            // myTextBox_OutGain
            // 
            this.myTextBox_OutGain.BackColor = global::System.Drawing.Color.Transparent;
            this.myTextBox_OutGain.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_OutGain.BackgroundImage")));
            this.myTextBox_OutGain.BackImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_OutGain.BackImage")));
            this.myTextBox_OutGain.ControlID = ((ushort)(0));
            this.myTextBox_OutGain.CurrentValue = null;
            this.myTextBox_OutGain.DecimalOffset = 2;
            this.myTextBox_OutGain.FocusBorderColor = global::System.Drawing.Color.Black;
            this.myTextBox_OutGain.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_OutGain.ForeColor = global::System.Drawing.Color.White;
            this.myTextBox_OutGain.IsExternalPaint = false;
            this.myTextBox_OutGain.IsNumberText = true;
            this.myTextBox_OutGain.IsSetp = false;
            this.myTextBox_OutGain.LinkControlID = ((ushort)(0));
            this.myTextBox_OutGain.Location = new global::System.Drawing.Point(125, 77);
            this.myTextBox_OutGain.MaxLength = 0;
            this.myTextBox_OutGain.MyText = "";
            this.myTextBox_OutGain.Name = "myTextBox_OutGain";
            this.myTextBox_OutGain.OldText = null;
            this.myTextBox_OutGain.ReadOnly = false;
            this.myTextBox_OutGain.SelectionLength = 0;
            this.myTextBox_OutGain.SelectionStart = 0;
            this.myTextBox_OutGain.Size = new global::System.Drawing.Size(60, 17);
            this.myTextBox_OutGain.TabIndex = 4;
            this.myTextBox_OutGain.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_OutGain
            // 
            this.levelTrackBar_OutGain.BackColor = global::System.Drawing.Color.Transparent;
            this.levelTrackBar_OutGain.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_OutGain.BackImage = ((global::System.Drawing.Image)(resources.GetObject("levelTrackBar_OutGain.BackImage")));
            this.levelTrackBar_OutGain.ButtonImage = ((global::System.Drawing.Image)(resources.GetObject("levelTrackBar_OutGain.ButtonImage")));
            this.levelTrackBar_OutGain.CausesValidation = false;
            this.levelTrackBar_OutGain.ControlID = ((ushort)(0));
            this.levelTrackBar_OutGain.CurrentValidValue = 0;
            this.levelTrackBar_OutGain.CurrentValue = 0;
            this.levelTrackBar_OutGain.DividedPoints = new int[] {
        -7200,
        1200};
            this.levelTrackBar_OutGain.FocusBorderColor = global::System.Drawing.Color.Black;
            this.levelTrackBar_OutGain.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_OutGain.ForeColor = global::System.Drawing.Color.White;
            this.levelTrackBar_OutGain.IsButtonRec = false;
            this.levelTrackBar_OutGain.IsExternalPaint = false;
            this.levelTrackBar_OutGain.IsOnButtonLocation = false;
            this.levelTrackBar_OutGain.IsSetp = false;
            this.levelTrackBar_OutGain.IsShowGroupPoint = false;
            this.levelTrackBar_OutGain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_OutGain.Location = new global::System.Drawing.Point(5, 98);
            this.levelTrackBar_OutGain.MarkAlign = global::Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_OutGain.MarkWidth = 30;
            this.levelTrackBar_OutGain.MaxValue = 1200;
            this.levelTrackBar_OutGain.MinValue = -7200;
            this.levelTrackBar_OutGain.MyText = "";
            this.levelTrackBar_OutGain.Name = "levelTrackBar_OutGain";
            this.levelTrackBar_OutGain.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_OutGain.Size = new global::System.Drawing.Size(183, 17);
            this.levelTrackBar_OutGain.TabIndex = 5;
            this.levelTrackBar_OutGain.ValidValue = null;
            this.levelTrackBar_OutGain.ValueDecimalOffset = 2;
            // 
            // label_OutGain
            // 
            this.label_OutGain.AutoSize = true;
            this.label_OutGain.Location = new global::System.Drawing.Point(7, 74);
            this.label_OutGain.Name = "label_OutGain";
            this.label_OutGain.Size = new global::System.Drawing.Size(59, 19);
            this.label_OutGain.TabIndex = 6;
            this.label_OutGain.Text = "增益(dB)";
            // 
            // myTextBox_HoldTime
            // 
            this.myTextBox_HoldTime.BackColor = global::System.Drawing.Color.Transparent;
            this.myTextBox_HoldTime.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_HoldTime.BackgroundImage")));
            this.myTextBox_HoldTime.BackImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_HoldTime.BackImage")));
            this.myTextBox_HoldTime.ControlID = ((ushort)(0));
            this.myTextBox_HoldTime.CurrentValue = null;
            this.myTextBox_HoldTime.DecimalOffset = 0;
            this.myTextBox_HoldTime.FocusBorderColor = global::System.Drawing.Color.Black;
            this.myTextBox_HoldTime.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_HoldTime.ForeColor = global::System.Drawing.Color.White;
            this.myTextBox_HoldTime.IsExternalPaint = false;
            this.myTextBox_HoldTime.IsNumberText = true;
            this.myTextBox_HoldTime.IsSetp = false;
            this.myTextBox_HoldTime.LinkControlID = ((ushort)(0));
            this.myTextBox_HoldTime.Location = new global::System.Drawing.Point(125, 120);
            this.myTextBox_HoldTime.MaxLength = 0;
            this.myTextBox_HoldTime.MyText = "";
            this.myTextBox_HoldTime.Name = "myTextBox_HoldTime";
            this.myTextBox_HoldTime.OldText = null;
            this.myTextBox_HoldTime.ReadOnly = false;
            this.myTextBox_HoldTime.SelectionLength = 0;
            this.myTextBox_HoldTime.SelectionStart = 0;
            this.myTextBox_HoldTime.Size = new global::System.Drawing.Size(60, 17);
            this.myTextBox_HoldTime.TabIndex = 7;
            this.myTextBox_HoldTime.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_HoldTime
            // 
            this.levelTrackBar_HoldTime.BackColor = global::System.Drawing.Color.Transparent;
            this.levelTrackBar_HoldTime.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_HoldTime.BackImage = ((global::System.Drawing.Image)(resources.GetObject("levelTrackBar_HoldTime.BackImage")));
            this.levelTrackBar_HoldTime.ButtonImage = ((global::System.Drawing.Image)(resources.GetObject("levelTrackBar_HoldTime.ButtonImage")));
            this.levelTrackBar_HoldTime.CausesValidation = false;
            this.levelTrackBar_HoldTime.ControlID = ((ushort)(0));
            this.levelTrackBar_HoldTime.CurrentValidValue = 0;
            this.levelTrackBar_HoldTime.CurrentValue = 0;
            this.levelTrackBar_HoldTime.DividedPoints = new int[] {
        100,
        5000};
            this.levelTrackBar_HoldTime.FocusBorderColor = global::System.Drawing.Color.Black;
            this.levelTrackBar_HoldTime.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_HoldTime.ForeColor = global::System.Drawing.Color.White;
            this.levelTrackBar_HoldTime.IsButtonRec = false;
            this.levelTrackBar_HoldTime.IsExternalPaint = false;
            this.levelTrackBar_HoldTime.IsOnButtonLocation = false;
            this.levelTrackBar_HoldTime.IsSetp = false;
            this.levelTrackBar_HoldTime.IsShowGroupPoint = false;
            this.levelTrackBar_HoldTime.LinkControlID = ((ushort)(0));
            this.levelTrackBar_HoldTime.Location = new global::System.Drawing.Point(5, 140);
            this.levelTrackBar_HoldTime.MarkAlign = global::Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_HoldTime.MarkWidth = 30;
            this.levelTrackBar_HoldTime.MaxValue = 5000;
            this.levelTrackBar_HoldTime.MinValue = 100;
            this.levelTrackBar_HoldTime.MyText = "";
            this.levelTrackBar_HoldTime.Name = "levelTrackBar_HoldTime";
            this.levelTrackBar_HoldTime.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_HoldTime.Size = new global::System.Drawing.Size(183, 17);
            this.levelTrackBar_HoldTime.TabIndex = 8;
            this.levelTrackBar_HoldTime.ValidValue = null;
            this.levelTrackBar_HoldTime.ValueDecimalOffset = 0;
            // 
            // label_HoldTime
            // 
            this.label_HoldTime.AutoSize = true;
            this.label_HoldTime.Location = new global::System.Drawing.Point(7, 117);
            this.label_HoldTime.Name = "label_HoldTime";
            this.label_HoldTime.Size = new global::System.Drawing.Size(87, 19);
            this.label_HoldTime.TabIndex = 9;
            this.label_HoldTime.Text = "保持时间(ms)";
            // 
            // myTextBox_Threshold
            // 
            this.myTextBox_Threshold.BackColor = global::System.Drawing.Color.Transparent;
            this.myTextBox_Threshold.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_Threshold.BackgroundImage")));
            this.myTextBox_Threshold.BackImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_Threshold.BackImage")));
            this.myTextBox_Threshold.ControlID = ((ushort)(0));
            this.myTextBox_Threshold.CurrentValue = null;
            this.myTextBox_Threshold.DecimalOffset = 1;
            this.myTextBox_Threshold.FocusBorderColor = global::System.Drawing.Color.Black;
            this.myTextBox_Threshold.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Threshold.ForeColor = global::System.Drawing.Color.White;
            this.myTextBox_Threshold.IsExternalPaint = false;
            this.myTextBox_Threshold.IsNumberText = true;
            this.myTextBox_Threshold.IsSetp = false;
            this.myTextBox_Threshold.LinkControlID = ((ushort)(0));
            this.myTextBox_Threshold.Location = new global::System.Drawing.Point(125, 164);
            this.myTextBox_Threshold.MaxLength = 0;
            this.myTextBox_Threshold.MyText = "";
            this.myTextBox_Threshold.Name = "myTextBox_Threshold";
            this.myTextBox_Threshold.OldText = null;
            this.myTextBox_Threshold.ReadOnly = false;
            this.myTextBox_Threshold.SelectionLength = 0;
            this.myTextBox_Threshold.SelectionStart = 0;
            this.myTextBox_Threshold.Size = new global::System.Drawing.Size(60, 17);
            this.myTextBox_Threshold.TabIndex = 10;
            this.myTextBox_Threshold.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Threshold
            // 
            this.levelTrackBar_Threshold.BackColor = global::System.Drawing.Color.Transparent;
            this.levelTrackBar_Threshold.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Threshold.BackImage = ((global::System.Drawing.Image)(resources.GetObject("levelTrackBar_Threshold.BackImage")));
            this.levelTrackBar_Threshold.ButtonImage = ((global::System.Drawing.Image)(resources.GetObject("levelTrackBar_Threshold.ButtonImage")));
            this.levelTrackBar_Threshold.CausesValidation = false;
            this.levelTrackBar_Threshold.ControlID = ((ushort)(0));
            this.levelTrackBar_Threshold.CurrentValidValue = 0;
            this.levelTrackBar_Threshold.CurrentValue = -72;
            this.levelTrackBar_Threshold.DividedPoints = new int[] {
        -6000,
        2400};
            this.levelTrackBar_Threshold.FocusBorderColor = global::System.Drawing.Color.Black;
            this.levelTrackBar_Threshold.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Threshold.ForeColor = global::System.Drawing.Color.White;
            this.levelTrackBar_Threshold.IsButtonRec = false;
            this.levelTrackBar_Threshold.IsExternalPaint = false;
            this.levelTrackBar_Threshold.IsOnButtonLocation = false;
            this.levelTrackBar_Threshold.IsSetp = false;
            this.levelTrackBar_Threshold.IsShowGroupPoint = false;
            this.levelTrackBar_Threshold.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Threshold.Location = new global::System.Drawing.Point(5, 183);
            this.levelTrackBar_Threshold.MarkAlign = global::Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_Threshold.MarkWidth = 30;
            this.levelTrackBar_Threshold.MaxValue = 2400;
            this.levelTrackBar_Threshold.MinValue = -6000;
            this.levelTrackBar_Threshold.MyText = "";
            this.levelTrackBar_Threshold.Name = "levelTrackBar_Threshold";
            this.levelTrackBar_Threshold.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Threshold.Size = new global::System.Drawing.Size(183, 17);
            this.levelTrackBar_Threshold.TabIndex = 11;
            this.levelTrackBar_Threshold.ValidValue = null;
            this.levelTrackBar_Threshold.ValueDecimalOffset = 1;
            // 
            // label_Threshold
            // 
            this.label_Threshold.AutoSize = true;
            this.label_Threshold.Location = new global::System.Drawing.Point(7, 161);
            this.label_Threshold.Name = "label_Threshold";
            this.label_Threshold.Size = new global::System.Drawing.Size(59, 19);
            this.label_Threshold.TabIndex = 12;
            this.label_Threshold.Text = "阈值(dB)";
            // 
            // myTextBox_Sensitivity
            // 
            this.myTextBox_Sensitivity.BackColor = global::System.Drawing.Color.Transparent;
            this.myTextBox_Sensitivity.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_Sensitivity.BackgroundImage")));
            this.myTextBox_Sensitivity.BackImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_Sensitivity.BackImage")));
            this.myTextBox_Sensitivity.ControlID = ((ushort)(0));
            this.myTextBox_Sensitivity.CurrentValue = null;
            this.myTextBox_Sensitivity.DecimalOffset = 0;
            this.myTextBox_Sensitivity.FocusBorderColor = global::System.Drawing.Color.Black;
            this.myTextBox_Sensitivity.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Sensitivity.ForeColor = global::System.Drawing.Color.White;
            this.myTextBox_Sensitivity.IsExternalPaint = false;
            this.myTextBox_Sensitivity.IsNumberText = true;
            this.myTextBox_Sensitivity.IsSetp = false;
            this.myTextBox_Sensitivity.LinkControlID = ((ushort)(0));
            this.myTextBox_Sensitivity.Location = new global::System.Drawing.Point(125, 207);
            this.myTextBox_Sensitivity.MaxLength = 0;
            this.myTextBox_Sensitivity.MyText = "";
            this.myTextBox_Sensitivity.Name = "myTextBox_Sensitivity";
            this.myTextBox_Sensitivity.OldText = null;
            this.myTextBox_Sensitivity.ReadOnly = false;
            this.myTextBox_Sensitivity.SelectionLength = 0;
            this.myTextBox_Sensitivity.SelectionStart = 0;
            this.myTextBox_Sensitivity.Size = new global::System.Drawing.Size(60, 17);
            this.myTextBox_Sensitivity.TabIndex = 13;
            this.myTextBox_Sensitivity.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Sensitivity
            // 
            this.levelTrackBar_Sensitivity.BackColor = global::System.Drawing.Color.Transparent;
            this.levelTrackBar_Sensitivity.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Sensitivity.BackImage = ((global::System.Drawing.Image)(resources.GetObject("levelTrackBar_Sensitivity.BackImage")));
            this.levelTrackBar_Sensitivity.ButtonImage = ((global::System.Drawing.Image)(resources.GetObject("levelTrackBar_Sensitivity.ButtonImage")));
            this.levelTrackBar_Sensitivity.CausesValidation = false;
            this.levelTrackBar_Sensitivity.ControlID = ((ushort)(0));
            this.levelTrackBar_Sensitivity.CurrentValidValue = 0;
            this.levelTrackBar_Sensitivity.CurrentValue = 0;
            this.levelTrackBar_Sensitivity.DividedPoints = new int[] {
        3,
        15};
            this.levelTrackBar_Sensitivity.FocusBorderColor = global::System.Drawing.Color.Black;
            this.levelTrackBar_Sensitivity.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Sensitivity.ForeColor = global::System.Drawing.Color.White;
            this.levelTrackBar_Sensitivity.IsButtonRec = false;
            this.levelTrackBar_Sensitivity.IsExternalPaint = false;
            this.levelTrackBar_Sensitivity.IsOnButtonLocation = false;
            this.levelTrackBar_Sensitivity.IsSetp = false;
            this.levelTrackBar_Sensitivity.IsShowGroupPoint = false;
            this.levelTrackBar_Sensitivity.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Sensitivity.Location = new global::System.Drawing.Point(5, 227);
            this.levelTrackBar_Sensitivity.MarkAlign = global::Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_Sensitivity.MarkWidth = 30;
            this.levelTrackBar_Sensitivity.MaxValue = 15;
            this.levelTrackBar_Sensitivity.MinValue = 3;
            this.levelTrackBar_Sensitivity.MyText = "";
            this.levelTrackBar_Sensitivity.Name = "levelTrackBar_Sensitivity";
            this.levelTrackBar_Sensitivity.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Sensitivity.Size = new global::System.Drawing.Size(183, 17);
            this.levelTrackBar_Sensitivity.TabIndex = 14;
            this.levelTrackBar_Sensitivity.ValidValue = null;
            this.levelTrackBar_Sensitivity.ValueDecimalOffset = 0;
            // 
            // label_Sensitivity
            // 
            this.label_Sensitivity.AutoSize = true;
            this.label_Sensitivity.Location = new global::System.Drawing.Point(7, 204);
            this.label_Sensitivity.Name = "label_Sensitivity";
            this.label_Sensitivity.Size = new global::System.Drawing.Size(98, 19);
            this.label_Sensitivity.TabIndex = 15;
            this.label_Sensitivity.Text = "噪音灵敏度(dB)";
            // 
            // myTextBox_Atten
            // 
            this.myTextBox_Atten.BackColor = global::System.Drawing.Color.Transparent;
            this.myTextBox_Atten.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_Atten.BackgroundImage")));
            this.myTextBox_Atten.BackImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_Atten.BackImage")));
            this.myTextBox_Atten.ControlID = ((ushort)(0));
            this.myTextBox_Atten.CurrentValue = null;
            this.myTextBox_Atten.DecimalOffset = 2;
            this.myTextBox_Atten.FocusBorderColor = global::System.Drawing.Color.Black;
            this.myTextBox_Atten.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Atten.ForeColor = global::System.Drawing.Color.White;
            this.myTextBox_Atten.IsExternalPaint = false;
            this.myTextBox_Atten.IsNumberText = true;
            this.myTextBox_Atten.IsSetp = false;
            this.myTextBox_Atten.LinkControlID = ((ushort)(0));
            this.myTextBox_Atten.Location = new global::System.Drawing.Point(125, 251);
            this.myTextBox_Atten.MaxLength = 0;
            this.myTextBox_Atten.MyText = "";
            this.myTextBox_Atten.Name = "myTextBox_Atten";
            this.myTextBox_Atten.OldText = null;
            this.myTextBox_Atten.ReadOnly = false;
            this.myTextBox_Atten.SelectionLength = 0;
            this.myTextBox_Atten.SelectionStart = 0;
            this.myTextBox_Atten.Size = new global::System.Drawing.Size(60, 17);
            this.myTextBox_Atten.TabIndex = 16;
            this.myTextBox_Atten.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Atten
            // 
            this.levelTrackBar_Atten.BackColor = global::System.Drawing.Color.Transparent;
            this.levelTrackBar_Atten.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Atten.BackImage = ((global::System.Drawing.Image)(resources.GetObject("levelTrackBar_Atten.BackImage")));
            this.levelTrackBar_Atten.ButtonImage = ((global::System.Drawing.Image)(resources.GetObject("levelTrackBar_Atten.ButtonImage")));
            this.levelTrackBar_Atten.CausesValidation = false;
            this.levelTrackBar_Atten.ControlID = ((ushort)(0));
            this.levelTrackBar_Atten.CurrentValidValue = 0;
            this.levelTrackBar_Atten.CurrentValue = 0;
            this.levelTrackBar_Atten.DividedPoints = new int[] {
        0,
        600};
            this.levelTrackBar_Atten.FocusBorderColor = global::System.Drawing.Color.Black;
            this.levelTrackBar_Atten.Font = new global::System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Atten.ForeColor = global::System.Drawing.Color.White;
            this.levelTrackBar_Atten.IsButtonRec = false;
            this.levelTrackBar_Atten.IsExternalPaint = false;
            this.levelTrackBar_Atten.IsOnButtonLocation = false;
            this.levelTrackBar_Atten.IsSetp = false;
            this.levelTrackBar_Atten.IsShowGroupPoint = false;
            this.levelTrackBar_Atten.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Atten.Location = new global::System.Drawing.Point(5, 271);
            this.levelTrackBar_Atten.MarkAlign = global::Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_Atten.MarkWidth = 30;
            this.levelTrackBar_Atten.MaxValue = 600;
            this.levelTrackBar_Atten.MinValue = 0;
            this.levelTrackBar_Atten.MyText = "";
            this.levelTrackBar_Atten.Name = "levelTrackBar_Atten";
            this.levelTrackBar_Atten.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Atten.Size = new global::System.Drawing.Size(183, 17);
            this.levelTrackBar_Atten.TabIndex = 17;
            this.levelTrackBar_Atten.ValidValue = null;
            this.levelTrackBar_Atten.ValueDecimalOffset = 2;
            // 
            // label_Atten
            // 
            this.label_Atten.AutoSize = true;
            this.label_Atten.Location = new global::System.Drawing.Point(7, 248);
            this.label_Atten.Name = "label_Atten";
            this.label_Atten.Size = new global::System.Drawing.Size(111, 19);
            this.label_Atten.TabIndex = 18;
            this.label_Atten.Text = "优先级步进值(dB)";
            // 
            // myTextBox_LimitNum
            // 
            this.myTextBox_LimitNum.BackColor = global::System.Drawing.Color.Transparent;
            this.myTextBox_LimitNum.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_LimitNum.BackgroundImage")));
            this.myTextBox_LimitNum.BackImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_LimitNum.BackImage")));
            this.myTextBox_LimitNum.ControlID = ((ushort)(0));
            this.myTextBox_LimitNum.CurrentValue = null;
            this.myTextBox_LimitNum.DecimalOffset = 0;
            this.myTextBox_LimitNum.FocusBorderColor = global::System.Drawing.Color.Black;
            this.myTextBox_LimitNum.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_LimitNum.ForeColor = global::System.Drawing.Color.White;
            this.myTextBox_LimitNum.IsExternalPaint = false;
            this.myTextBox_LimitNum.IsNumberText = true;
            this.myTextBox_LimitNum.IsSetp = false;
            this.myTextBox_LimitNum.LinkControlID = ((ushort)(0));
            this.myTextBox_LimitNum.Location = new global::System.Drawing.Point(125, 293);
            this.myTextBox_LimitNum.MaxLength = 0;
            this.myTextBox_LimitNum.MyText = "";
            this.myTextBox_LimitNum.Name = "myTextBox_LimitNum";
            this.myTextBox_LimitNum.OldText = null;
            this.myTextBox_LimitNum.ReadOnly = false;
            this.myTextBox_LimitNum.SelectionLength = 0;
            this.myTextBox_LimitNum.SelectionStart = 0;
            this.myTextBox_LimitNum.Size = new global::System.Drawing.Size(60, 17);
            this.myTextBox_LimitNum.TabIndex = 19;
            this.myTextBox_LimitNum.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_LastOne
            // 
            this.myTextBox_LastOne.BackColor = global::System.Drawing.Color.Transparent;
            this.myTextBox_LastOne.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_LastOne.BackgroundImage")));
            this.myTextBox_LastOne.BackImage = ((global::System.Drawing.Image)(resources.GetObject("myTextBox_LastOne.BackImage")));
            this.myTextBox_LastOne.ControlID = ((ushort)(0));
            this.myTextBox_LastOne.CurrentValue = null;
            this.myTextBox_LastOne.DecimalOffset = 0;
            this.myTextBox_LastOne.FocusBorderColor = global::System.Drawing.Color.Black;
            this.myTextBox_LastOne.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_LastOne.ForeColor = global::System.Drawing.Color.White;
            this.myTextBox_LastOne.IsExternalPaint = false;
            this.myTextBox_LastOne.IsNumberText = true;
            this.myTextBox_LastOne.IsSetp = false;
            this.myTextBox_LastOne.LinkControlID = ((ushort)(0));
            this.myTextBox_LastOne.Location = new global::System.Drawing.Point(125, 316);
            this.myTextBox_LastOne.MaxLength = 0;
            this.myTextBox_LastOne.MyText = "";
            this.myTextBox_LastOne.Name = "myTextBox_LastOne";
            this.myTextBox_LastOne.OldText = null;
            this.myTextBox_LastOne.ReadOnly = true;
            this.myTextBox_LastOne.SelectionLength = 0;
            this.myTextBox_LastOne.SelectionStart = 0;
            this.myTextBox_LastOne.Size = new global::System.Drawing.Size(60, 17);
            this.myTextBox_LastOne.TabIndex = 20;
            this.myTextBox_LastOne.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_LimitNum
            // 
            this.label_LimitNum.AutoSize = true;
            this.label_LimitNum.Location = new global::System.Drawing.Point(7, 291);
            this.label_LimitNum.Name = "label_LimitNum";
            this.label_LimitNum.Size = new global::System.Drawing.Size(74, 19);
            this.label_LimitNum.TabIndex = 21;
            this.label_LimitNum.Text = "打开麦克数";
            // 
            // label_LastOne
            // 
            this.label_LastOne.AutoSize = true;
            this.label_LastOne.Location = new global::System.Drawing.Point(7, 314);
            this.label_LastOne.Name = "label_LastOne";
            this.label_LastOne.Size = new global::System.Drawing.Size(87, 19);
            this.label_LastOne.TabIndex = 22;
            this.label_LastOne.Text = "最后麦克编号";
            // 
            // checkedButton_OutMute
            // 
            this.checkedButton_OutMute.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_OutMute.Checked = false;
            this.checkedButton_OutMute.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("checkedButton_OutMute.CheckedBackPic")));
            this.checkedButton_OutMute.CheckText = null;
            this.checkedButton_OutMute.ControlID = ((ushort)(0));
            this.checkedButton_OutMute.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_OutMute.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutMute.ForeColor = global::System.Drawing.Color.White;
            this.checkedButton_OutMute.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMute.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMute.IsExternalPaint = false;
            this.checkedButton_OutMute.IsSetp = false;
            this.checkedButton_OutMute.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMute.Location = new global::System.Drawing.Point(84, 26);
            this.checkedButton_OutMute.MyText = "静音";
            this.checkedButton_OutMute.Name = "checkedButton_OutMute";
            this.checkedButton_OutMute.Size = new global::System.Drawing.Size(105, 20);
            this.checkedButton_OutMute.TabIndex = 23;
            this.checkedButton_OutMute.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMute.TextFormat = global::System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMute.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("checkedButton_OutMute.UnCheckedBackPic")));
            this.checkedButton_OutMute.UnCheckText = null;
            this.checkedButton_OutMute.UnEnablePic = null;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = global::System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckText = null;
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.FocusBorderColor = global::System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new global::System.Drawing.Font("微软雅黑", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = global::System.Drawing.Color.White;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new global::System.Drawing.Point(83, 49);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.Size = new global::System.Drawing.Size(105, 20);
            this.checkedButton_ByPass.TabIndex = 24;
            this.checkedButton_ByPass.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextFormat = global::System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ByPass.UnCheckedBackPic = ((global::System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckText = null;
            this.checkedButton_ByPass.UnEnablePic = null;
            // 
            // uPanel2
            // 
            this.uPanel2.Anchor = global::System.Windows.Forms.AnchorStyles.None;
            this.uPanel2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.uPanel2.Controls.Add(this.checkedButton_ByPass);
            this.uPanel2.Controls.Add(this.checkedButton_OutMute);
            this.uPanel2.Controls.Add(this.label_LastOne);
            this.uPanel2.Controls.Add(this.label_LimitNum);
            this.uPanel2.Controls.Add(this.myTextBox_LastOne);
            this.uPanel2.Controls.Add(this.myTextBox_LimitNum);
            this.uPanel2.Controls.Add(this.label_Atten);
            this.uPanel2.Controls.Add(this.levelTrackBar_Atten);
            this.uPanel2.Controls.Add(this.myTextBox_Atten);
            this.uPanel2.Controls.Add(this.label_Sensitivity);
            this.uPanel2.Controls.Add(this.levelTrackBar_Sensitivity);
            this.uPanel2.Controls.Add(this.myTextBox_Sensitivity);
            this.uPanel2.Controls.Add(this.label_Threshold);
            this.uPanel2.Controls.Add(this.levelTrackBar_Threshold);
            this.uPanel2.Controls.Add(this.myTextBox_Threshold);
            this.uPanel2.Controls.Add(this.label_HoldTime);
            this.uPanel2.Controls.Add(this.levelTrackBar_HoldTime);
            this.uPanel2.Controls.Add(this.myTextBox_HoldTime);
            this.uPanel2.Controls.Add(this.label_OutGain);
            this.uPanel2.Controls.Add(this.levelTrackBar_OutGain);
            this.uPanel2.Controls.Add(this.myTextBox_OutGain);
            this.uPanel2.Controls.Add(this.checkedButton_LastOneEnable);
            this.uPanel2.Location = new global::System.Drawing.Point(2, 22);
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel2.PenTopColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Size = new global::System.Drawing.Size(196, 340);
            this.uPanel2.TabIndex = 39;
            // 
            // GateAutoMixerView
            // 
            this.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.uPanel3);
            this.Controls.Add(this.uPanel2);
            this.Controls.Add(this.uPanel_GAM);
            this.Controls.Add(this.uPanel_Dante);
            this.Font = new global::System.Drawing.Font("微软雅黑", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "GateAutoMixerView";
            this.Size = new global::System.Drawing.Size(928, 365);
            this.Title = "门限自动混音";
            this.uPanel3.ResumeLayout(false);
            this.uPanel3.PerformLayout();
            this.uPanel_GAM.ResumeLayout(false);
            this.uPanel_Dante.ResumeLayout(false);
            this.uPanel2.ResumeLayout(false);
            this.uPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

#pragma warning restore 1591
