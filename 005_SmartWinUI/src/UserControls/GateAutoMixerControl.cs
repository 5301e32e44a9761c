/*
 * Shows one channel's gate auto-mix settings: an input level meter with a numeric readout, a
 * vertical gain slider with a text box, a horizontal priority slider with a text box, an open lamp
 * and three toggle buttons. Callers assign a ChanGateAutoMixer_t through CamParam. The setter
 * stores it and copies each field into the matching child controls. When the control loads outside
 * the designer, Init replaces the gain slider's tick marks and applies localized captions through
 * ChangeLanguage.
 */
#region using

using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.WinUI.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

#endregion using

namespace Smart.WinUI.UserControls
{
    public class GateAutoMixerControl : ControlBase
    {
        #region Finles

        #region 私有域

        /// <summary>
        /// Last parameter object assigned through CamParam; it is null until the first assignment,
        /// and while it is null UpdateParam does nothing.
        /// </summary>
        private ChanGateAutoMixer_t camParam; // 音频门限自动混音参数
        private System.ComponentModel.IContainer components;
        private LevelDisplay levelDisplay_InLevel;
        private UPanel panel1;
        private MyTextBox myTextBox_Gain;
        private MyTextBox myTextBox_Priority;
        private Label label_Title;
        private Label label_Priority;
        private LevelTrackBar levelTrackBar_Gain;
        private LevelTrackBar levelTrackBar_Priority;
        private ToolTip toolTip;
        private MyTextBox myTextBox_InLevel;
        private CheckedButton checkedButton_AlwaysOpens;
        private CheckedButton checkedButton_Auto;
        private CheckedButton checkedButton_Mute;
        private InstructLamp instructLamp_GOpen;
        private Label label_GOpen;

        #endregion 私有域

        #endregion Finles

        #region 构造函数

        /// <summary>
        /// 初始化
        /// </summary>
        public GateAutoMixerControl()
        {
            InitializeComponent();
        }
        #endregion 构造函数

        #region 方法

        protected override void OnLoad(EventArgs e)
        {
            // The base call raises the Load event first, so Load handlers run before Init.
            base.OnLoad(e);
            // Skips runtime setup while the control is hosted in the forms designer.
            if (!this.DesignMode)
            {
                this.Init();
            }
        }



        /// <summary>
        /// 界面语言切换
        /// </summary>
        public void ChangeLanguage()
        {
            this.checkedButton_Mute.MyText = Resources.AutoMixerView_Mute;
            this.checkedButton_Auto.MyText = Resources.AutoMixerView_AutoMix;
            this.checkedButton_AlwaysOpens.MyText = Resources.ChanSpeechControl_Auto;
            this.label_Priority.Text = Resources.ChanSpeechControl_PR;
            this.label_GOpen.Text = Resources.GateAutoMixerView_GOpen;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // Overrides the two marks (-72 and 12) that InitializeComponent set. Because this runs
            // at load, these eight marks are the ones shown at runtime.
            this.levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -2400, -1200, -600, 0, 600, 1200 };  //控制条刻度标记线
            this.ChangeLanguage();
        }

        #endregion 方法

        #region 公有属性

        /// <summary>
        /// 鼠标提示信息
        /// </summary>
        public string ChanToolTip
        {
            // Write-only; the tooltip is attached to the title label alone.
            set { this.toolTip.SetToolTip(this.label_Title, value); }
        }

        /// <summary>
        /// 音频门限自动混音参数
        /// </summary>
        public ChanGateAutoMixer_t CamParam
        {
            get { return this.camParam; }
            set
            {
                this.camParam = value;
                // Every assignment refreshes the display, even for the same object, so
                // re-assigning after changing its fields updates the controls.
                this.UpdateParam();
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string TitleStr
        {
            set { this.label_Title.Text = value; }
        }

        /// <summary>
        /// 更新音频门限自动混音参数
        /// </summary>
        private void UpdateParam()
        {
            // Assigning null leaves every child control showing the previous values.
            if (this.camParam is null) return;

            // Each value goes to both its graphic control and its text box, keeping the two views
            // of the same field in step.
            this.levelDisplay_InLevel.Value = this.camParam.InLevel;
            this.myTextBox_InLevel.Value = this.camParam.InLevel;
            this.levelTrackBar_Gain.Value = this.camParam.InGain;
            this.myTextBox_Gain.Value = this.camParam.InGain;
            instructLamp_GOpen.Value = this.camParam.Open;
            this.levelTrackBar_Priority.Value = this.camParam.Priority;
            this.myTextBox_Priority.Value = this.camParam.Priority;
            this.checkedButton_AlwaysOpens.Value = this.camParam.AlwaysOpens;
            this.checkedButton_Mute.Value = this.camParam.InMute;
            this.checkedButton_Auto.Value = this.camParam.Auto;
        }

        #endregion 方法

        #region 内部自动生成代码

        /// <summary>
        /// 释放本控件使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，则为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the ToolTip created in InitializeComponent, so disposing it also
            // releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GateAutoMixerControl));
            this.panel1 = new Smart.WinUI.UserControls.UPanel();
            this.label_GOpen = new System.Windows.Forms.Label();
            this.instructLamp_GOpen = new Smart.WinUI.UserControls.InstructLamp();
            this.checkedButton_Mute = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Auto = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AlwaysOpens = new Smart.WinUI.UserControls.CheckedButton();
            this.myTextBox_InLevel = new Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_Priority = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_Gain = new Smart.WinUI.UserControls.LevelTrackBar();
            this.label_Priority = new System.Windows.Forms.Label();
            this.myTextBox_Gain = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Priority = new Smart.WinUI.UserControls.MyTextBox();
            this.levelDisplay_InLevel = new Smart.WinUI.UserControls.LevelDisplay();
            this.label_Title = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_GOpen);
            this.panel1.Controls.Add(this.instructLamp_GOpen);
            this.panel1.Controls.Add(this.checkedButton_Mute);
            this.panel1.Controls.Add(this.checkedButton_Auto);
            this.panel1.Controls.Add(this.checkedButton_AlwaysOpens);
            this.panel1.Controls.Add(this.myTextBox_InLevel);
            this.panel1.Controls.Add(this.levelTrackBar_Priority);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.label_Priority);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.myTextBox_Priority);
            this.panel1.Controls.Add(this.levelDisplay_InLevel);
            this.panel1.Location = new System.Drawing.Point(0, 20);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Size = new System.Drawing.Size(98, 266);
            this.panel1.TabIndex = 2;
            // 
            // label_GOpen
            // 
            this.label_GOpen.AutoSize = true;
            this.label_GOpen.Location = new System.Drawing.Point(17, 2);
            this.label_GOpen.Name = "label_GOpen";
            this.label_GOpen.Size = new System.Drawing.Size(40, 17);
            this.label_GOpen.TabIndex = 15;
            this.label_GOpen.Text = "Open";
            // 
            // instructLamp_GOpen
            // 
            this.instructLamp_GOpen.Checked = false;
            this.instructLamp_GOpen.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_GOpen.CheckedBackPic")));
            this.instructLamp_GOpen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.instructLamp_GOpen.ControlID = ((ushort)(0));
            this.instructLamp_GOpen.FocusBorderColor = System.Drawing.Color.Black;
            this.instructLamp_GOpen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.instructLamp_GOpen.ForeColor = System.Drawing.Color.White;
            this.instructLamp_GOpen.IndeterminatePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_GOpen.IndeterminatePic")));
            this.instructLamp_GOpen.IsExternalPaint = false;
            this.instructLamp_GOpen.IsRGLed = false;
            this.instructLamp_GOpen.IsSetp = false;
            this.instructLamp_GOpen.LinkControlID = ((ushort)(0));
            this.instructLamp_GOpen.Location = new System.Drawing.Point(2, 2);
            this.instructLamp_GOpen.MyText = "";
            this.instructLamp_GOpen.Name = "instructLamp_GOpen";
            this.instructLamp_GOpen.Size = new System.Drawing.Size(18, 17);
            this.instructLamp_GOpen.TabIndex = 14;
            this.instructLamp_GOpen.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("instructLamp_GOpen.UnCheckedBackPic")));
            this.instructLamp_GOpen.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("instructLamp_GOpen.UnEnablePic")));
            // 
            // checkedButton_Mute
            // 
            this.checkedButton_Mute.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Mute.Checked = false;
            this.checkedButton_Mute.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.CheckedBackPic")));
            this.checkedButton_Mute.CheckText = null;
            this.checkedButton_Mute.ControlID = ((ushort)(0));
            this.checkedButton_Mute.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Mute.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Mute.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Mute.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mute.IsAutoSpiltStretchGB = true;
            this.checkedButton_Mute.IsExternalPaint = false;
            this.checkedButton_Mute.IsSetp = false;
            this.checkedButton_Mute.LinkControlID = ((ushort)(0));
            this.checkedButton_Mute.Location = new System.Drawing.Point(50, 25);
            this.checkedButton_Mute.MyText = "静音";
            this.checkedButton_Mute.Name = "checkedButton_Mute";
            this.checkedButton_Mute.Size = new System.Drawing.Size(39, 20);
            this.checkedButton_Mute.TabIndex = 13;
            this.checkedButton_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Mute.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Mute.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.UnCheckedBackPic")));
            this.checkedButton_Mute.UnCheckText = null;
            this.checkedButton_Mute.UnEnablePic = null;
            // 
            // checkedButton_Auto
            // 
            this.checkedButton_Auto.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Auto.Checked = false;
            this.checkedButton_Auto.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Auto.CheckedBackPic")));
            this.checkedButton_Auto.CheckText = null;
            this.checkedButton_Auto.ControlID = ((ushort)(0));
            this.checkedButton_Auto.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Auto.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Auto.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Auto.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Auto.IsAutoSpiltStretchGB = true;
            this.checkedButton_Auto.IsExternalPaint = false;
            this.checkedButton_Auto.IsSetp = false;
            this.checkedButton_Auto.LinkControlID = ((ushort)(0));
            this.checkedButton_Auto.Location = new System.Drawing.Point(7, 25);
            this.checkedButton_Auto.MyText = "Auto";
            this.checkedButton_Auto.Name = "checkedButton_Auto";
            this.checkedButton_Auto.Size = new System.Drawing.Size(39, 20);
            this.checkedButton_Auto.TabIndex = 12;
            this.checkedButton_Auto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Auto.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Auto.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Auto.UnCheckedBackPic")));
            this.checkedButton_Auto.UnCheckText = null;
            this.checkedButton_Auto.UnEnablePic = null;
            // 
            // checkedButton_AlwaysOpens
            // 
            this.checkedButton_AlwaysOpens.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AlwaysOpens.Checked = false;
            this.checkedButton_AlwaysOpens.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AlwaysOpens.CheckedBackPic")));
            this.checkedButton_AlwaysOpens.CheckText = null;
            this.checkedButton_AlwaysOpens.ControlID = ((ushort)(0));
            this.checkedButton_AlwaysOpens.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AlwaysOpens.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AlwaysOpens.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AlwaysOpens.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AlwaysOpens.IsAutoSpiltStretchGB = true;
            this.checkedButton_AlwaysOpens.IsExternalPaint = false;
            this.checkedButton_AlwaysOpens.IsSetp = false;
            this.checkedButton_AlwaysOpens.LinkControlID = ((ushort)(0));
            this.checkedButton_AlwaysOpens.Location = new System.Drawing.Point(57, 2);
            this.checkedButton_AlwaysOpens.MyText = "常开";
            this.checkedButton_AlwaysOpens.Name = "checkedButton_AlwaysOpens";
            this.checkedButton_AlwaysOpens.Size = new System.Drawing.Size(39, 20);
            this.checkedButton_AlwaysOpens.TabIndex = 11;
            this.checkedButton_AlwaysOpens.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AlwaysOpens.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AlwaysOpens.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AlwaysOpens.UnCheckedBackPic")));
            this.checkedButton_AlwaysOpens.UnCheckText = null;
            this.checkedButton_AlwaysOpens.UnEnablePic = null;
            // 
            // myTextBox_InLevel
            // 
            this.myTextBox_InLevel.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_InLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_InLevel.BackgroundImage")));
            this.myTextBox_InLevel.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_InLevel.BackImage")));
            this.myTextBox_InLevel.ControlID = ((ushort)(0));
            this.myTextBox_InLevel.CurrentValue = null;
            this.myTextBox_InLevel.DecimalOffset = 1;
            this.myTextBox_InLevel.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_InLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_InLevel.ForeColor = System.Drawing.Color.White;
            this.myTextBox_InLevel.IsExternalPaint = false;
            this.myTextBox_InLevel.IsNumberText = true;
            this.myTextBox_InLevel.IsSetp = false;
            this.myTextBox_InLevel.LinkControlID = ((ushort)(0));
            this.myTextBox_InLevel.Location = new System.Drawing.Point(9, 211);
            this.myTextBox_InLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_InLevel.MaxLength = 0;
            this.myTextBox_InLevel.MyText = "";
            this.myTextBox_InLevel.Name = "myTextBox_InLevel";
            this.myTextBox_InLevel.OldText = null;
            this.myTextBox_InLevel.ReadOnly = true;
            this.myTextBox_InLevel.SelectionLength = 0;
            this.myTextBox_InLevel.SelectionStart = 0;
            this.myTextBox_InLevel.Size = new System.Drawing.Size(35, 16);
            this.myTextBox_InLevel.TabIndex = 7;
            this.myTextBox_InLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Priority
            // 
            this.levelTrackBar_Priority.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Priority.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Priority.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Priority.BackImage")));
            this.levelTrackBar_Priority.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Priority.ButtonImage")));
            this.levelTrackBar_Priority.CausesValidation = false;
            this.levelTrackBar_Priority.ControlID = ((ushort)(0));
            this.levelTrackBar_Priority.CurrentValidValue = 0;
            this.levelTrackBar_Priority.CurrentValue = 0;
            this.levelTrackBar_Priority.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Priority.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Priority.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Priority.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Priority.IsButtonRec = false;
            this.levelTrackBar_Priority.IsExternalPaint = false;
            this.levelTrackBar_Priority.IsOnButtonLocation = false;
            this.levelTrackBar_Priority.IsSetp = false;
            this.levelTrackBar_Priority.IsShowGroupPoint = false;
            this.levelTrackBar_Priority.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Priority.Location = new System.Drawing.Point(2, 251);
            this.levelTrackBar_Priority.MarkAlign = Smart.Common.Lib.MarkAlign.None;
            this.levelTrackBar_Priority.MarkWidth = 20;
            this.levelTrackBar_Priority.MaxValue = 12;
            this.levelTrackBar_Priority.MinValue = -72;
            this.levelTrackBar_Priority.MyText = "";
            this.levelTrackBar_Priority.Name = "levelTrackBar_Priority";
            this.levelTrackBar_Priority.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Priority.Size = new System.Drawing.Size(90, 10);
            this.levelTrackBar_Priority.TabIndex = 5;
            this.levelTrackBar_Priority.TabStop = false;
            this.levelTrackBar_Priority.ValidValue = null;
            this.levelTrackBar_Priority.ValueDecimalOffset = 0;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = global::Smart.WinUI.Properties.Resources.Track_Vertical_Mark;
            this.levelTrackBar_Gain.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(52, 48);
            this.levelTrackBar_Gain.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(40, 160);
            this.levelTrackBar_Gain.TabIndex = 0;
            this.levelTrackBar_Gain.ValidValue = null;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // label_Priority
            // 
            this.label_Priority.AutoSize = true;
            this.label_Priority.ForeColor = System.Drawing.Color.White;
            this.label_Priority.Location = new System.Drawing.Point(3, 229);
            this.label_Priority.Name = "label_Priority";
            this.label_Priority.Size = new System.Drawing.Size(44, 17);
            this.label_Priority.TabIndex = 6;
            this.label_Priority.Text = "优先级";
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
            this.myTextBox_Gain.Location = new System.Drawing.Point(47, 211);
            this.myTextBox_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.OldText = null;
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(35, 16);
            this.myTextBox_Gain.TabIndex = 1;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Priority
            // 
            this.myTextBox_Priority.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Priority.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Priority.BackgroundImage")));
            this.myTextBox_Priority.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Priority.BackImage")));
            this.myTextBox_Priority.ControlID = ((ushort)(0));
            this.myTextBox_Priority.CurrentValue = null;
            this.myTextBox_Priority.DecimalOffset = 0;
            this.myTextBox_Priority.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Priority.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Priority.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Priority.IsExternalPaint = false;
            this.myTextBox_Priority.IsNumberText = true;
            this.myTextBox_Priority.IsSetp = false;
            this.myTextBox_Priority.LinkControlID = ((ushort)(0));
            this.myTextBox_Priority.Location = new System.Drawing.Point(50, 231);
            this.myTextBox_Priority.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_Priority.MaxLength = 0;
            this.myTextBox_Priority.MyText = "";
            this.myTextBox_Priority.Name = "myTextBox_Priority";
            this.myTextBox_Priority.OldText = null;
            this.myTextBox_Priority.ReadOnly = false;
            this.myTextBox_Priority.SelectionLength = 0;
            this.myTextBox_Priority.SelectionStart = 0;
            this.myTextBox_Priority.Size = new System.Drawing.Size(35, 16);
            this.myTextBox_Priority.TabIndex = 2;
            this.myTextBox_Priority.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelDisplay_InLevel
            // 
            this.levelDisplay_InLevel.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_InLevel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_InLevel.ControlID = ((ushort)(0));
            this.levelDisplay_InLevel.CurrentValue = -48F;
            this.levelDisplay_InLevel.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_InLevel.DividedPoints = new float[] {
        -6000F,
        -4800F,
        -3600F,
        -2400F,
        -1200F,
        0F,
        1200F,
        2400F};
            this.levelDisplay_InLevel.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_DownToUp;
            this.levelDisplay_InLevel.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_InLevel.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_InLevel.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_InLevel.IsExternalPaint = false;
            this.levelDisplay_InLevel.IsSetp = false;
            this.levelDisplay_InLevel.IsUpToDown = false;
            this.levelDisplay_InLevel.LinkControlID = ((ushort)(0));
            this.levelDisplay_InLevel.Location = new System.Drawing.Point(15, 48);
            this.levelDisplay_InLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_InLevel.MarkAlign = Smart.Common.Lib.MarkAlign.Top;
            this.levelDisplay_InLevel.MarkWidth = 30;
            this.levelDisplay_InLevel.MaxValue = 2400F;
            this.levelDisplay_InLevel.MeterBackImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_InLevel.MeterBackImage")));
            this.levelDisplay_InLevel.MinValue = -6000F;
            this.levelDisplay_InLevel.MyText = "";
            this.levelDisplay_InLevel.Name = "levelDisplay_InLevel";
            this.levelDisplay_InLevel.Size = new System.Drawing.Size(21, 160);
            this.levelDisplay_InLevel.TabIndex = 0;
            this.levelDisplay_InLevel.TabStop = false;
            this.levelDisplay_InLevel.UpToDownImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_InLevel.UpToDownImage")));
            this.levelDisplay_InLevel.ValueDecimalOffset = 0;
            // 
            // label_Title
            // 
            this.label_Title.AutoEllipsis = true;
            this.label_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(44)))), ((int)(((byte)(56)))));
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(0, 3);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(95, 17);
            this.label_Title.TabIndex = 3;
            this.label_Title.Text = "1";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // GateAutoMixerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.panel1);
            this.Name = "GateAutoMixerControl";
            this.Size = new System.Drawing.Size(98, 286);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion 组件设计器生成的代码

        #endregion 内部自动生成代码
    }
}
