namespace Smart.WinUI.View
{
    partial class LocalAECMixerView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalAECMixerView));
            this.panel_Mixer = new Smart.WinUI.UserControls.UPanel();
            this.label_A = new System.Windows.Forms.Label();
            this.uPanel2 = new Smart.WinUI.UserControls.UPanel();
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
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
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
            this.checkedButton_Ducker = new Smart.WinUI.UserControls.CheckedButton();
            this.checkedButton_SPL = new Smart.WinUI.UserControls.CheckedButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.comboFormBox_Level = new Smart.WinUI.UserControls.ComboFormBox();
            this.label_Level = new System.Windows.Forms.Label();
            this.label_ANSLabel = new System.Windows.Forms.Label();
            this.panel_Mixer.SuspendLayout();
            this.uPanel2.SuspendLayout();
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Mixer
            // 
            this.panel_Mixer.Controls.Add(this.label_A);
            this.panel_Mixer.Controls.Add(this.uPanel2);
            this.panel_Mixer.Controls.Add(this.label_D);
            this.panel_Mixer.Controls.Add(this.uPanel1);
            this.panel_Mixer.Controls.Add(this.checkedButton_Ducker);
            this.panel_Mixer.Controls.Add(this.checkedButton_SPL);
            this.panel_Mixer.Location = new System.Drawing.Point(10, 24);
            this.panel_Mixer.Name = "panel_Mixer";
            this.panel_Mixer.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel_Mixer.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel_Mixer.PenWidth = 2F;
            this.panel_Mixer.Size = new System.Drawing.Size(185, 330);
            this.panel_Mixer.TabIndex = 2;
            // 
            // label_A
            // 
            this.label_A.AutoSize = true;
            this.label_A.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_A.Location = new System.Drawing.Point(10, 3);
            this.label_A.Name = "label_A";
            this.label_A.Size = new System.Drawing.Size(56, 17);
            this.label_A.TabIndex = 40;
            this.label_A.Text = "本地输入";
            // 
            // uPanel2
            // 
            this.uPanel2.Controls.Add(this.checkedButton_GateAutoMixer);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_16);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_17);
            this.uPanel2.Controls.Add(this.checkedButton_AutoMixer);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_0);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_1);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_2);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_3);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_4);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_5);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_6);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_7);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_8);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_9);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_10);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_11);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_12);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_13);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_14);
            this.uPanel2.Controls.Add(this.checkedButton_InAllMixer_15);
            this.uPanel2.Location = new System.Drawing.Point(3, 12);
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Size = new System.Drawing.Size(179, 175);
            this.uPanel2.TabIndex = 38;
            // 
            // checkedButton_GateAutoMixer
            // 
            this.checkedButton_GateAutoMixer.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_GateAutoMixer.Checked = false;
            this.checkedButton_GateAutoMixer.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_GateAutoMixer.CheckedBackPic")));
            this.checkedButton_GateAutoMixer.CheckText = null;
            this.checkedButton_GateAutoMixer.ControlID = ((ushort)(0));
            this.checkedButton_GateAutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_GateAutoMixer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_GateAutoMixer.ForeColor = System.Drawing.Color.White;
            this.checkedButton_GateAutoMixer.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_GateAutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_GateAutoMixer.IsExternalPaint = false;
            this.checkedButton_GateAutoMixer.IsSetp = false;
            this.checkedButton_GateAutoMixer.LinkControlID = ((ushort)(0));
            this.checkedButton_GateAutoMixer.Location = new System.Drawing.Point(88, 142);
            this.checkedButton_GateAutoMixer.MyText = "GAM";
            this.checkedButton_GateAutoMixer.Name = "checkedButton_GateAutoMixer";
            this.checkedButton_GateAutoMixer.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_GateAutoMixer.TabIndex = 43;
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
            this.checkedButton_InAllMixer_16.Location = new System.Drawing.Point(9, 112);
            this.checkedButton_InAllMixer_16.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_16.MyText = "17";
            this.checkedButton_InAllMixer_16.Name = "checkedButton_InAllMixer_16";
            this.checkedButton_InAllMixer_16.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_16.TabIndex = 42;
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
            this.checkedButton_InAllMixer_17.Location = new System.Drawing.Point(49, 112);
            this.checkedButton_InAllMixer_17.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_17.MyText = "18";
            this.checkedButton_InAllMixer_17.Name = "checkedButton_InAllMixer_17";
            this.checkedButton_InAllMixer_17.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_17.TabIndex = 41;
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
            this.checkedButton_AutoMixer.Location = new System.Drawing.Point(9, 142);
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
            this.checkedButton_InAllMixer_0.Location = new System.Drawing.Point(9, 14);
            this.checkedButton_InAllMixer_0.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_0.MyText = "1";
            this.checkedButton_InAllMixer_0.Name = "checkedButton_InAllMixer_0";
            this.checkedButton_InAllMixer_0.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_0.TabIndex = 24;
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
            this.checkedButton_InAllMixer_1.Location = new System.Drawing.Point(49, 14);
            this.checkedButton_InAllMixer_1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_1.MyText = "2";
            this.checkedButton_InAllMixer_1.Name = "checkedButton_InAllMixer_1";
            this.checkedButton_InAllMixer_1.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_1.TabIndex = 25;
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
            this.checkedButton_InAllMixer_2.Location = new System.Drawing.Point(91, 14);
            this.checkedButton_InAllMixer_2.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_2.MyText = "3";
            this.checkedButton_InAllMixer_2.Name = "checkedButton_InAllMixer_2";
            this.checkedButton_InAllMixer_2.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_2.TabIndex = 26;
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
            this.checkedButton_InAllMixer_3.Location = new System.Drawing.Point(131, 14);
            this.checkedButton_InAllMixer_3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_3.MyText = "4";
            this.checkedButton_InAllMixer_3.Name = "checkedButton_InAllMixer_3";
            this.checkedButton_InAllMixer_3.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_3.TabIndex = 27;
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
            this.checkedButton_InAllMixer_4.Location = new System.Drawing.Point(9, 38);
            this.checkedButton_InAllMixer_4.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_4.MyText = "5";
            this.checkedButton_InAllMixer_4.Name = "checkedButton_InAllMixer_4";
            this.checkedButton_InAllMixer_4.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_4.TabIndex = 28;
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
            this.checkedButton_InAllMixer_5.Location = new System.Drawing.Point(49, 38);
            this.checkedButton_InAllMixer_5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_5.MyText = "6";
            this.checkedButton_InAllMixer_5.Name = "checkedButton_InAllMixer_5";
            this.checkedButton_InAllMixer_5.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_5.TabIndex = 29;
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
            this.checkedButton_InAllMixer_6.Location = new System.Drawing.Point(91, 38);
            this.checkedButton_InAllMixer_6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_6.MyText = "7";
            this.checkedButton_InAllMixer_6.Name = "checkedButton_InAllMixer_6";
            this.checkedButton_InAllMixer_6.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_6.TabIndex = 30;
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
            this.checkedButton_InAllMixer_7.Location = new System.Drawing.Point(131, 38);
            this.checkedButton_InAllMixer_7.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_7.MyText = "8";
            this.checkedButton_InAllMixer_7.Name = "checkedButton_InAllMixer_7";
            this.checkedButton_InAllMixer_7.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_7.TabIndex = 31;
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
            this.checkedButton_InAllMixer_8.Location = new System.Drawing.Point(9, 63);
            this.checkedButton_InAllMixer_8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_8.MyText = "9";
            this.checkedButton_InAllMixer_8.Name = "checkedButton_InAllMixer_8";
            this.checkedButton_InAllMixer_8.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_8.TabIndex = 32;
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
            this.checkedButton_InAllMixer_9.Location = new System.Drawing.Point(49, 63);
            this.checkedButton_InAllMixer_9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_9.MyText = "10";
            this.checkedButton_InAllMixer_9.Name = "checkedButton_InAllMixer_9";
            this.checkedButton_InAllMixer_9.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_9.TabIndex = 33;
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
            this.checkedButton_InAllMixer_10.Location = new System.Drawing.Point(91, 63);
            this.checkedButton_InAllMixer_10.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_10.MyText = "11";
            this.checkedButton_InAllMixer_10.Name = "checkedButton_InAllMixer_10";
            this.checkedButton_InAllMixer_10.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_10.TabIndex = 34;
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
            this.checkedButton_InAllMixer_11.Location = new System.Drawing.Point(131, 63);
            this.checkedButton_InAllMixer_11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_11.MyText = "12";
            this.checkedButton_InAllMixer_11.Name = "checkedButton_InAllMixer_11";
            this.checkedButton_InAllMixer_11.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_11.TabIndex = 35;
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
            this.checkedButton_InAllMixer_12.Location = new System.Drawing.Point(9, 88);
            this.checkedButton_InAllMixer_12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_12.MyText = "13";
            this.checkedButton_InAllMixer_12.Name = "checkedButton_InAllMixer_12";
            this.checkedButton_InAllMixer_12.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_12.TabIndex = 39;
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
            this.checkedButton_InAllMixer_13.Location = new System.Drawing.Point(49, 88);
            this.checkedButton_InAllMixer_13.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_13.MyText = "14";
            this.checkedButton_InAllMixer_13.Name = "checkedButton_InAllMixer_13";
            this.checkedButton_InAllMixer_13.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_13.TabIndex = 36;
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
            this.checkedButton_InAllMixer_14.Location = new System.Drawing.Point(92, 88);
            this.checkedButton_InAllMixer_14.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_InAllMixer_14.MyText = "15";
            this.checkedButton_InAllMixer_14.Name = "checkedButton_InAllMixer_14";
            this.checkedButton_InAllMixer_14.Size = new System.Drawing.Size(35, 22);
            this.checkedButton_InAllMixer_14.TabIndex = 40;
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
            this.checkedButton_InAllMixer_15.Location = new System.Drawing.Point(132, 88);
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
            this.label_D.Location = new System.Drawing.Point(3, 196);
            this.label_D.Name = "label_D";
            this.label_D.Size = new System.Drawing.Size(70, 17);
            this.label_D.TabIndex = 37;
            this.label_D.Text = "Dante 输入";
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_15);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_9);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_16);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_10);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_11);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_14);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_12);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_13);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_7);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_1);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_8);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_2);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_3);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_6);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_4);
            this.uPanel1.Controls.Add(this.checkedButton_DOutMixer_5);
            this.uPanel1.Location = new System.Drawing.Point(3, 205);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(179, 118);
            this.uPanel1.TabIndex = 36;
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
            this.checkedButton_DOutMixer_15.Location = new System.Drawing.Point(92, 85);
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
            this.checkedButton_DOutMixer_9.Location = new System.Drawing.Point(10, 61);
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
            this.checkedButton_DOutMixer_16.Location = new System.Drawing.Point(133, 85);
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
            this.checkedButton_DOutMixer_10.Location = new System.Drawing.Point(51, 61);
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
            this.checkedButton_DOutMixer_11.Location = new System.Drawing.Point(92, 61);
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
            this.checkedButton_DOutMixer_14.Location = new System.Drawing.Point(51, 85);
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
            this.checkedButton_DOutMixer_12.Location = new System.Drawing.Point(133, 61);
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
            this.checkedButton_DOutMixer_13.Location = new System.Drawing.Point(10, 85);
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
            this.checkedButton_DOutMixer_7.Location = new System.Drawing.Point(92, 36);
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
            this.checkedButton_DOutMixer_1.Location = new System.Drawing.Point(10, 12);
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
            this.checkedButton_DOutMixer_8.Location = new System.Drawing.Point(133, 36);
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
            this.checkedButton_DOutMixer_2.Location = new System.Drawing.Point(51, 12);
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
            this.checkedButton_DOutMixer_3.Location = new System.Drawing.Point(92, 12);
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
            this.checkedButton_DOutMixer_6.Location = new System.Drawing.Point(51, 36);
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
            this.checkedButton_DOutMixer_4.Location = new System.Drawing.Point(133, 12);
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
            this.checkedButton_DOutMixer_5.Location = new System.Drawing.Point(10, 36);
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
            // checkedButton_Ducker
            // 
            this.checkedButton_Ducker.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Ducker.Checked = false;
            this.checkedButton_Ducker.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Ducker.CheckedBackPic")));
            this.checkedButton_Ducker.CheckText = null;
            this.checkedButton_Ducker.ControlID = ((ushort)(0));
            this.checkedButton_Ducker.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Ducker.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Ducker.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Ducker.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Ducker.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Ducker.IsAutoSpiltStretchGB = true;
            this.checkedButton_Ducker.IsExternalPaint = false;
            this.checkedButton_Ducker.IsSetp = false;
            this.checkedButton_Ducker.LinkControlID = ((ushort)(0));
            this.checkedButton_Ducker.Location = new System.Drawing.Point(10, 299);
            this.checkedButton_Ducker.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_Ducker.MyText = "Ducker";
            this.checkedButton_Ducker.Name = "checkedButton_Ducker";
            this.checkedButton_Ducker.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_Ducker.TabIndex = 17;
            this.checkedButton_Ducker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Ducker.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Ducker.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Ducker.UnCheckedBackPic")));
            this.checkedButton_Ducker.UnCheckText = null;
            this.checkedButton_Ducker.UnEnablePic = null;
            // 
            // checkedButton_SPL
            // 
            this.checkedButton_SPL.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_SPL.Checked = false;
            this.checkedButton_SPL.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_SPL.CheckedBackPic")));
            this.checkedButton_SPL.CheckText = null;
            this.checkedButton_SPL.ControlID = ((ushort)(0));
            this.checkedButton_SPL.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_SPL.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_SPL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_SPL.ForeColor = System.Drawing.Color.White;
            this.checkedButton_SPL.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_SPL.IsAutoSpiltStretchGB = true;
            this.checkedButton_SPL.IsExternalPaint = false;
            this.checkedButton_SPL.IsSetp = false;
            this.checkedButton_SPL.LinkControlID = ((ushort)(0));
            this.checkedButton_SPL.Location = new System.Drawing.Point(10, 270);
            this.checkedButton_SPL.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_SPL.MyText = "SPL";
            this.checkedButton_SPL.Name = "checkedButton_SPL";
            this.checkedButton_SPL.Size = new System.Drawing.Size(75, 22);
            this.checkedButton_SPL.TabIndex = 16;
            this.checkedButton_SPL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_SPL.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_SPL.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_SPL.UnCheckedBackPic")));
            this.checkedButton_SPL.UnCheckText = null;
            this.checkedButton_SPL.UnEnablePic = null;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // comboFormBox_Level
            // 
            this.comboFormBox_Level.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_Level.CheckedBackPic")));
            this.comboFormBox_Level.ControlID = ((ushort)(0));
            this.comboFormBox_Level.DataSource = null;
            this.comboFormBox_Level.DisplayMember = "";
            this.comboFormBox_Level.DorpDownSelectItem = null;
            this.comboFormBox_Level.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_Level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_Level.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Level.IsExternalPaint = false;
            this.comboFormBox_Level.IsSetp = false;
            this.comboFormBox_Level.LinkControlID = ((ushort)(0));
            this.comboFormBox_Level.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Level.ListItemHeight = 13;
            this.comboFormBox_Level.Location = new System.Drawing.Point(200, 298);
            this.comboFormBox_Level.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_Level.MyText = "";
            this.comboFormBox_Level.Name = "comboFormBox_Level";
            this.comboFormBox_Level.OldText = null;
            this.comboFormBox_Level.Size = new System.Drawing.Size(55, 20);
            this.comboFormBox_Level.TabIndex = 120;
            this.comboFormBox_Level.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_Level.UnCheckedBackPic")));
            this.comboFormBox_Level.UnEnablePic = null;
            this.comboFormBox_Level.ValueMember = "";
            // 
            // label_Level
            // 
            this.label_Level.AutoSize = true;
            this.label_Level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Level.ForeColor = System.Drawing.Color.White;
            this.label_Level.Location = new System.Drawing.Point(200, 276);
            this.label_Level.Name = "label_Level";
            this.label_Level.Size = new System.Drawing.Size(33, 17);
            this.label_Level.TabIndex = 119;
            this.label_Level.Text = "ANS";
            this.label_Level.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_ANSLabel
            // 
            this.label_ANSLabel.AutoSize = true;
            this.label_ANSLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ANSLabel.ForeColor = System.Drawing.Color.White;
            this.label_ANSLabel.Location = new System.Drawing.Point(200, 259);
            this.label_ANSLabel.Name = "label_ANSLabel";
            this.label_ANSLabel.Size = new System.Drawing.Size(33, 17);
            this.label_ANSLabel.TabIndex = 121;
            this.label_ANSLabel.Text = "ANS";
            this.label_ANSLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LocalAECMixerView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(56)))), ((int)(((byte)(50)))));
            this.Controls.Add(this.comboFormBox_Level);
            this.Controls.Add(this.label_ANSLabel);
            this.Controls.Add(this.panel_Mixer);
            this.Controls.Add(this.label_Level);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "LocalAECMixerView";
            this.Size = new System.Drawing.Size(260, 365);
            this.Title = "近端AEC混音";
            this.panel_Mixer.ResumeLayout(false);
            this.panel_Mixer.PerformLayout();
            this.uPanel2.ResumeLayout(false);
            this.uPanel1.ResumeLayout(false);
            this.uPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Smart.WinUI.UserControls.UPanel panel_Mixer;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Ducker;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_SPL;
        private System.Windows.Forms.ToolTip toolTip;
        private Smart.WinUI.UserControls.ComboFormBox comboFormBox_Level;
        private System.Windows.Forms.Label label_Level;
        private System.Windows.Forms.Label label_ANSLabel;
        private Smart.WinUI.UserControls.UPanel uPanel1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_15;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_9;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_16;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_10;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_11;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_14;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_12;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_13;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_7;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_8;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_3;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_6;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_4;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_DOutMixer_5;
        private System.Windows.Forms.Label label_A;
        private Smart.WinUI.UserControls.UPanel uPanel2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_GateAutoMixer;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_16;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_17;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_AutoMixer;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_0;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_2;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_3;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_4;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_5;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_6;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_7;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_8;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_9;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_10;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_11;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_12;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_13;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_14;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_InAllMixer_15;
        private System.Windows.Forms.Label label_D;
    }
}
