namespace Smart.WinUI.View
{
    public partial class DChanAllMixerView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Smart.WinUI.View.DChanAllMixerView));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.checkedButton_ChanName = new Smart.WinUI.UserControls.CheckedButton();
            this.uPanel_Analog = new Smart.WinUI.UserControls.UPanel();
            this.checkedButton_OutMixer_3 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_2 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_4 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_9 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_11 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_ANS = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_12 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_13 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_14 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_GateAutoMixer = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_15 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_5 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_16 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_6 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_17 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_7 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_18 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AEC = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AutoMixer = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_8 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_OutMixer_10 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_AFC = new Smart.WinUI.UserControls.CheckedButton();
            this.uPanel_Digital = new Smart.WinUI.UserControls.UPanel();
            this.checkedButton_DOutMixer_1 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_6 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_7 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_8 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_5 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_4 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_3 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_2 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_10 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_12 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_13 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_11 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_14 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_9 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_15 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DOutMixer_16 = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_Digital_AutoMixer = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_DigitalChanName = new Smart.WinUI.UserControls.CheckedButton();
            this.uPanel_Analog.SuspendLayout();
            this.uPanel_Digital.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // checkedButton_ChanName
            // 
            resources.ApplyResources(this.checkedButton_ChanName, "checkedButton_ChanName");
            this.checkedButton_ChanName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.checkedButton_ChanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_ChanName.Checked = false;
            this.checkedButton_ChanName.CheckedBackPic = global::Smart.WinUI.Properties.Resources.DanteText_Vertical;
            this.checkedButton_ChanName.CheckText = null;
            this.checkedButton_ChanName.ControlID = ((ushort)(0));
            this.checkedButton_ChanName.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ChanName.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ChanName.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_ChanName.IsAutoSpiltStretchGB = true;
            this.checkedButton_ChanName.IsExternalPaint = false;
            this.checkedButton_ChanName.IsSetp = false;
            this.checkedButton_ChanName.LinkControlID = ((ushort)(0));
            this.checkedButton_ChanName.MyText = "";
            this.checkedButton_ChanName.Name = "checkedButton_ChanName";
            this.checkedButton_ChanName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ChanName.TextFormat = System.Drawing.StringFormatFlags.DirectionVertical;
            this.checkedButton_ChanName.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.DanteText_Vertical;
            this.checkedButton_ChanName.UnCheckText = null;
            this.checkedButton_ChanName.UnEnablePic = null;
            // 
            // uPanel_Analog
            // 
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_3);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_2);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_1);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_4);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_9);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_11);
            this.uPanel_Analog.Controls.Add(this.checkedButton_ANS);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_12);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_13);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_14);
            this.uPanel_Analog.Controls.Add(this.checkedButton_GateAutoMixer);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_15);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_5);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_16);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_6);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_17);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_7);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_18);
            this.uPanel_Analog.Controls.Add(this.checkedButton_AEC);
            this.uPanel_Analog.Controls.Add(this.checkedButton_AutoMixer);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_8);
            this.uPanel_Analog.Controls.Add(this.checkedButton_OutMixer_10);
            this.uPanel_Analog.Controls.Add(this.checkedButton_AFC);
            resources.ApplyResources(this.uPanel_Analog, "uPanel_Analog");
            this.uPanel_Analog.Name = "uPanel_Analog";
            this.uPanel_Analog.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.uPanel_Analog.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.uPanel_Analog.PenWidth = 2F;
            // 
            // checkedButton_OutMixer_3
            // 
            this.checkedButton_OutMixer_3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_3.Checked = false;
            this.checkedButton_OutMixer_3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_3.CheckedBackPic")));
            this.checkedButton_OutMixer_3.CheckText = null;
            this.checkedButton_OutMixer_3.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.checkedButton_OutMixer_3, "checkedButton_OutMixer_3");
            this.checkedButton_OutMixer_3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_3.IsExternalPaint = false;
            this.checkedButton_OutMixer_3.IsSetp = false;
            this.checkedButton_OutMixer_3.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_3.MyText = "";
            this.checkedButton_OutMixer_3.Name = "checkedButton_OutMixer_3";
            this.checkedButton_OutMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_3.UnCheckedBackPic")));
            this.checkedButton_OutMixer_3.UnCheckText = null;
            this.checkedButton_OutMixer_3.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_2
            // 
            this.checkedButton_OutMixer_2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_2.Checked = false;
            this.checkedButton_OutMixer_2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_2.CheckedBackPic")));
            this.checkedButton_OutMixer_2.CheckText = null;
            this.checkedButton_OutMixer_2.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.checkedButton_OutMixer_2, "checkedButton_OutMixer_2");
            this.checkedButton_OutMixer_2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_2.IsExternalPaint = false;
            this.checkedButton_OutMixer_2.IsSetp = false;
            this.checkedButton_OutMixer_2.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_2.MyText = "";
            this.checkedButton_OutMixer_2.Name = "checkedButton_OutMixer_2";
            this.checkedButton_OutMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_2.UnCheckedBackPic")));
            this.checkedButton_OutMixer_2.UnCheckText = null;
            this.checkedButton_OutMixer_2.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_1
            // 
            this.checkedButton_OutMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_1.Checked = false;
            this.checkedButton_OutMixer_1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_1.CheckedBackPic")));
            this.checkedButton_OutMixer_1.CheckText = null;
            this.checkedButton_OutMixer_1.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.checkedButton_OutMixer_1, "checkedButton_OutMixer_1");
            this.checkedButton_OutMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_1.IsExternalPaint = false;
            this.checkedButton_OutMixer_1.IsSetp = false;
            this.checkedButton_OutMixer_1.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_1.MyText = "";
            this.checkedButton_OutMixer_1.Name = "checkedButton_OutMixer_1";
            this.checkedButton_OutMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_1.UnCheckedBackPic")));
            this.checkedButton_OutMixer_1.UnCheckText = null;
            this.checkedButton_OutMixer_1.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_4
            // 
            this.checkedButton_OutMixer_4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_4.Checked = false;
            this.checkedButton_OutMixer_4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_4.CheckedBackPic")));
            this.checkedButton_OutMixer_4.CheckText = null;
            this.checkedButton_OutMixer_4.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_4.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.checkedButton_OutMixer_4, "checkedButton_OutMixer_4");
            this.checkedButton_OutMixer_4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_4.IsExternalPaint = false;
            this.checkedButton_OutMixer_4.IsSetp = false;
            this.checkedButton_OutMixer_4.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_4.MyText = "";
            this.checkedButton_OutMixer_4.Name = "checkedButton_OutMixer_4";
            this.checkedButton_OutMixer_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_4.UnCheckedBackPic")));
            this.checkedButton_OutMixer_4.UnCheckText = null;
            this.checkedButton_OutMixer_4.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_9
            // 
            this.checkedButton_OutMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_9.Checked = false;
            this.checkedButton_OutMixer_9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_9.CheckedBackPic")));
            this.checkedButton_OutMixer_9.CheckText = null;
            this.checkedButton_OutMixer_9.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_9, "checkedButton_OutMixer_9");
            this.checkedButton_OutMixer_9.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_9.IsExternalPaint = false;
            this.checkedButton_OutMixer_9.IsSetp = false;
            this.checkedButton_OutMixer_9.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_9.MyText = "";
            this.checkedButton_OutMixer_9.Name = "checkedButton_OutMixer_9";
            this.checkedButton_OutMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_9.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_9.UnCheckedBackPic")));
            this.checkedButton_OutMixer_9.UnCheckText = null;
            this.checkedButton_OutMixer_9.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_11
            // 
            this.checkedButton_OutMixer_11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_11.Checked = false;
            this.checkedButton_OutMixer_11.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_11.CheckedBackPic")));
            this.checkedButton_OutMixer_11.CheckText = null;
            this.checkedButton_OutMixer_11.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_11.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_11, "checkedButton_OutMixer_11");
            this.checkedButton_OutMixer_11.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_11.IsExternalPaint = false;
            this.checkedButton_OutMixer_11.IsSetp = false;
            this.checkedButton_OutMixer_11.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_11.MyText = "";
            this.checkedButton_OutMixer_11.Name = "checkedButton_OutMixer_11";
            this.checkedButton_OutMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_11.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_11.UnCheckedBackPic")));
            this.checkedButton_OutMixer_11.UnCheckText = null;
            this.checkedButton_OutMixer_11.UnEnablePic = null;
            // 
            // checkedButton_ANS
            // 
            this.checkedButton_ANS.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ANS.Checked = false;
            this.checkedButton_ANS.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.CheckedBackPic")));
            this.checkedButton_ANS.CheckText = null;
            this.checkedButton_ANS.ControlID = ((ushort)(0));
            this.checkedButton_ANS.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ANS.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_ANS, "checkedButton_ANS");
            this.checkedButton_ANS.ForeColor = System.Drawing.Color.White;
            this.checkedButton_ANS.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ANS.IsAutoSpiltStretchGB = true;
            this.checkedButton_ANS.IsExternalPaint = false;
            this.checkedButton_ANS.IsSetp = false;
            this.checkedButton_ANS.LinkControlID = ((ushort)(0));
            this.checkedButton_ANS.MyText = "";
            this.checkedButton_ANS.Name = "checkedButton_ANS";
            this.checkedButton_ANS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ANS.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_ANS.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ANS.UnCheckedBackPic")));
            this.checkedButton_ANS.UnCheckText = null;
            this.checkedButton_ANS.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_12
            // 
            this.checkedButton_OutMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_12.Checked = false;
            this.checkedButton_OutMixer_12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_12.CheckedBackPic")));
            this.checkedButton_OutMixer_12.CheckText = null;
            this.checkedButton_OutMixer_12.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_12, "checkedButton_OutMixer_12");
            this.checkedButton_OutMixer_12.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_12.IsExternalPaint = false;
            this.checkedButton_OutMixer_12.IsSetp = false;
            this.checkedButton_OutMixer_12.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_12.MyText = "";
            this.checkedButton_OutMixer_12.Name = "checkedButton_OutMixer_12";
            this.checkedButton_OutMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_12.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_12.UnCheckedBackPic")));
            this.checkedButton_OutMixer_12.UnCheckText = null;
            this.checkedButton_OutMixer_12.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_13
            // 
            this.checkedButton_OutMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_13.Checked = false;
            this.checkedButton_OutMixer_13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_13.CheckedBackPic")));
            this.checkedButton_OutMixer_13.CheckText = null;
            this.checkedButton_OutMixer_13.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_13, "checkedButton_OutMixer_13");
            this.checkedButton_OutMixer_13.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_13.IsExternalPaint = false;
            this.checkedButton_OutMixer_13.IsSetp = false;
            this.checkedButton_OutMixer_13.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_13.MyText = "";
            this.checkedButton_OutMixer_13.Name = "checkedButton_OutMixer_13";
            this.checkedButton_OutMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_13.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_13.UnCheckedBackPic")));
            this.checkedButton_OutMixer_13.UnCheckText = null;
            this.checkedButton_OutMixer_13.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_14
            // 
            this.checkedButton_OutMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_14.Checked = false;
            this.checkedButton_OutMixer_14.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_14.CheckedBackPic")));
            this.checkedButton_OutMixer_14.CheckText = null;
            this.checkedButton_OutMixer_14.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_14, "checkedButton_OutMixer_14");
            this.checkedButton_OutMixer_14.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_14.IsExternalPaint = false;
            this.checkedButton_OutMixer_14.IsSetp = false;
            this.checkedButton_OutMixer_14.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_14.MyText = "";
            this.checkedButton_OutMixer_14.Name = "checkedButton_OutMixer_14";
            this.checkedButton_OutMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_14.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_14.UnCheckedBackPic")));
            this.checkedButton_OutMixer_14.UnCheckText = null;
            this.checkedButton_OutMixer_14.UnEnablePic = null;
            // 
            // checkedButton_GateAutoMixer
            // 
            this.checkedButton_GateAutoMixer.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_GateAutoMixer.Checked = false;
            this.checkedButton_GateAutoMixer.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_GateAutoMixer.CheckedBackPic")));
            this.checkedButton_GateAutoMixer.CheckText = null;
            this.checkedButton_GateAutoMixer.ControlID = ((ushort)(0));
            this.checkedButton_GateAutoMixer.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_GateAutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_GateAutoMixer, "checkedButton_GateAutoMixer");
            this.checkedButton_GateAutoMixer.ForeColor = System.Drawing.Color.White;
            this.checkedButton_GateAutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_GateAutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_GateAutoMixer.IsExternalPaint = false;
            this.checkedButton_GateAutoMixer.IsSetp = false;
            this.checkedButton_GateAutoMixer.LinkControlID = ((ushort)(0));
            this.checkedButton_GateAutoMixer.MyText = "";
            this.checkedButton_GateAutoMixer.Name = "checkedButton_GateAutoMixer";
            this.checkedButton_GateAutoMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_GateAutoMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_GateAutoMixer.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_GateAutoMixer.UnCheckedBackPic")));
            this.checkedButton_GateAutoMixer.UnCheckText = null;
            this.checkedButton_GateAutoMixer.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_15
            // 
            this.checkedButton_OutMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_15.Checked = false;
            this.checkedButton_OutMixer_15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_15.CheckedBackPic")));
            this.checkedButton_OutMixer_15.CheckText = null;
            this.checkedButton_OutMixer_15.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_15, "checkedButton_OutMixer_15");
            this.checkedButton_OutMixer_15.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_15.IsExternalPaint = false;
            this.checkedButton_OutMixer_15.IsSetp = false;
            this.checkedButton_OutMixer_15.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_15.MyText = "";
            this.checkedButton_OutMixer_15.Name = "checkedButton_OutMixer_15";
            this.checkedButton_OutMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_15.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_15.UnCheckedBackPic")));
            this.checkedButton_OutMixer_15.UnCheckText = null;
            this.checkedButton_OutMixer_15.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_5
            // 
            this.checkedButton_OutMixer_5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_5.Checked = false;
            this.checkedButton_OutMixer_5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_5.CheckedBackPic")));
            this.checkedButton_OutMixer_5.CheckText = null;
            this.checkedButton_OutMixer_5.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_5.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_5, "checkedButton_OutMixer_5");
            this.checkedButton_OutMixer_5.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_5.IsExternalPaint = false;
            this.checkedButton_OutMixer_5.IsSetp = false;
            this.checkedButton_OutMixer_5.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_5.MyText = "";
            this.checkedButton_OutMixer_5.Name = "checkedButton_OutMixer_5";
            this.checkedButton_OutMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_5.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_5.UnCheckedBackPic")));
            this.checkedButton_OutMixer_5.UnCheckText = null;
            this.checkedButton_OutMixer_5.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_16
            // 
            this.checkedButton_OutMixer_16.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_16.Checked = false;
            this.checkedButton_OutMixer_16.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_16.CheckedBackPic")));
            this.checkedButton_OutMixer_16.CheckText = null;
            this.checkedButton_OutMixer_16.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_16.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_16.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_16, "checkedButton_OutMixer_16");
            this.checkedButton_OutMixer_16.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_16.IsExternalPaint = false;
            this.checkedButton_OutMixer_16.IsSetp = false;
            this.checkedButton_OutMixer_16.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_16.MyText = "";
            this.checkedButton_OutMixer_16.Name = "checkedButton_OutMixer_16";
            this.checkedButton_OutMixer_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_16.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_16.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_16.UnCheckedBackPic")));
            this.checkedButton_OutMixer_16.UnCheckText = null;
            this.checkedButton_OutMixer_16.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_6
            // 
            this.checkedButton_OutMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_6.Checked = false;
            this.checkedButton_OutMixer_6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_6.CheckedBackPic")));
            this.checkedButton_OutMixer_6.CheckText = null;
            this.checkedButton_OutMixer_6.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_6.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_6, "checkedButton_OutMixer_6");
            this.checkedButton_OutMixer_6.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_6.IsExternalPaint = false;
            this.checkedButton_OutMixer_6.IsSetp = false;
            this.checkedButton_OutMixer_6.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_6.MyText = "";
            this.checkedButton_OutMixer_6.Name = "checkedButton_OutMixer_6";
            this.checkedButton_OutMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_6.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_6.UnCheckedBackPic")));
            this.checkedButton_OutMixer_6.UnCheckText = null;
            this.checkedButton_OutMixer_6.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_17
            // 
            resources.ApplyResources(this.checkedButton_OutMixer_17, "checkedButton_OutMixer_17");
            this.checkedButton_OutMixer_17.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_17.Checked = false;
            this.checkedButton_OutMixer_17.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_17.CheckedBackPic")));
            this.checkedButton_OutMixer_17.CheckText = null;
            this.checkedButton_OutMixer_17.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_17.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_17.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutMixer_17.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_17.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_17.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_17.IsExternalPaint = false;
            this.checkedButton_OutMixer_17.IsSetp = false;
            this.checkedButton_OutMixer_17.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_17.MyText = "";
            this.checkedButton_OutMixer_17.Name = "checkedButton_OutMixer_17";
            this.checkedButton_OutMixer_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_17.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_17.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_17.UnCheckedBackPic")));
            this.checkedButton_OutMixer_17.UnCheckText = null;
            this.checkedButton_OutMixer_17.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_7
            // 
            this.checkedButton_OutMixer_7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_7.Checked = false;
            this.checkedButton_OutMixer_7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_7.CheckedBackPic")));
            this.checkedButton_OutMixer_7.CheckText = null;
            this.checkedButton_OutMixer_7.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_7.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_7, "checkedButton_OutMixer_7");
            this.checkedButton_OutMixer_7.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_7.IsExternalPaint = false;
            this.checkedButton_OutMixer_7.IsSetp = false;
            this.checkedButton_OutMixer_7.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_7.MyText = "";
            this.checkedButton_OutMixer_7.Name = "checkedButton_OutMixer_7";
            this.checkedButton_OutMixer_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_7.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_7.UnCheckedBackPic")));
            this.checkedButton_OutMixer_7.UnCheckText = null;
            this.checkedButton_OutMixer_7.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_18
            // 
            this.checkedButton_OutMixer_18.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_18.Checked = false;
            this.checkedButton_OutMixer_18.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_18.CheckedBackPic")));
            this.checkedButton_OutMixer_18.CheckText = null;
            this.checkedButton_OutMixer_18.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_18.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_18.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_18, "checkedButton_OutMixer_18");
            this.checkedButton_OutMixer_18.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_18.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_18.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_18.IsExternalPaint = false;
            this.checkedButton_OutMixer_18.IsSetp = false;
            this.checkedButton_OutMixer_18.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_18.MyText = "";
            this.checkedButton_OutMixer_18.Name = "checkedButton_OutMixer_18";
            this.checkedButton_OutMixer_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_18.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_18.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_18.UnCheckedBackPic")));
            this.checkedButton_OutMixer_18.UnCheckText = null;
            this.checkedButton_OutMixer_18.UnEnablePic = null;
            // 
            // checkedButton_AEC
            // 
            this.checkedButton_AEC.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AEC.Checked = false;
            this.checkedButton_AEC.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AEC.CheckedBackPic")));
            this.checkedButton_AEC.CheckText = null;
            this.checkedButton_AEC.ControlID = ((ushort)(0));
            this.checkedButton_AEC.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AEC.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_AEC, "checkedButton_AEC");
            this.checkedButton_AEC.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AEC.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AEC.IsAutoSpiltStretchGB = true;
            this.checkedButton_AEC.IsExternalPaint = false;
            this.checkedButton_AEC.IsSetp = false;
            this.checkedButton_AEC.LinkControlID = ((ushort)(0));
            this.checkedButton_AEC.MyText = "";
            this.checkedButton_AEC.Name = "checkedButton_AEC";
            this.checkedButton_AEC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AEC.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AEC.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AEC.UnCheckedBackPic")));
            this.checkedButton_AEC.UnCheckText = null;
            this.checkedButton_AEC.UnEnablePic = null;
            // 
            // checkedButton_AutoMixer
            // 
            this.checkedButton_AutoMixer.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoMixer.Checked = false;
            this.checkedButton_AutoMixer.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMixer.CheckedBackPic")));
            this.checkedButton_AutoMixer.CheckText = null;
            this.checkedButton_AutoMixer.ControlID = ((ushort)(0));
            this.checkedButton_AutoMixer.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_AutoMixer, "checkedButton_AutoMixer");
            this.checkedButton_AutoMixer.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_AutoMixer.IsExternalPaint = false;
            this.checkedButton_AutoMixer.IsSetp = false;
            this.checkedButton_AutoMixer.LinkControlID = ((ushort)(0));
            this.checkedButton_AutoMixer.MyText = "";
            this.checkedButton_AutoMixer.Name = "checkedButton_AutoMixer";
            this.checkedButton_AutoMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AutoMixer.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMixer.UnCheckedBackPic")));
            this.checkedButton_AutoMixer.UnCheckText = null;
            this.checkedButton_AutoMixer.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_8
            // 
            this.checkedButton_OutMixer_8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_8.Checked = false;
            this.checkedButton_OutMixer_8.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_8.CheckedBackPic")));
            this.checkedButton_OutMixer_8.CheckText = null;
            this.checkedButton_OutMixer_8.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_8.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_8, "checkedButton_OutMixer_8");
            this.checkedButton_OutMixer_8.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_8.IsExternalPaint = false;
            this.checkedButton_OutMixer_8.IsSetp = false;
            this.checkedButton_OutMixer_8.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_8.MyText = "";
            this.checkedButton_OutMixer_8.Name = "checkedButton_OutMixer_8";
            this.checkedButton_OutMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_8.UnCheckedBackPic")));
            this.checkedButton_OutMixer_8.UnCheckText = null;
            this.checkedButton_OutMixer_8.UnEnablePic = null;
            // 
            // checkedButton_OutMixer_10
            // 
            this.checkedButton_OutMixer_10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutMixer_10.Checked = false;
            this.checkedButton_OutMixer_10.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_10.CheckedBackPic")));
            this.checkedButton_OutMixer_10.CheckText = null;
            this.checkedButton_OutMixer_10.ControlID = ((ushort)(0));
            this.checkedButton_OutMixer_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutMixer_10.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_OutMixer_10, "checkedButton_OutMixer_10");
            this.checkedButton_OutMixer_10.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutMixer_10.IsExternalPaint = false;
            this.checkedButton_OutMixer_10.IsSetp = false;
            this.checkedButton_OutMixer_10.LinkControlID = ((ushort)(0));
            this.checkedButton_OutMixer_10.MyText = "";
            this.checkedButton_OutMixer_10.Name = "checkedButton_OutMixer_10";
            this.checkedButton_OutMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutMixer_10.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OutMixer_10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OutMixer_10.UnCheckedBackPic")));
            this.checkedButton_OutMixer_10.UnCheckText = null;
            this.checkedButton_OutMixer_10.UnEnablePic = null;
            // 
            // checkedButton_AFC
            // 
            this.checkedButton_AFC.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AFC.Checked = false;
            this.checkedButton_AFC.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.CheckedBackPic")));
            this.checkedButton_AFC.CheckText = null;
            this.checkedButton_AFC.ControlID = ((ushort)(0));
            this.checkedButton_AFC.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_AFC.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_AFC, "checkedButton_AFC");
            this.checkedButton_AFC.ForeColor = System.Drawing.Color.White;
            this.checkedButton_AFC.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AFC.IsAutoSpiltStretchGB = true;
            this.checkedButton_AFC.IsExternalPaint = false;
            this.checkedButton_AFC.IsSetp = false;
            this.checkedButton_AFC.LinkControlID = ((ushort)(0));
            this.checkedButton_AFC.MyText = "";
            this.checkedButton_AFC.Name = "checkedButton_AFC";
            this.checkedButton_AFC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AFC.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_AFC.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AFC.UnCheckedBackPic")));
            this.checkedButton_AFC.UnCheckText = null;
            this.checkedButton_AFC.UnEnablePic = null;
            // 
            // uPanel_Digital
            // 
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_1);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_6);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_7);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_8);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_5);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_4);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_3);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_2);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_10);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_12);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_13);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_11);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_14);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_9);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_15);
            this.uPanel_Digital.Controls.Add(this.checkedButton_DOutMixer_16);
            this.uPanel_Digital.Controls.Add(this.checkedButton_Digital_AutoMixer);
            resources.ApplyResources(this.uPanel_Digital, "uPanel_Digital");
            this.uPanel_Digital.Name = "uPanel_Digital";
            this.uPanel_Digital.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.uPanel_Digital.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.uPanel_Digital.PenWidth = 2F;
            // 
            // checkedButton_DOutMixer_1
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_1, "checkedButton_DOutMixer_1");
            this.checkedButton_DOutMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_1.Checked = false;
            this.checkedButton_DOutMixer_1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_1.CheckedBackPic")));
            this.checkedButton_DOutMixer_1.CheckText = null;
            this.checkedButton_DOutMixer_1.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_1.IsExternalPaint = false;
            this.checkedButton_DOutMixer_1.IsSetp = false;
            this.checkedButton_DOutMixer_1.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_1.MyText = "";
            this.checkedButton_DOutMixer_1.Name = "checkedButton_DOutMixer_1";
            this.checkedButton_DOutMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_1.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_1.UnCheckText = null;
            this.checkedButton_DOutMixer_1.UnEnablePic = null;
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
            resources.ApplyResources(this.checkedButton_DOutMixer_6, "checkedButton_DOutMixer_6");
            this.checkedButton_DOutMixer_6.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_6.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_6.IsExternalPaint = false;
            this.checkedButton_DOutMixer_6.IsSetp = false;
            this.checkedButton_DOutMixer_6.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_6.MyText = "";
            this.checkedButton_DOutMixer_6.Name = "checkedButton_DOutMixer_6";
            this.checkedButton_DOutMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_6.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_6.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_6.UnCheckText = null;
            this.checkedButton_DOutMixer_6.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_7
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_7, "checkedButton_DOutMixer_7");
            this.checkedButton_DOutMixer_7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_7.Checked = false;
            this.checkedButton_DOutMixer_7.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_7.CheckedBackPic")));
            this.checkedButton_DOutMixer_7.CheckText = null;
            this.checkedButton_DOutMixer_7.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_7.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_7.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_7.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_7.IsExternalPaint = false;
            this.checkedButton_DOutMixer_7.IsSetp = false;
            this.checkedButton_DOutMixer_7.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_7.MyText = "";
            this.checkedButton_DOutMixer_7.Name = "checkedButton_DOutMixer_7";
            this.checkedButton_DOutMixer_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_7.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_7.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_7.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_7.UnCheckText = null;
            this.checkedButton_DOutMixer_7.UnEnablePic = null;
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
            resources.ApplyResources(this.checkedButton_DOutMixer_8, "checkedButton_DOutMixer_8");
            this.checkedButton_DOutMixer_8.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_8.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_8.IsExternalPaint = false;
            this.checkedButton_DOutMixer_8.IsSetp = false;
            this.checkedButton_DOutMixer_8.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_8.MyText = "";
            this.checkedButton_DOutMixer_8.Name = "checkedButton_DOutMixer_8";
            this.checkedButton_DOutMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_8.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_8.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_8.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_8.UnCheckText = null;
            this.checkedButton_DOutMixer_8.UnEnablePic = null;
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
            resources.ApplyResources(this.checkedButton_DOutMixer_5, "checkedButton_DOutMixer_5");
            this.checkedButton_DOutMixer_5.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_5.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_5.IsExternalPaint = false;
            this.checkedButton_DOutMixer_5.IsSetp = false;
            this.checkedButton_DOutMixer_5.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_5.MyText = "";
            this.checkedButton_DOutMixer_5.Name = "checkedButton_DOutMixer_5";
            this.checkedButton_DOutMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_5.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_5.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_5.UnCheckText = null;
            this.checkedButton_DOutMixer_5.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_4
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_4, "checkedButton_DOutMixer_4");
            this.checkedButton_DOutMixer_4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_4.Checked = false;
            this.checkedButton_DOutMixer_4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_4.CheckedBackPic")));
            this.checkedButton_DOutMixer_4.CheckText = null;
            this.checkedButton_DOutMixer_4.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_4.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_4.IsExternalPaint = false;
            this.checkedButton_DOutMixer_4.IsSetp = false;
            this.checkedButton_DOutMixer_4.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_4.MyText = "";
            this.checkedButton_DOutMixer_4.Name = "checkedButton_DOutMixer_4";
            this.checkedButton_DOutMixer_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_4.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_4.UnCheckText = null;
            this.checkedButton_DOutMixer_4.UnEnablePic = null;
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
            resources.ApplyResources(this.checkedButton_DOutMixer_3, "checkedButton_DOutMixer_3");
            this.checkedButton_DOutMixer_3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_3.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_3.IsExternalPaint = false;
            this.checkedButton_DOutMixer_3.IsSetp = false;
            this.checkedButton_DOutMixer_3.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_3.MyText = "";
            this.checkedButton_DOutMixer_3.Name = "checkedButton_DOutMixer_3";
            this.checkedButton_DOutMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_3.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_3.UnCheckText = null;
            this.checkedButton_DOutMixer_3.UnEnablePic = null;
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
            resources.ApplyResources(this.checkedButton_DOutMixer_2, "checkedButton_DOutMixer_2");
            this.checkedButton_DOutMixer_2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_2.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_2.IsExternalPaint = false;
            this.checkedButton_DOutMixer_2.IsSetp = false;
            this.checkedButton_DOutMixer_2.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_2.MyText = "";
            this.checkedButton_DOutMixer_2.Name = "checkedButton_DOutMixer_2";
            this.checkedButton_DOutMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_2.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_2.UnCheckText = null;
            this.checkedButton_DOutMixer_2.UnEnablePic = null;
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
            resources.ApplyResources(this.checkedButton_DOutMixer_10, "checkedButton_DOutMixer_10");
            this.checkedButton_DOutMixer_10.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_10.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_10.IsExternalPaint = false;
            this.checkedButton_DOutMixer_10.IsSetp = false;
            this.checkedButton_DOutMixer_10.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_10.MyText = "";
            this.checkedButton_DOutMixer_10.Name = "checkedButton_DOutMixer_10";
            this.checkedButton_DOutMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_10.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_10.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_10.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_10.UnCheckText = null;
            this.checkedButton_DOutMixer_10.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_12
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_12, "checkedButton_DOutMixer_12");
            this.checkedButton_DOutMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_12.Checked = false;
            this.checkedButton_DOutMixer_12.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_12.CheckedBackPic")));
            this.checkedButton_DOutMixer_12.CheckText = null;
            this.checkedButton_DOutMixer_12.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_12.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_12.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_12.IsExternalPaint = false;
            this.checkedButton_DOutMixer_12.IsSetp = false;
            this.checkedButton_DOutMixer_12.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_12.MyText = "";
            this.checkedButton_DOutMixer_12.Name = "checkedButton_DOutMixer_12";
            this.checkedButton_DOutMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_12.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_12.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_12.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_12.UnCheckText = null;
            this.checkedButton_DOutMixer_12.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_13
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_13, "checkedButton_DOutMixer_13");
            this.checkedButton_DOutMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_13.Checked = false;
            this.checkedButton_DOutMixer_13.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_13.CheckedBackPic")));
            this.checkedButton_DOutMixer_13.CheckText = null;
            this.checkedButton_DOutMixer_13.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_13.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_13.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_13.IsExternalPaint = false;
            this.checkedButton_DOutMixer_13.IsSetp = false;
            this.checkedButton_DOutMixer_13.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_13.MyText = "";
            this.checkedButton_DOutMixer_13.Name = "checkedButton_DOutMixer_13";
            this.checkedButton_DOutMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_13.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_13.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_13.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_13.UnCheckText = null;
            this.checkedButton_DOutMixer_13.UnEnablePic = null;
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
            resources.ApplyResources(this.checkedButton_DOutMixer_11, "checkedButton_DOutMixer_11");
            this.checkedButton_DOutMixer_11.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_11.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_11.IsExternalPaint = false;
            this.checkedButton_DOutMixer_11.IsSetp = false;
            this.checkedButton_DOutMixer_11.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_11.MyText = "";
            this.checkedButton_DOutMixer_11.Name = "checkedButton_DOutMixer_11";
            this.checkedButton_DOutMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_11.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_11.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_11.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_11.UnCheckText = null;
            this.checkedButton_DOutMixer_11.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_14
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_14, "checkedButton_DOutMixer_14");
            this.checkedButton_DOutMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_14.Checked = false;
            this.checkedButton_DOutMixer_14.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_14.CheckedBackPic")));
            this.checkedButton_DOutMixer_14.CheckText = null;
            this.checkedButton_DOutMixer_14.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_14.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_14.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_14.IsExternalPaint = false;
            this.checkedButton_DOutMixer_14.IsSetp = false;
            this.checkedButton_DOutMixer_14.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_14.MyText = "";
            this.checkedButton_DOutMixer_14.Name = "checkedButton_DOutMixer_14";
            this.checkedButton_DOutMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_14.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_14.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_14.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_14.UnCheckText = null;
            this.checkedButton_DOutMixer_14.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_9
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_9, "checkedButton_DOutMixer_9");
            this.checkedButton_DOutMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_9.Checked = false;
            this.checkedButton_DOutMixer_9.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_9.CheckedBackPic")));
            this.checkedButton_DOutMixer_9.CheckText = null;
            this.checkedButton_DOutMixer_9.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_9.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_9.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_9.IsExternalPaint = false;
            this.checkedButton_DOutMixer_9.IsSetp = false;
            this.checkedButton_DOutMixer_9.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_9.MyText = "";
            this.checkedButton_DOutMixer_9.Name = "checkedButton_DOutMixer_9";
            this.checkedButton_DOutMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_9.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_9.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_9.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_9.UnCheckText = null;
            this.checkedButton_DOutMixer_9.UnEnablePic = null;
            // 
            // checkedButton_DOutMixer_15
            // 
            resources.ApplyResources(this.checkedButton_DOutMixer_15, "checkedButton_DOutMixer_15");
            this.checkedButton_DOutMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_DOutMixer_15.Checked = false;
            this.checkedButton_DOutMixer_15.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_15.CheckedBackPic")));
            this.checkedButton_DOutMixer_15.CheckText = null;
            this.checkedButton_DOutMixer_15.ControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_DOutMixer_15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DOutMixer_15.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_15.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_15.IsExternalPaint = false;
            this.checkedButton_DOutMixer_15.IsSetp = false;
            this.checkedButton_DOutMixer_15.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_15.MyText = "";
            this.checkedButton_DOutMixer_15.Name = "checkedButton_DOutMixer_15";
            this.checkedButton_DOutMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_15.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_15.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_15.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_15.UnCheckText = null;
            this.checkedButton_DOutMixer_15.UnEnablePic = null;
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
            resources.ApplyResources(this.checkedButton_DOutMixer_16, "checkedButton_DOutMixer_16");
            this.checkedButton_DOutMixer_16.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DOutMixer_16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DOutMixer_16.IsAutoSpiltStretchGB = true;
            this.checkedButton_DOutMixer_16.IsExternalPaint = false;
            this.checkedButton_DOutMixer_16.IsSetp = false;
            this.checkedButton_DOutMixer_16.LinkControlID = ((ushort)(0));
            this.checkedButton_DOutMixer_16.MyText = "";
            this.checkedButton_DOutMixer_16.Name = "checkedButton_DOutMixer_16";
            this.checkedButton_DOutMixer_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DOutMixer_16.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_DOutMixer_16.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_DOutMixer_16.UnCheckedBackPic")));
            this.checkedButton_DOutMixer_16.UnCheckText = null;
            this.checkedButton_DOutMixer_16.UnEnablePic = null;
            // 
            // checkedButton_Digital_AutoMixer
            // 
            this.checkedButton_Digital_AutoMixer.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Digital_AutoMixer.Checked = false;
            this.checkedButton_Digital_AutoMixer.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Digital_AutoMixer.CheckedBackPic")));
            this.checkedButton_Digital_AutoMixer.CheckText = null;
            this.checkedButton_Digital_AutoMixer.ControlID = ((ushort)(0));
            this.checkedButton_Digital_AutoMixer.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Digital_AutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.checkedButton_Digital_AutoMixer, "checkedButton_Digital_AutoMixer");
            this.checkedButton_Digital_AutoMixer.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Digital_AutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Digital_AutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_Digital_AutoMixer.IsExternalPaint = false;
            this.checkedButton_Digital_AutoMixer.IsSetp = false;
            this.checkedButton_Digital_AutoMixer.LinkControlID = ((ushort)(0));
            this.checkedButton_Digital_AutoMixer.MyText = "";
            this.checkedButton_Digital_AutoMixer.Name = "checkedButton_Digital_AutoMixer";
            this.checkedButton_Digital_AutoMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Digital_AutoMixer.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Digital_AutoMixer.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Digital_AutoMixer.UnCheckedBackPic")));
            this.checkedButton_Digital_AutoMixer.UnCheckText = null;
            this.checkedButton_Digital_AutoMixer.UnEnablePic = null;
            // 
            // checkedButton_DigitalChanName
            // 
            resources.ApplyResources(this.checkedButton_DigitalChanName, "checkedButton_DigitalChanName");
            this.checkedButton_DigitalChanName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.checkedButton_DigitalChanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_DigitalChanName.Checked = false;
            this.checkedButton_DigitalChanName.CheckedBackPic = global::Smart.WinUI.Properties.Resources.DanteText_Vertical;
            this.checkedButton_DigitalChanName.CheckText = null;
            this.checkedButton_DigitalChanName.ControlID = ((ushort)(0));
            this.checkedButton_DigitalChanName.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_DigitalChanName.ForeColor = System.Drawing.Color.White;
            this.checkedButton_DigitalChanName.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_DigitalChanName.IsAutoSpiltStretchGB = true;
            this.checkedButton_DigitalChanName.IsExternalPaint = false;
            this.checkedButton_DigitalChanName.IsSetp = false;
            this.checkedButton_DigitalChanName.LinkControlID = ((ushort)(0));
            this.checkedButton_DigitalChanName.MyText = "";
            this.checkedButton_DigitalChanName.Name = "checkedButton_DigitalChanName";
            this.checkedButton_DigitalChanName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_DigitalChanName.TextFormat = System.Drawing.StringFormatFlags.DirectionVertical;
            this.checkedButton_DigitalChanName.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.DanteText_Vertical;
            this.checkedButton_DigitalChanName.UnCheckText = null;
            this.checkedButton_DigitalChanName.UnEnablePic = null;
            // 
            // DChanAllMixerView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.Controls.Add(this.checkedButton_DigitalChanName);
            this.Controls.Add(this.checkedButton_ChanName);
            this.Controls.Add(this.uPanel_Analog);
            this.Controls.Add(this.uPanel_Digital);
            this.Name = "DChanAllMixerView";
            resources.ApplyResources(this, "$this");
            this.uPanel_Analog.ResumeLayout(false);
            this.uPanel_Digital.ResumeLayout(false);
            this.uPanel_Digital.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
