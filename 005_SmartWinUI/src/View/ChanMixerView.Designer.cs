using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    partial class ChanMixerView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanMixerView));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.allMixerGainControl_GateAutoMixer = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.radioCheckedButton_ChanName = new Smart.WinUI.UserControls.RadioCheckButton();
            this.allMixerGainControl_OutMixer_18 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_17 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_AEC = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_AFC = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_AutoMixer = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_16 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_15 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_14 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_13 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_12 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_11 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_10 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_9 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_8 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_7 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_6 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_5 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_4 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_3 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_2 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_OutMixer_1 = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.allMixerGainControl_ANS = new Smart.WinUI.UserControls.Component.AllMixerGainControl();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // allMixerGainControl_GateAutoMixer
            // 
            this.allMixerGainControl_GateAutoMixer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_GateAutoMixer, "allMixerGainControl_GateAutoMixer");
            this.allMixerGainControl_GateAutoMixer.ControlID = ((ushort)(0));
            this.allMixerGainControl_GateAutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_GateAutoMixer.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_GateAutoMixer.IsExternalPaint = false;
            this.allMixerGainControl_GateAutoMixer.IsSetp = false;
            this.allMixerGainControl_GateAutoMixer.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_GateAutoMixer.MixEnbled = false;
            this.allMixerGainControl_GateAutoMixer.MixerGain = null;
            this.allMixerGainControl_GateAutoMixer.MyText = "";
            this.allMixerGainControl_GateAutoMixer.Name = "allMixerGainControl_GateAutoMixer";
            this.allMixerGainControl_GateAutoMixer.NewValue = null;
            // 
            // radioCheckedButton_ChanName
            // 
            this.radioCheckedButton_ChanName.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckedButton_ChanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.radioCheckedButton_ChanName.Checked = false;
            this.radioCheckedButton_ChanName.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckedButton_ChanName.CheckedBackPic")));
            this.radioCheckedButton_ChanName.CheckText = null;
            this.radioCheckedButton_ChanName.ControlID = ((ushort)(0));
            this.radioCheckedButton_ChanName.DesiredValue = null;
            this.radioCheckedButton_ChanName.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.radioCheckedButton_ChanName, "radioCheckedButton_ChanName");
            this.radioCheckedButton_ChanName.ForeColor = System.Drawing.Color.White;
            this.radioCheckedButton_ChanName.ImageLeftRightSpiltWidth = 5;
            this.radioCheckedButton_ChanName.IsAutoSpiltStretchGB = true;
            this.radioCheckedButton_ChanName.IsExternalPaint = false;
            this.radioCheckedButton_ChanName.IsSetp = false;
            this.radioCheckedButton_ChanName.LinkControlID = ((ushort)(0));
            this.radioCheckedButton_ChanName.MyText = "";
            this.radioCheckedButton_ChanName.Name = "radioCheckedButton_ChanName";
            this.radioCheckedButton_ChanName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckedButton_ChanName.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckedButton_ChanName.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckedButton_ChanName.UnCheckedBackPic")));
            this.radioCheckedButton_ChanName.UnCheckText = null;
            this.radioCheckedButton_ChanName.UnEnablePic = null;
            // 
            // allMixerGainControl_OutMixer_18
            // 
            this.allMixerGainControl_OutMixer_18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_18, "allMixerGainControl_OutMixer_18");
            this.allMixerGainControl_OutMixer_18.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_18.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_18.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_18.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_18.IsSetp = false;
            this.allMixerGainControl_OutMixer_18.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_18.MixEnbled = false;
            this.allMixerGainControl_OutMixer_18.MixerGain = null;
            this.allMixerGainControl_OutMixer_18.MyText = "";
            this.allMixerGainControl_OutMixer_18.Name = "allMixerGainControl_OutMixer_18";
            this.allMixerGainControl_OutMixer_18.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_17
            // 
            this.allMixerGainControl_OutMixer_17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_17, "allMixerGainControl_OutMixer_17");
            this.allMixerGainControl_OutMixer_17.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_17.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_17.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_17.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_17.IsSetp = false;
            this.allMixerGainControl_OutMixer_17.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_17.MixEnbled = false;
            this.allMixerGainControl_OutMixer_17.MixerGain = null;
            this.allMixerGainControl_OutMixer_17.MyText = "";
            this.allMixerGainControl_OutMixer_17.Name = "allMixerGainControl_OutMixer_17";
            this.allMixerGainControl_OutMixer_17.NewValue = null;
            // 
            // allMixerGainControl_AEC
            // 
            this.allMixerGainControl_AEC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_AEC, "allMixerGainControl_AEC");
            this.allMixerGainControl_AEC.ControlID = ((ushort)(0));
            this.allMixerGainControl_AEC.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_AEC.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_AEC.IsExternalPaint = false;
            this.allMixerGainControl_AEC.IsSetp = false;
            this.allMixerGainControl_AEC.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_AEC.MixEnbled = false;
            this.allMixerGainControl_AEC.MixerGain = null;
            this.allMixerGainControl_AEC.MyText = "";
            this.allMixerGainControl_AEC.Name = "allMixerGainControl_AEC";
            this.allMixerGainControl_AEC.NewValue = null;
            // 
            // allMixerGainControl_AFC
            // 
            this.allMixerGainControl_AFC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_AFC, "allMixerGainControl_AFC");
            this.allMixerGainControl_AFC.ControlID = ((ushort)(0));
            this.allMixerGainControl_AFC.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_AFC.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_AFC.IsExternalPaint = false;
            this.allMixerGainControl_AFC.IsSetp = false;
            this.allMixerGainControl_AFC.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_AFC.MixEnbled = false;
            this.allMixerGainControl_AFC.MixerGain = null;
            this.allMixerGainControl_AFC.MyText = "";
            this.allMixerGainControl_AFC.Name = "allMixerGainControl_AFC";
            this.allMixerGainControl_AFC.NewValue = null;
            // 
            // allMixerGainControl_AutoMixer
            // 
            this.allMixerGainControl_AutoMixer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_AutoMixer, "allMixerGainControl_AutoMixer");
            this.allMixerGainControl_AutoMixer.ControlID = ((ushort)(0));
            this.allMixerGainControl_AutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_AutoMixer.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_AutoMixer.IsExternalPaint = false;
            this.allMixerGainControl_AutoMixer.IsSetp = false;
            this.allMixerGainControl_AutoMixer.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_AutoMixer.MixEnbled = false;
            this.allMixerGainControl_AutoMixer.MixerGain = null;
            this.allMixerGainControl_AutoMixer.MyText = "";
            this.allMixerGainControl_AutoMixer.Name = "allMixerGainControl_AutoMixer";
            this.allMixerGainControl_AutoMixer.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_16
            // 
            this.allMixerGainControl_OutMixer_16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_16, "allMixerGainControl_OutMixer_16");
            this.allMixerGainControl_OutMixer_16.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_16.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_16.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_16.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_16.IsSetp = false;
            this.allMixerGainControl_OutMixer_16.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_16.MixEnbled = false;
            this.allMixerGainControl_OutMixer_16.MixerGain = null;
            this.allMixerGainControl_OutMixer_16.MyText = "";
            this.allMixerGainControl_OutMixer_16.Name = "allMixerGainControl_OutMixer_16";
            this.allMixerGainControl_OutMixer_16.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_15
            // 
            this.allMixerGainControl_OutMixer_15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_15, "allMixerGainControl_OutMixer_15");
            this.allMixerGainControl_OutMixer_15.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_15.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_15.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_15.IsSetp = false;
            this.allMixerGainControl_OutMixer_15.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_15.MixEnbled = false;
            this.allMixerGainControl_OutMixer_15.MixerGain = null;
            this.allMixerGainControl_OutMixer_15.MyText = "";
            this.allMixerGainControl_OutMixer_15.Name = "allMixerGainControl_OutMixer_15";
            this.allMixerGainControl_OutMixer_15.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_14
            // 
            this.allMixerGainControl_OutMixer_14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_14, "allMixerGainControl_OutMixer_14");
            this.allMixerGainControl_OutMixer_14.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_14.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_14.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_14.IsSetp = false;
            this.allMixerGainControl_OutMixer_14.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_14.MixEnbled = false;
            this.allMixerGainControl_OutMixer_14.MixerGain = null;
            this.allMixerGainControl_OutMixer_14.MyText = "";
            this.allMixerGainControl_OutMixer_14.Name = "allMixerGainControl_OutMixer_14";
            this.allMixerGainControl_OutMixer_14.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_13
            // 
            this.allMixerGainControl_OutMixer_13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_13, "allMixerGainControl_OutMixer_13");
            this.allMixerGainControl_OutMixer_13.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_13.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_13.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_13.IsSetp = false;
            this.allMixerGainControl_OutMixer_13.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_13.MixEnbled = false;
            this.allMixerGainControl_OutMixer_13.MixerGain = null;
            this.allMixerGainControl_OutMixer_13.MyText = "";
            this.allMixerGainControl_OutMixer_13.Name = "allMixerGainControl_OutMixer_13";
            this.allMixerGainControl_OutMixer_13.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_12
            // 
            this.allMixerGainControl_OutMixer_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_12, "allMixerGainControl_OutMixer_12");
            this.allMixerGainControl_OutMixer_12.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_12.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_12.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_12.IsSetp = false;
            this.allMixerGainControl_OutMixer_12.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_12.MixEnbled = false;
            this.allMixerGainControl_OutMixer_12.MixerGain = null;
            this.allMixerGainControl_OutMixer_12.MyText = "";
            this.allMixerGainControl_OutMixer_12.Name = "allMixerGainControl_OutMixer_12";
            this.allMixerGainControl_OutMixer_12.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_11
            // 
            this.allMixerGainControl_OutMixer_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_11, "allMixerGainControl_OutMixer_11");
            this.allMixerGainControl_OutMixer_11.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_11.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_11.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_11.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_11.IsSetp = false;
            this.allMixerGainControl_OutMixer_11.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_11.MixEnbled = false;
            this.allMixerGainControl_OutMixer_11.MixerGain = null;
            this.allMixerGainControl_OutMixer_11.MyText = "";
            this.allMixerGainControl_OutMixer_11.Name = "allMixerGainControl_OutMixer_11";
            this.allMixerGainControl_OutMixer_11.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_10
            // 
            this.allMixerGainControl_OutMixer_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_10, "allMixerGainControl_OutMixer_10");
            this.allMixerGainControl_OutMixer_10.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_10.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_10.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_10.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_10.IsSetp = false;
            this.allMixerGainControl_OutMixer_10.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_10.MixEnbled = false;
            this.allMixerGainControl_OutMixer_10.MixerGain = null;
            this.allMixerGainControl_OutMixer_10.MyText = "";
            this.allMixerGainControl_OutMixer_10.Name = "allMixerGainControl_OutMixer_10";
            this.allMixerGainControl_OutMixer_10.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_9
            // 
            this.allMixerGainControl_OutMixer_9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_9, "allMixerGainControl_OutMixer_9");
            this.allMixerGainControl_OutMixer_9.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_9.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_9.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_9.IsSetp = false;
            this.allMixerGainControl_OutMixer_9.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_9.MixEnbled = false;
            this.allMixerGainControl_OutMixer_9.MixerGain = null;
            this.allMixerGainControl_OutMixer_9.MyText = "";
            this.allMixerGainControl_OutMixer_9.Name = "allMixerGainControl_OutMixer_9";
            this.allMixerGainControl_OutMixer_9.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_8
            // 
            this.allMixerGainControl_OutMixer_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_8, "allMixerGainControl_OutMixer_8");
            this.allMixerGainControl_OutMixer_8.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_8.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_8.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_8.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_8.IsSetp = false;
            this.allMixerGainControl_OutMixer_8.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_8.MixEnbled = false;
            this.allMixerGainControl_OutMixer_8.MixerGain = null;
            this.allMixerGainControl_OutMixer_8.MyText = "";
            this.allMixerGainControl_OutMixer_8.Name = "allMixerGainControl_OutMixer_8";
            this.allMixerGainControl_OutMixer_8.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_7
            // 
            this.allMixerGainControl_OutMixer_7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_7, "allMixerGainControl_OutMixer_7");
            this.allMixerGainControl_OutMixer_7.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_7.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_7.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_7.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_7.IsSetp = false;
            this.allMixerGainControl_OutMixer_7.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_7.MixEnbled = false;
            this.allMixerGainControl_OutMixer_7.MixerGain = null;
            this.allMixerGainControl_OutMixer_7.MyText = "";
            this.allMixerGainControl_OutMixer_7.Name = "allMixerGainControl_OutMixer_7";
            this.allMixerGainControl_OutMixer_7.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_6
            // 
            this.allMixerGainControl_OutMixer_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_6, "allMixerGainControl_OutMixer_6");
            this.allMixerGainControl_OutMixer_6.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_6.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_6.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_6.IsSetp = false;
            this.allMixerGainControl_OutMixer_6.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_6.MixEnbled = false;
            this.allMixerGainControl_OutMixer_6.MixerGain = null;
            this.allMixerGainControl_OutMixer_6.MyText = "";
            this.allMixerGainControl_OutMixer_6.Name = "allMixerGainControl_OutMixer_6";
            this.allMixerGainControl_OutMixer_6.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_5
            // 
            this.allMixerGainControl_OutMixer_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_5, "allMixerGainControl_OutMixer_5");
            this.allMixerGainControl_OutMixer_5.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_5.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_5.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_5.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_5.IsSetp = false;
            this.allMixerGainControl_OutMixer_5.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_5.MixEnbled = false;
            this.allMixerGainControl_OutMixer_5.MixerGain = null;
            this.allMixerGainControl_OutMixer_5.MyText = "";
            this.allMixerGainControl_OutMixer_5.Name = "allMixerGainControl_OutMixer_5";
            this.allMixerGainControl_OutMixer_5.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_4
            // 
            this.allMixerGainControl_OutMixer_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_4, "allMixerGainControl_OutMixer_4");
            this.allMixerGainControl_OutMixer_4.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_4.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_4.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_4.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_4.IsSetp = false;
            this.allMixerGainControl_OutMixer_4.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_4.MixEnbled = false;
            this.allMixerGainControl_OutMixer_4.MixerGain = null;
            this.allMixerGainControl_OutMixer_4.MyText = "";
            this.allMixerGainControl_OutMixer_4.Name = "allMixerGainControl_OutMixer_4";
            this.allMixerGainControl_OutMixer_4.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_3
            // 
            this.allMixerGainControl_OutMixer_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_3, "allMixerGainControl_OutMixer_3");
            this.allMixerGainControl_OutMixer_3.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_3.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_3.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_3.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_3.IsSetp = false;
            this.allMixerGainControl_OutMixer_3.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_3.MixEnbled = false;
            this.allMixerGainControl_OutMixer_3.MixerGain = null;
            this.allMixerGainControl_OutMixer_3.MyText = "";
            this.allMixerGainControl_OutMixer_3.Name = "allMixerGainControl_OutMixer_3";
            this.allMixerGainControl_OutMixer_3.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_2
            // 
            this.allMixerGainControl_OutMixer_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_2, "allMixerGainControl_OutMixer_2");
            this.allMixerGainControl_OutMixer_2.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_2.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_2.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_2.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_2.IsSetp = false;
            this.allMixerGainControl_OutMixer_2.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_2.MixEnbled = false;
            this.allMixerGainControl_OutMixer_2.MixerGain = null;
            this.allMixerGainControl_OutMixer_2.MyText = "";
            this.allMixerGainControl_OutMixer_2.Name = "allMixerGainControl_OutMixer_2";
            this.allMixerGainControl_OutMixer_2.NewValue = null;
            // 
            // allMixerGainControl_OutMixer_1
            // 
            this.allMixerGainControl_OutMixer_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_OutMixer_1, "allMixerGainControl_OutMixer_1");
            this.allMixerGainControl_OutMixer_1.ControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_OutMixer_1.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_OutMixer_1.IsExternalPaint = false;
            this.allMixerGainControl_OutMixer_1.IsSetp = false;
            this.allMixerGainControl_OutMixer_1.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_OutMixer_1.MixEnbled = false;
            this.allMixerGainControl_OutMixer_1.MixerGain = null;
            this.allMixerGainControl_OutMixer_1.MyText = "";
            this.allMixerGainControl_OutMixer_1.Name = "allMixerGainControl_OutMixer_1";
            this.allMixerGainControl_OutMixer_1.NewValue = null;
            // 
            // allMixerGainControl_ANS
            // 
            this.allMixerGainControl_ANS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            resources.ApplyResources(this.allMixerGainControl_ANS, "allMixerGainControl_ANS");
            this.allMixerGainControl_ANS.ControlID = ((ushort)(0));
            this.allMixerGainControl_ANS.FocusBorderColor = System.Drawing.Color.Black;
            this.allMixerGainControl_ANS.ForeColor = System.Drawing.Color.White;
            this.allMixerGainControl_ANS.IsExternalPaint = false;
            this.allMixerGainControl_ANS.IsSetp = false;
            this.allMixerGainControl_ANS.LinkControlID = ((ushort)(0));
            this.allMixerGainControl_ANS.MixEnbled = false;
            this.allMixerGainControl_ANS.MixerGain = null;
            this.allMixerGainControl_ANS.MyText = "";
            this.allMixerGainControl_ANS.Name = "allMixerGainControl_ANS";
            this.allMixerGainControl_ANS.NewValue = null;
            // 
            // ChanMixerView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.Controls.Add(this.allMixerGainControl_ANS);
            this.Controls.Add(this.allMixerGainControl_AEC);
            this.Controls.Add(this.allMixerGainControl_GateAutoMixer);
            this.Controls.Add(this.radioCheckedButton_ChanName);
            this.Controls.Add(this.allMixerGainControl_OutMixer_1);
            this.Controls.Add(this.allMixerGainControl_OutMixer_18);
            this.Controls.Add(this.allMixerGainControl_OutMixer_2);
            this.Controls.Add(this.allMixerGainControl_OutMixer_17);
            this.Controls.Add(this.allMixerGainControl_OutMixer_3);
            this.Controls.Add(this.allMixerGainControl_OutMixer_4);
            this.Controls.Add(this.allMixerGainControl_AFC);
            this.Controls.Add(this.allMixerGainControl_OutMixer_5);
            this.Controls.Add(this.allMixerGainControl_AutoMixer);
            this.Controls.Add(this.allMixerGainControl_OutMixer_6);
            this.Controls.Add(this.allMixerGainControl_OutMixer_16);
            this.Controls.Add(this.allMixerGainControl_OutMixer_7);
            this.Controls.Add(this.allMixerGainControl_OutMixer_15);
            this.Controls.Add(this.allMixerGainControl_OutMixer_8);
            this.Controls.Add(this.allMixerGainControl_OutMixer_14);
            this.Controls.Add(this.allMixerGainControl_OutMixer_9);
            this.Controls.Add(this.allMixerGainControl_OutMixer_13);
            this.Controls.Add(this.allMixerGainControl_OutMixer_10);
            this.Controls.Add(this.allMixerGainControl_OutMixer_12);
            this.Controls.Add(this.allMixerGainControl_OutMixer_11);
            resources.ApplyResources(this, "$this");
            this.Name = "ChanMixerView";
            this.ResumeLayout(false);
        }
        #endregion

        private ToolTip toolTip;
        private Timer timer1;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_1;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_2;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_3;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_4;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_5;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_6;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_7;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_8;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_9;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_10;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_11;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_12;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_13;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_14;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_15;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_16;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_AutoMixer;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_AFC;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_AEC;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_18;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_OutMixer_17;
        public RadioCheckButton radioCheckedButton_ChanName;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_GateAutoMixer;
        private UserControls.Component.AllMixerGainControl allMixerGainControl_ANS;
    }
}
