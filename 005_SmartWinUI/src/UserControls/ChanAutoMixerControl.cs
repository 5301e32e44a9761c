/*
 * Shows one channel's auto-mixer settings as a WinForms user control: input-level and mix-gain
 * meters, a gain slider with text box, a priority slider with text box, and mute and auto-mix
 * toggle buttons. Assigning CamParam stores the parameter object and copies its fields into every
 * widget through UpdateParam. On load, outside the designer, Init swaps in the gain slider's scale
 * points and applies localized button text.
 */
using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.Common.Lib;
using Smart.WinUI.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// 通道自动增益器控件。
    /// </summary>
    public class ChanAutoMixerControl : ControlBase
    {
        /// <summary>
        /// Last object given to CamParam; while it is null, UpdateParam changes nothing.
        /// </summary>
        Smart.Basic.DspParams.ChanAutoMixer_t camParam;         // 自动增益参数
        private System.ComponentModel.IContainer components;    // 控件集合
        private LevelDisplay levelDisplay_InMeter;      // 输入电平条
        private LevelDisplay levelDisplay_GainMeter;    // 输出混音增益
        private UPanel panel1;                          // 各种控件包括增益、优先级、自动增益、静音
        private CheckedButton checkedButton_AutoMix;    // 自动增益按钮
        private MyTextBox myTextBox_Gain;               // 增益文本框
        private MyTextBox myTextBox_Priority;           // 优先级文本框
        private Label label_Title;                      // 增益控件标题栏
        private Label label2;                           // 优先级文本框左侧标签
        private CheckedButton checkedButton_Mute;       // 静音按钮
        private LevelTrackBar levelTrackBar_Gain;       // 增益调节条
        private LevelTrackBar levelTrackBar_Priority;   // 优先级调节条
        private ToolTip toolTip;                        //提示框
        private MyTextBox myTextBox_GainMeter;          // 混音增益文本框
        private MyTextBox myTextBox_InMeter;            // 输入电平文本框

        public ChanAutoMixerControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Skipped in the designer so that runtime setup such as resource text does not run at
            // design time.
            if (!DesignMode)
            {
                Init();
            }
        }

        /// <summary>
        /// 修改语言。
        /// </summary>
        public void ChangeLanguage()
        {
            checkedButton_Mute.MyText = Resources.AutoMixerView_Mute;         // 静音文字
            checkedButton_AutoMix.MyText = Resources.AutoMixerView_AutoMix;   // 自动增益文字
        }

        /// <summary>
        /// Replaces the designer's two-point gain scale {-72, 12} with eight points written in
        /// hundredths, so -7200 marks -72.
        /// </summary>
        public void Init()
        {
            //从下到上增益条的阀值，-72、-36、-24、-12、-6、0、6、12
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -2400, -1200, -600, 0, 600, 1200 };

            ChangeLanguage();
        }

        /// <summary>
        /// 增益标题栏的提示框内容
        /// </summary>
        public string ChanToolTip
        {
            set
            {
                toolTip.SetToolTip(label_Title, value);
            }
        }

        /// <summary>
        /// 自动增益参数类
        /// </summary>
        public ChanAutoMixer_t CamParam
        {
            get { return camParam; }
            // Every assignment refreshes the widgets, even with the same object, so reassign it
            // after its fields change to update the meters.
            set
            {
                camParam = value;

                // 更新结构
                UpdateParam();
            }
        }

        /// <summary>
        /// 增益标题栏的标题。
        /// </summary>
        public string TitleStr
        {
            set
            {
                label_Title.Text = value;
            }
        }

        /// <summary>
        /// 更新参数界面
        /// </summary>
        private void UpdateParam()
        {
            // With a null parameter the widgets keep whatever values they last showed.
            if (camParam != null)
            {
                levelDisplay_InMeter.Value = camParam.MixInMeter;
                levelDisplay_GainMeter.Value = camParam.MixGainMeter;

                // Slider and text box receive the same Gain so the two never disagree after a
                // refresh.
                levelTrackBar_Gain.Value = camParam.Gain;
                myTextBox_Gain.Value = camParam.Gain;
                // The meter text boxes mirror the two level displays above and are read-only in
                // the designer setup.
                myTextBox_GainMeter.Value = camParam.MixGainMeter;
                myTextBox_InMeter.Value = camParam.MixInMeter;

                levelTrackBar_Priority.Value = camParam.Priority;
                myTextBox_Priority.Value = camParam.Priority;

                checkedButton_Mute.Value = camParam.Mute;
                checkedButton_AutoMix.Value = camParam.AutoMix;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the tooltip, so disposing it releases the tooltip as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 界面设计
        /// <summary>
        /// Meter ranges are set here: input -6000 to 2400, gain -4800 to 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanAutoMixerControl));
            this.panel1 = new Smart.WinUI.UserControls.UPanel();
            this.myTextBox_GainMeter = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_InMeter = new Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_Priority = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelTrackBar_Gain = new Smart.WinUI.UserControls.LevelTrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedButton_Mute = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AutoMix = new Smart.WinUI.UserControls.CheckedButton();
            this.myTextBox_Gain = new Smart.WinUI.UserControls.MyTextBox();
            this.myTextBox_Priority = new Smart.WinUI.UserControls.MyTextBox();
            this.levelDisplay_InMeter = new Smart.WinUI.UserControls.LevelDisplay();
            this.levelDisplay_GainMeter = new Smart.WinUI.UserControls.LevelDisplay();
            this.label_Title = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.myTextBox_GainMeter);
            this.panel1.Controls.Add(this.myTextBox_InMeter);
            this.panel1.Controls.Add(this.levelTrackBar_Priority);
            this.panel1.Controls.Add(this.levelTrackBar_Gain);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.checkedButton_Mute);
            this.panel1.Controls.Add(this.checkedButton_AutoMix);
            this.panel1.Controls.Add(this.myTextBox_Gain);
            this.panel1.Controls.Add(this.myTextBox_Priority);
            this.panel1.Controls.Add(this.levelDisplay_InMeter);
            this.panel1.Controls.Add(this.levelDisplay_GainMeter);
            this.panel1.Location = new System.Drawing.Point(1, 20);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Size = new System.Drawing.Size(103, 233);
            this.panel1.TabIndex = 2;
            // 
            // myTextBox_GainMeter
            // 
            this.myTextBox_GainMeter.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_GainMeter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GainMeter.BackgroundImage")));
            this.myTextBox_GainMeter.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_GainMeter.BackImage")));
            this.myTextBox_GainMeter.ControlID = ((ushort)(0));
            this.myTextBox_GainMeter.CurrentValue = null;
            this.myTextBox_GainMeter.DecimalOffset = 1;
            this.myTextBox_GainMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_GainMeter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_GainMeter.ForeColor = System.Drawing.Color.White;
            this.myTextBox_GainMeter.IsExternalPaint = false;
            this.myTextBox_GainMeter.IsNumberText = true;
            this.myTextBox_GainMeter.IsSetp = false;
            this.myTextBox_GainMeter.LinkControlID = ((ushort)(0));
            this.myTextBox_GainMeter.Location = new System.Drawing.Point(34, 160);
            this.myTextBox_GainMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_GainMeter.MaxLength = 0;
            this.myTextBox_GainMeter.MyText = "";
            this.myTextBox_GainMeter.Name = "myTextBox_GainMeter";
            this.myTextBox_GainMeter.OldText = null;
            this.myTextBox_GainMeter.ReadOnly = true;
            this.myTextBox_GainMeter.SelectionLength = 0;
            this.myTextBox_GainMeter.SelectionStart = 0;
            this.myTextBox_GainMeter.Size = new System.Drawing.Size(31, 16);
            this.myTextBox_GainMeter.TabIndex = 8;
            this.myTextBox_GainMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_InMeter
            // 
            this.myTextBox_InMeter.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_InMeter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_InMeter.BackgroundImage")));
            this.myTextBox_InMeter.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_InMeter.BackImage")));
            this.myTextBox_InMeter.ControlID = ((ushort)(0));
            this.myTextBox_InMeter.CurrentValue = null;
            this.myTextBox_InMeter.DecimalOffset = 1;
            this.myTextBox_InMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_InMeter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_InMeter.ForeColor = System.Drawing.Color.White;
            this.myTextBox_InMeter.IsExternalPaint = false;
            this.myTextBox_InMeter.IsNumberText = true;
            this.myTextBox_InMeter.IsSetp = false;
            this.myTextBox_InMeter.LinkControlID = ((ushort)(0));
            this.myTextBox_InMeter.Location = new System.Drawing.Point(2, 160);
            this.myTextBox_InMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_InMeter.MaxLength = 0;
            this.myTextBox_InMeter.MyText = "";
            this.myTextBox_InMeter.Name = "myTextBox_InMeter";
            this.myTextBox_InMeter.OldText = null;
            this.myTextBox_InMeter.ReadOnly = true;
            this.myTextBox_InMeter.SelectionLength = 0;
            this.myTextBox_InMeter.SelectionStart = 0;
            this.myTextBox_InMeter.Size = new System.Drawing.Size(31, 16);
            this.myTextBox_InMeter.TabIndex = 7;
            this.myTextBox_InMeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.levelTrackBar_Priority.Location = new System.Drawing.Point(4, 194);
            this.levelTrackBar_Priority.MarkAlign = Smart.Common.Lib.MarkAlign.Under;
            this.levelTrackBar_Priority.MarkWidth = 20;
            this.levelTrackBar_Priority.MaxValue = 12;
            this.levelTrackBar_Priority.MinValue = -72;
            this.levelTrackBar_Priority.MyText = "";
            this.levelTrackBar_Priority.Name = "levelTrackBar_Priority";
            this.levelTrackBar_Priority.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Priority.Size = new System.Drawing.Size(63, 10);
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
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(58, 6);
            this.levelTrackBar_Gain.MarkAlign = Smart.Common.Lib.MarkAlign.Right;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(40, 151);
            this.levelTrackBar_Gain.TabIndex = 0;
            this.levelTrackBar_Gain.ValidValue = null;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(3, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "PR";
            // 
            // checkedButton_Mute
            // 
            this.checkedButton_Mute.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Mute.Checked = false;
            this.checkedButton_Mute.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Mute_On;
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
            this.checkedButton_Mute.Location = new System.Drawing.Point(55, 212);
            this.checkedButton_Mute.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_Mute.MyText = "静音";
            this.checkedButton_Mute.Name = "checkedButton_Mute";
            this.checkedButton_Mute.Size = new System.Drawing.Size(39, 16);
            this.checkedButton_Mute.TabIndex = 4;
            this.checkedButton_Mute.TabStop = false;
            this.checkedButton_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Mute.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Mute.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_Mute.UnCheckText = null;
            this.checkedButton_Mute.UnEnablePic = null;
            // 
            // checkedButton_AutoMix
            // 
            this.checkedButton_AutoMix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoMix.Checked = false;
            this.checkedButton_AutoMix.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_Invert_On;
            this.checkedButton_AutoMix.CheckText = null;
            this.checkedButton_AutoMix.ControlID = ((ushort)(0));
            this.checkedButton_AutoMix.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMix.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AutoMix.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AutoMix.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMix.IsAutoSpiltStretchGB = true;
            this.checkedButton_AutoMix.IsExternalPaint = false;
            this.checkedButton_AutoMix.IsSetp = false;
            this.checkedButton_AutoMix.LinkControlID = ((ushort)(0));
            this.checkedButton_AutoMix.Location = new System.Drawing.Point(9, 212);
            this.checkedButton_AutoMix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_AutoMix.MyText = "Auto";
            this.checkedButton_AutoMix.Name = "checkedButton_AutoMix";
            this.checkedButton_AutoMix.Size = new System.Drawing.Size(39, 16);
            this.checkedButton_AutoMix.TabIndex = 3;
            this.checkedButton_AutoMix.TabStop = false;
            this.checkedButton_AutoMix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMix.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AutoMix.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_Off;
            this.checkedButton_AutoMix.UnCheckText = null;
            this.checkedButton_AutoMix.UnEnablePic = null;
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
            this.myTextBox_Gain.Location = new System.Drawing.Point(66, 160);
            this.myTextBox_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.OldText = null;
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(31, 16);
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
            this.myTextBox_Priority.Location = new System.Drawing.Point(71, 192);
            this.myTextBox_Priority.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_Priority.MaxLength = 0;
            this.myTextBox_Priority.MyText = "";
            this.myTextBox_Priority.Name = "myTextBox_Priority";
            this.myTextBox_Priority.OldText = null;
            this.myTextBox_Priority.ReadOnly = false;
            this.myTextBox_Priority.SelectionLength = 0;
            this.myTextBox_Priority.SelectionStart = 0;
            this.myTextBox_Priority.Size = new System.Drawing.Size(26, 16);
            this.myTextBox_Priority.TabIndex = 2;
            this.myTextBox_Priority.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelDisplay_InMeter
            // 
            this.levelDisplay_InMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_InMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_InMeter.ControlID = ((ushort)(0));
            this.levelDisplay_InMeter.CurrentValue = -48F;
            this.levelDisplay_InMeter.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_InMeter.DividedPoints = new float[] {
        -6000F,
        -4800F,
        -3600F,
        -2400F,
        -1200F,
        0F,
        1200F,
        2400F};
            this.levelDisplay_InMeter.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_DownToUp;
            this.levelDisplay_InMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_InMeter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_InMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_InMeter.IsExternalPaint = false;
            this.levelDisplay_InMeter.IsSetp = false;
            this.levelDisplay_InMeter.IsUpToDown = false;
            this.levelDisplay_InMeter.LinkControlID = ((ushort)(0));
            this.levelDisplay_InMeter.Location = new System.Drawing.Point(7, 6);
            this.levelDisplay_InMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_InMeter.MarkAlign = Smart.Common.Lib.MarkAlign.Under;
            this.levelDisplay_InMeter.MarkWidth = 30;
            this.levelDisplay_InMeter.MaxValue = 2400F;
            this.levelDisplay_InMeter.MeterBackImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_InMeter.MeterBackImage")));
            this.levelDisplay_InMeter.MinValue = -6000F;
            this.levelDisplay_InMeter.MyText = "";
            this.levelDisplay_InMeter.Name = "levelDisplay_InMeter";
            this.levelDisplay_InMeter.Size = new System.Drawing.Size(18, 151);
            this.levelDisplay_InMeter.TabIndex = 0;
            this.levelDisplay_InMeter.TabStop = false;
            this.levelDisplay_InMeter.UpToDownImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_InMeter.UpToDownImage")));
            this.levelDisplay_InMeter.ValueDecimalOffset = 0;
            // 
            // levelDisplay_GainMeter
            // 
            this.levelDisplay_GainMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GainMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GainMeter.ControlID = ((ushort)(0));
            this.levelDisplay_GainMeter.CurrentValue = -48F;
            this.levelDisplay_GainMeter.DividedPoints = new float[] {
        -4800F,
        -3200F,
        -2400F,
        -1600F,
        -800F,
        0F};
            this.levelDisplay_GainMeter.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_DownToUp;
            this.levelDisplay_GainMeter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_GainMeter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_GainMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GainMeter.IsExternalPaint = false;
            this.levelDisplay_GainMeter.IsSetp = false;
            this.levelDisplay_GainMeter.IsUpToDown = false;
            this.levelDisplay_GainMeter.LinkControlID = ((ushort)(0));
            this.levelDisplay_GainMeter.Location = new System.Drawing.Point(36, 6);
            this.levelDisplay_GainMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_GainMeter.MarkAlign = Smart.Common.Lib.MarkAlign.Under;
            this.levelDisplay_GainMeter.MarkWidth = 30;
            this.levelDisplay_GainMeter.MaxValue = 0F;
            this.levelDisplay_GainMeter.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_GainMeter.MinValue = -4800F;
            this.levelDisplay_GainMeter.MyText = "";
            this.levelDisplay_GainMeter.Name = "levelDisplay_GainMeter";
            this.levelDisplay_GainMeter.Size = new System.Drawing.Size(18, 151);
            this.levelDisplay_GainMeter.TabIndex = 1;
            this.levelDisplay_GainMeter.TabStop = false;
            this.levelDisplay_GainMeter.UpToDownImage = global::Smart.WinUI.Properties.Resources.Level_UpToDown;
            this.levelDisplay_GainMeter.ValueDecimalOffset = 0;
            // 
            // label_Title
            // 
            this.label_Title.AutoEllipsis = true;
            this.label_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(44)))), ((int)(((byte)(56)))));
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(0, 3);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(105, 17);
            this.label_Title.TabIndex = 3;
            this.label_Title.Text = "输出1增益";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // ChanAutoMixerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.panel1);
            this.Name = "ChanAutoMixerControl";
            this.Size = new System.Drawing.Size(105, 256);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
