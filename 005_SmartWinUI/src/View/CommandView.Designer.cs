namespace Smart.WinUI.View
{
    partial class CommandView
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandView));
            this.label_SerialPortSet = new System.Windows.Forms.Label();
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            this.comboFormBox_StopBits = new Smart.WinUI.UserControls.ComboFormBox();
            this.comboFormBox_DataBits = new Smart.WinUI.UserControls.ComboFormBox();
            this.comboFormBox_Parity = new Smart.WinUI.UserControls.ComboFormBox();
            this.comboFormBox_BaudRate = new Smart.WinUI.UserControls.ComboFormBox();
            this.checkedButton_OpenPort = new Smart.WinUI.UserControls.CheckedButton();
            this.label_StopBits = new System.Windows.Forms.Label();
            this.label_DataBits = new System.Windows.Forms.Label();
            this.label_Parity = new System.Windows.Forms.Label();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.comboFormBox_PortName = new Smart.WinUI.UserControls.ComboFormBox();
            this.label_PortName = new System.Windows.Forms.Label();
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_SerialPortSet
            // 
            this.label_SerialPortSet.AutoSize = true;
            this.label_SerialPortSet.Location = new System.Drawing.Point(16, 32);
            this.label_SerialPortSet.Name = "label_SerialPortSet";
            this.label_SerialPortSet.Size = new System.Drawing.Size(56, 17);
            this.label_SerialPortSet.TabIndex = 0;
            this.label_SerialPortSet.Text = "串口设置";
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.comboFormBox_StopBits);
            this.uPanel1.Controls.Add(this.comboFormBox_DataBits);
            this.uPanel1.Controls.Add(this.comboFormBox_Parity);
            this.uPanel1.Controls.Add(this.comboFormBox_BaudRate);
            this.uPanel1.Controls.Add(this.checkedButton_OpenPort);
            this.uPanel1.Controls.Add(this.label_StopBits);
            this.uPanel1.Controls.Add(this.label_DataBits);
            this.uPanel1.Controls.Add(this.label_Parity);
            this.uPanel1.Controls.Add(this.label_BaudRate);
            this.uPanel1.Controls.Add(this.comboFormBox_PortName);
            this.uPanel1.Controls.Add(this.label_PortName);
            this.uPanel1.Location = new System.Drawing.Point(19, 51);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(171, 298);
            this.uPanel1.TabIndex = 1;
            // 
            // comboFormBox_StopBits
            // 
            this.comboFormBox_StopBits.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_StopBits.CheckedBackPic")));
            this.comboFormBox_StopBits.ControlID = ((ushort)(0));
            this.comboFormBox_StopBits.DataSource = null;
            this.comboFormBox_StopBits.DisplayMember = "";
            this.comboFormBox_StopBits.DorpDownSelectItem = null;
            this.comboFormBox_StopBits.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_StopBits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_StopBits.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_StopBits.IsExternalPaint = false;
            this.comboFormBox_StopBits.IsSetp = false;
            this.comboFormBox_StopBits.LinkControlID = ((ushort)(0));
            this.comboFormBox_StopBits.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_StopBits.ListItemHeight = 13;
            this.comboFormBox_StopBits.Location = new System.Drawing.Point(60, 170);
            this.comboFormBox_StopBits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_StopBits.MyText = "";
            this.comboFormBox_StopBits.Name = "comboFormBox_StopBits";
            this.comboFormBox_StopBits.Size = new System.Drawing.Size(98, 20);
            this.comboFormBox_StopBits.TabIndex = 10;
            this.comboFormBox_StopBits.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_StopBits.UnCheckedBackPic")));
            this.comboFormBox_StopBits.UnEnablePic = null;
            this.comboFormBox_StopBits.ValueMember = "";
            // 
            // comboFormBox_DataBits
            // 
            this.comboFormBox_DataBits.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_DataBits.CheckedBackPic")));
            this.comboFormBox_DataBits.ControlID = ((ushort)(0));
            this.comboFormBox_DataBits.DataSource = null;
            this.comboFormBox_DataBits.DisplayMember = "";
            this.comboFormBox_DataBits.DorpDownSelectItem = null;
            this.comboFormBox_DataBits.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_DataBits.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_DataBits.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_DataBits.IsExternalPaint = false;
            this.comboFormBox_DataBits.IsSetp = false;
            this.comboFormBox_DataBits.LinkControlID = ((ushort)(0));
            this.comboFormBox_DataBits.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_DataBits.ListItemHeight = 13;
            this.comboFormBox_DataBits.Location = new System.Drawing.Point(60, 130);
            this.comboFormBox_DataBits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_DataBits.MyText = "";
            this.comboFormBox_DataBits.Name = "comboFormBox_DataBits";
            this.comboFormBox_DataBits.Size = new System.Drawing.Size(98, 20);
            this.comboFormBox_DataBits.TabIndex = 9;
            this.comboFormBox_DataBits.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_DataBits.UnCheckedBackPic")));
            this.comboFormBox_DataBits.UnEnablePic = null;
            this.comboFormBox_DataBits.ValueMember = "";
            // 
            // comboFormBox_Parity
            // 
            this.comboFormBox_Parity.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_Parity.CheckedBackPic")));
            this.comboFormBox_Parity.ControlID = ((ushort)(0));
            this.comboFormBox_Parity.DataSource = null;
            this.comboFormBox_Parity.DisplayMember = "";
            this.comboFormBox_Parity.DorpDownSelectItem = null;
            this.comboFormBox_Parity.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_Parity.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_Parity.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_Parity.IsExternalPaint = false;
            this.comboFormBox_Parity.IsSetp = false;
            this.comboFormBox_Parity.LinkControlID = ((ushort)(0));
            this.comboFormBox_Parity.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_Parity.ListItemHeight = 13;
            this.comboFormBox_Parity.Location = new System.Drawing.Point(60, 90);
            this.comboFormBox_Parity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_Parity.MyText = "";
            this.comboFormBox_Parity.Name = "comboFormBox_Parity";
            this.comboFormBox_Parity.Size = new System.Drawing.Size(98, 20);
            this.comboFormBox_Parity.TabIndex = 8;
            this.comboFormBox_Parity.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_Parity.UnCheckedBackPic")));
            this.comboFormBox_Parity.UnEnablePic = null;
            this.comboFormBox_Parity.ValueMember = "";
            // 
            // comboFormBox_BaudRate
            // 
            this.comboFormBox_BaudRate.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_BaudRate.CheckedBackPic")));
            this.comboFormBox_BaudRate.ControlID = ((ushort)(0));
            this.comboFormBox_BaudRate.DataSource = null;
            this.comboFormBox_BaudRate.DisplayMember = "";
            this.comboFormBox_BaudRate.DorpDownSelectItem = null;
            this.comboFormBox_BaudRate.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_BaudRate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_BaudRate.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_BaudRate.IsExternalPaint = false;
            this.comboFormBox_BaudRate.IsSetp = false;
            this.comboFormBox_BaudRate.LinkControlID = ((ushort)(0));
            this.comboFormBox_BaudRate.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_BaudRate.ListItemHeight = 13;
            this.comboFormBox_BaudRate.Location = new System.Drawing.Point(60, 50);
            this.comboFormBox_BaudRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_BaudRate.MyText = "";
            this.comboFormBox_BaudRate.Name = "comboFormBox_BaudRate";
            this.comboFormBox_BaudRate.Size = new System.Drawing.Size(98, 20);
            this.comboFormBox_BaudRate.TabIndex = 7;
            this.comboFormBox_BaudRate.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_BaudRate.UnCheckedBackPic")));
            this.comboFormBox_BaudRate.UnEnablePic = null;
            this.comboFormBox_BaudRate.ValueMember = "";
            // 
            // checkedButton_OpenPort
            // 
            this.checkedButton_OpenPort.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OpenPort.Checked = false;
            this.checkedButton_OpenPort.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OpenPort.CheckedBackPic")));
            this.checkedButton_OpenPort.CheckText = "关闭串口";
            this.checkedButton_OpenPort.ControlID = ((ushort)(0));
            this.checkedButton_OpenPort.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OpenPort.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OpenPort.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OpenPort.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OpenPort.IsAutoSpiltStretchGB = true;
            this.checkedButton_OpenPort.IsExternalPaint = false;
            this.checkedButton_OpenPort.IsSetp = false;
            this.checkedButton_OpenPort.LinkControlID = ((ushort)(0));
            this.checkedButton_OpenPort.Location = new System.Drawing.Point(100, 230);
            this.checkedButton_OpenPort.MyText = "";
            this.checkedButton_OpenPort.Name = "checkedButton_OpenPort";
            this.checkedButton_OpenPort.Size = new System.Drawing.Size(60, 23);
            this.checkedButton_OpenPort.TabIndex = 6;
            this.checkedButton_OpenPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OpenPort.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_OpenPort.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_OpenPort.UnCheckedBackPic")));
            this.checkedButton_OpenPort.UnCheckText = "打开串口";
            this.checkedButton_OpenPort.UnEnablePic = null;
            this.checkedButton_OpenPort.Click += new System.EventHandler(this.checkedButton_Open_Click);
            // 
            // label_StopBits
            // 
            this.label_StopBits.Location = new System.Drawing.Point(10, 170);
            this.label_StopBits.Name = "label_StopBits";
            this.label_StopBits.Size = new System.Drawing.Size(45, 20);
            this.label_StopBits.TabIndex = 5;
            this.label_StopBits.Text = "停止位";
            // 
            // label_DataBits
            // 
            this.label_DataBits.Location = new System.Drawing.Point(10, 130);
            this.label_DataBits.Name = "label_DataBits";
            this.label_DataBits.Size = new System.Drawing.Size(45, 20);
            this.label_DataBits.TabIndex = 4;
            this.label_DataBits.Text = "数据位";
            // 
            // label_Parity
            // 
            this.label_Parity.Location = new System.Drawing.Point(10, 90);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.Size = new System.Drawing.Size(45, 20);
            this.label_Parity.TabIndex = 3;
            this.label_Parity.Text = "校验位";
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.Location = new System.Drawing.Point(10, 50);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.Size = new System.Drawing.Size(45, 20);
            this.label_BaudRate.TabIndex = 2;
            this.label_BaudRate.Text = "波特率";
            // 
            // comboFormBox_PortName
            // 
            this.comboFormBox_PortName.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_PortName.CheckedBackPic")));
            this.comboFormBox_PortName.ControlID = ((ushort)(0));
            this.comboFormBox_PortName.DataSource = null;
            this.comboFormBox_PortName.DisplayMember = "";
            this.comboFormBox_PortName.DorpDownSelectItem = null;
            this.comboFormBox_PortName.FocusBorderColor = System.Drawing.Color.Black;
            this.comboFormBox_PortName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboFormBox_PortName.ForeColor = System.Drawing.Color.White;
            this.comboFormBox_PortName.IsExternalPaint = false;
            this.comboFormBox_PortName.IsSetp = false;
            this.comboFormBox_PortName.LinkControlID = ((ushort)(0));
            this.comboFormBox_PortName.ListBackColor = System.Drawing.Color.NavajoWhite;
            this.comboFormBox_PortName.ListItemHeight = 13;
            this.comboFormBox_PortName.Location = new System.Drawing.Point(60, 10);
            this.comboFormBox_PortName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboFormBox_PortName.MyText = "";
            this.comboFormBox_PortName.Name = "comboFormBox_PortName";
            this.comboFormBox_PortName.Size = new System.Drawing.Size(98, 20);
            this.comboFormBox_PortName.TabIndex = 1;
            this.comboFormBox_PortName.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox_PortName.UnCheckedBackPic")));
            this.comboFormBox_PortName.UnEnablePic = null;
            this.comboFormBox_PortName.ValueMember = "";
            // 
            // label_PortName
            // 
            this.label_PortName.Location = new System.Drawing.Point(10, 10);
            this.label_PortName.Name = "label_PortName";
            this.label_PortName.Size = new System.Drawing.Size(45, 20);
            this.label_PortName.TabIndex = 0;
            this.label_PortName.Text = "串口";
            this.label_PortName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CommandView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.Controls.Add(this.uPanel1);
            this.Controls.Add(this.label_SerialPortSet);
            this.IsShowTitle = true;
            this.Name = "CommandView";
            this.Size = new System.Drawing.Size(206, 365);
            this.Title = "串口通讯配置";
            this.uPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_SerialPortSet;
        private UserControls.UPanel uPanel1;
        private UserControls.ComboFormBox comboFormBox_StopBits;
        private UserControls.ComboFormBox comboFormBox_DataBits;
        private UserControls.ComboFormBox comboFormBox_Parity;
        private UserControls.ComboFormBox comboFormBox_BaudRate;
        private UserControls.CheckedButton checkedButton_OpenPort;
        private System.Windows.Forms.Label label_StopBits;
        private System.Windows.Forms.Label label_DataBits;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.Label label_BaudRate;
        private UserControls.ComboFormBox comboFormBox_PortName;
        private System.Windows.Forms.Label label_PortName;
    }
}
