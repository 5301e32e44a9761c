namespace Smart.WinUI
{
    partial class DevForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DevLabel = new System.Windows.Forms.Label();
            this.SearchBt = new System.Windows.Forms.Button();
            this.DevGroupBox = new System.Windows.Forms.GroupBox();
            this.panel_CustomIP = new System.Windows.Forms.Panel();
            this.dataGridView_CustomIP = new System.Windows.Forms.DataGridView();
            this.Column_CustomDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CustomIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Modify = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.button_IP = new System.Windows.Forms.Button();
            this.button_Server = new System.Windows.Forms.Button();
            this.button_Client = new System.Windows.Forms.Button();
            this.ipTextBox_IP = new Smart.WinUI.UserControls.IPTextBox();
            this.Label_Ip = new System.Windows.Forms.Label();
            this.progressBar_Search = new Smart.WinUI.UserControls.UProgressBar();
            this.DevDataGridView = new System.Windows.Forms.DataGridView();
            this.DeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mask = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Connect = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DSPORDEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer_Search = new System.Windows.Forms.Timer(this.components);
            this.DevGroupBox.SuspendLayout();
            this.panel_CustomIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CustomIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DevDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // DevLabel
            // 
            this.DevLabel.AutoSize = true;
            this.DevLabel.BackColor = System.Drawing.Color.Transparent;
            this.DevLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DevLabel.Location = new System.Drawing.Point(242, 12);
            this.DevLabel.Name = "DevLabel";
            this.DevLabel.Size = new System.Drawing.Size(56, 17);
            this.DevLabel.TabIndex = 6;
            this.DevLabel.Text = "设备列表";
            this.DevLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DevLabel.Visible = false;
            // 
            // SearchBt
            // 
            this.SearchBt.BackgroundImage = global::Smart.WinUI.Properties.Resources.radioButton_unChecked;
            this.SearchBt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SearchBt.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.SearchBt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.SearchBt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.SearchBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchBt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SearchBt.ForeColor = System.Drawing.Color.White;
            this.SearchBt.Location = new System.Drawing.Point(295, 306);
            this.SearchBt.Name = "SearchBt";
            this.SearchBt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SearchBt.Size = new System.Drawing.Size(69, 26);
            this.SearchBt.TabIndex = 3;
            this.SearchBt.Text = "Подклю/.";
            this.SearchBt.UseVisualStyleBackColor = true;
            this.SearchBt.Click += new System.EventHandler(this.SearchBt_Click);
            // 
            // DevGroupBox
            // 
            this.DevGroupBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.DevGroupBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.DevGroupBox.Controls.Add(this.panel_CustomIP);
            this.DevGroupBox.Controls.Add(this.button_IP);
            this.DevGroupBox.Controls.Add(this.button_Server);
            this.DevGroupBox.Controls.Add(this.button_Client);
            this.DevGroupBox.Controls.Add(this.ipTextBox_IP);
            this.DevGroupBox.Controls.Add(this.Label_Ip);
            this.DevGroupBox.Controls.Add(this.progressBar_Search);
            this.DevGroupBox.Controls.Add(this.SearchBt);
            this.DevGroupBox.Controls.Add(this.DevDataGridView);
            this.DevGroupBox.Controls.Add(this.DevLabel);
            this.DevGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DevGroupBox.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DevGroupBox.Location = new System.Drawing.Point(0, 0);
            this.DevGroupBox.Name = "DevGroupBox";
            this.DevGroupBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DevGroupBox.Size = new System.Drawing.Size(889, 340);
            this.DevGroupBox.TabIndex = 7;
            this.DevGroupBox.TabStop = false;
            // 
            // panel_CustomIP
            // 
            this.panel_CustomIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.panel_CustomIP.Controls.Add(this.dataGridView_CustomIP);
            this.panel_CustomIP.Controls.Add(this.button_Add);
            this.panel_CustomIP.Controls.Add(this.button_Modify);
            this.panel_CustomIP.Controls.Add(this.button_Remove);
            this.panel_CustomIP.Location = new System.Drawing.Point(647, 8);
            this.panel_CustomIP.Name = "panel_CustomIP";
            this.panel_CustomIP.Size = new System.Drawing.Size(240, 330);
            this.panel_CustomIP.TabIndex = 18;
            // 
            // dataGridView_CustomIP
            // 
            this.dataGridView_CustomIP.AllowUserToAddRows = false;
            this.dataGridView_CustomIP.AllowUserToDeleteRows = false;
            this.dataGridView_CustomIP.AllowUserToResizeColumns = false;
            this.dataGridView_CustomIP.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_CustomIP.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_CustomIP.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.dataGridView_CustomIP.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_CustomIP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_CustomIP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_CustomDevice,
            this.Column_CustomIP});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Yellow;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_CustomIP.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_CustomIP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridView_CustomIP.EnableHeadersVisualStyles = false;
            this.dataGridView_CustomIP.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_CustomIP.MultiSelect = false;
            this.dataGridView_CustomIP.Name = "dataGridView_CustomIP";
            this.dataGridView_CustomIP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView_CustomIP.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView_CustomIP.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_CustomIP.RowHeadersVisible = false;
            this.dataGridView_CustomIP.RowHeadersWidth = 80;
            this.dataGridView_CustomIP.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView_CustomIP.RowTemplate.Height = 23;
            this.dataGridView_CustomIP.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_CustomIP.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_CustomIP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_CustomIP.Size = new System.Drawing.Size(240, 290);
            this.dataGridView_CustomIP.TabIndex = 0;
            this.dataGridView_CustomIP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CustomIP_CellClick);
            this.dataGridView_CustomIP.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView_CustomIP_RowsAdded);
            this.dataGridView_CustomIP.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_CustomIP_RowsRemoved);
            // 
            // Column_CustomDevice
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.NullValue = null;
            this.Column_CustomDevice.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_CustomDevice.FillWeight = 80.20305F;
            this.Column_CustomDevice.HeaderText = "CustomDevice";
            this.Column_CustomDevice.Name = "Column_CustomDevice";
            this.Column_CustomDevice.ReadOnly = true;
            this.Column_CustomDevice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_CustomDevice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_CustomDevice.Width = 118;
            // 
            // Column_CustomIP
            // 
            this.Column_CustomIP.FillWeight = 119.797F;
            this.Column_CustomIP.HeaderText = "CustomIP";
            this.Column_CustomIP.Name = "Column_CustomIP";
            this.Column_CustomIP.ReadOnly = true;
            this.Column_CustomIP.Width = 118;
            // 
            // button_Add
            // 
            this.button_Add.BackgroundImage = global::Smart.WinUI.Properties.Resources.radioButton_unChecked;
            this.button_Add.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_Add.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Add.ForeColor = System.Drawing.Color.White;
            this.button_Add.Location = new System.Drawing.Point(1, 299);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(60, 26);
            this.button_Add.TabIndex = 1;
            this.button_Add.Text = "添加";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Modify
            // 
            this.button_Modify.BackgroundImage = global::Smart.WinUI.Properties.Resources.radioButton_unChecked;
            this.button_Modify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_Modify.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_Modify.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Modify.ForeColor = System.Drawing.Color.White;
            this.button_Modify.Location = new System.Drawing.Point(121, 299);
            this.button_Modify.Name = "button_Modify";
            this.button_Modify.Size = new System.Drawing.Size(60, 26);
            this.button_Modify.TabIndex = 2;
            this.button_Modify.Text = "修改";
            this.button_Modify.UseVisualStyleBackColor = true;
            this.button_Modify.Click += new System.EventHandler(this.button_Modify_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.BackgroundImage = global::Smart.WinUI.Properties.Resources.radioButton_unChecked;
            this.button_Remove.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_Remove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_Remove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_Remove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Remove.ForeColor = System.Drawing.Color.White;
            this.button_Remove.Location = new System.Drawing.Point(61, 299);
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.Size = new System.Drawing.Size(60, 26);
            this.button_Remove.TabIndex = 2;
            this.button_Remove.Text = "删除";
            this.button_Remove.UseVisualStyleBackColor = true;
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // button_IP
            // 
            this.button_IP.BackColor = System.Drawing.Color.Transparent;
            this.button_IP.BackgroundImage = global::Smart.WinUI.Properties.Resources.radioButton_unChecked;
            this.button_IP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_IP.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_IP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_IP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_IP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_IP.ForeColor = System.Drawing.Color.White;
            this.button_IP.Location = new System.Drawing.Point(223, 306);
            this.button_IP.Name = "button_IP";
            this.button_IP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_IP.Size = new System.Drawing.Size(73, 26);
            this.button_IP.TabIndex = 17;
            this.button_IP.Text = "button1.";
            this.button_IP.UseVisualStyleBackColor = false;
            this.button_IP.Click += new System.EventHandler(this.button_IP_Click);
            // 
            // button_Server
            // 
            this.button_Server.BackgroundImage = global::Smart.WinUI.Properties.Resources.radioButton_unChecked;
            this.button_Server.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_Server.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_Server.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_Server.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Server.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Server.ForeColor = System.Drawing.Color.White;
            this.button_Server.Location = new System.Drawing.Point(371, 306);
            this.button_Server.Name = "button_Server";
            this.button_Server.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Server.Size = new System.Drawing.Size(49, 26);
            this.button_Server.TabIndex = 16;
            this.button_Server.Text = "Server";
            this.button_Server.UseVisualStyleBackColor = true;
            this.button_Server.Visible = false;
            this.button_Server.Click += new System.EventHandler(this.button_Server_Click);
            // 
            // button_Client
            // 
            this.button_Client.BackgroundImage = global::Smart.WinUI.Properties.Resources.radioButton_unChecked;
            this.button_Client.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button_Client.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_Client.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_Client.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Client.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Client.ForeColor = System.Drawing.Color.White;
            this.button_Client.Location = new System.Drawing.Point(429, 306);
            this.button_Client.Name = "button_Client";
            this.button_Client.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_Client.Size = new System.Drawing.Size(49, 26);
            this.button_Client.TabIndex = 15;
            this.button_Client.Text = "Client";
            this.button_Client.UseVisualStyleBackColor = true;
            this.button_Client.Visible = false;
            this.button_Client.Click += new System.EventHandler(this.button_Client_Click);
            // 
            // ipTextBox_IP
            // 
            this.ipTextBox_IP.BackColor = System.Drawing.Color.Black;
            this.ipTextBox_IP.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ipTextBox_IP.ForeColor = System.Drawing.Color.Black;
            this.ipTextBox_IP.Language = null;
            this.ipTextBox_IP.Location = new System.Drawing.Point(69, 308);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ipTextBox_IP.Size = new System.Drawing.Size(138, 21);
            this.ipTextBox_IP.TabIndex = 14;
            this.ipTextBox_IP.text = "...";
            this.ipTextBox_IP.Value = null;
            // 
            // Label_Ip
            // 
            this.Label_Ip.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Label_Ip.ForeColor = System.Drawing.Color.White;
            this.Label_Ip.Location = new System.Drawing.Point(4, 310);
            this.Label_Ip.Name = "Label_Ip";
            this.Label_Ip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Ip.Size = new System.Drawing.Size(66, 19);
            this.Label_Ip.TabIndex = 13;
            this.Label_Ip.Text = "IP地址：";
            this.Label_Ip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar_Search
            // 
            this.progressBar_Search.BackImage = global::Smart.WinUI.Properties.Resources.Progress_BackImage;
            this.progressBar_Search.Location = new System.Drawing.Point(482, 309);
            this.progressBar_Search.Margin = new System.Windows.Forms.Padding(0);
            this.progressBar_Search.MaxValue = 100F;
            this.progressBar_Search.MinValue = 0F;
            this.progressBar_Search.Name = "progressBar_Search";
            this.progressBar_Search.ProcessImage = global::Smart.WinUI.Properties.Resources.Progress_ForeImage;
            this.progressBar_Search.Size = new System.Drawing.Size(160, 20);
            this.progressBar_Search.TabIndex = 4;
            this.progressBar_Search.Value = 0F;
            this.progressBar_Search.Visible = false;
            // 
            // DevDataGridView
            // 
            this.DevDataGridView.AllowUserToAddRows = false;
            this.DevDataGridView.AllowUserToDeleteRows = false;
            this.DevDataGridView.AllowUserToResizeColumns = false;
            this.DevDataGridView.AllowUserToResizeRows = false;
            this.DevDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.DevDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.DevDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DevDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DevDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DevDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DeviceName,
            this.IP,
            this.Mask,
            this.Version,
            this.Status,
            this.Connect,
            this.DSPORDEV});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DevDataGridView.DefaultCellStyle = dataGridViewCellStyle7;
            this.DevDataGridView.EnableHeadersVisualStyles = false;
            this.DevDataGridView.Location = new System.Drawing.Point(4, 9);
            this.DevDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.DevDataGridView.Name = "DevDataGridView";
            this.DevDataGridView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DevDataGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DevDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.DevDataGridView.RowHeadersWidth = 26;
            this.DevDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DevDataGridView.RowTemplate.Height = 23;
            this.DevDataGridView.ShowCellErrors = false;
            this.DevDataGridView.ShowRowErrors = false;
            this.DevDataGridView.Size = new System.Drawing.Size(640, 290);
            this.DevDataGridView.TabIndex = 1;
            this.DevDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DevDataGridView_CellClick);
            this.DevDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DevDataGridView_CellContentClick);
            this.DevDataGridView.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.DevDataGridView_CellParsing);
            this.DevDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DevDataGridView_EditingControlShowing);
            // 
            // DeviceName
            // 
            this.DeviceName.DataPropertyName = "DeviceName";
            this.DeviceName.HeaderText = " Device Name";
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.Width = 118;
            // 
            // IP
            // 
            this.IP.DataPropertyName = "IP";
            this.IP.HeaderText = "IP";
            this.IP.Name = "IP";
            this.IP.Width = 118;
            // 
            // Mask
            // 
            this.Mask.DataPropertyName = "Mask";
            this.Mask.HeaderText = "Mask";
            this.Mask.Name = "Mask";
            this.Mask.Width = 118;
            // 
            // Version
            // 
            this.Version.DataPropertyName = "Version";
            this.Version.HeaderText = "Version";
            this.Version.Name = "Version";
            this.Version.Width = 80;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "IsInSubNet";
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Red;
            this.Status.DefaultCellStyle = dataGridViewCellStyle9;
            this.Status.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.Width = 48;
            // 
            // Connect
            // 
            this.Connect.DataPropertyName = "ConnectStatus";
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Blue;
            this.Connect.DefaultCellStyle = dataGridViewCellStyle10;
            this.Connect.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Connect.HeaderText = "Connect";
            this.Connect.Name = "Connect";
            this.Connect.Width = 130;
            // 
            // DSPORDEV
            // 
            this.DSPORDEV.DataPropertyName = "DsporDev";
            this.DSPORDEV.HeaderText = "DSPORDEV";
            this.DSPORDEV.Name = "DSPORDEV";
            this.DSPORDEV.Visible = false;
            // 
            // timer_Search
            // 
            this.timer_Search.Interval = 60;
            this.timer_Search.Tick += new System.EventHandler(this.timer_Search_Tick);
            // 
            // DevForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(889, 340);
            this.Controls.Add(this.DevGroupBox);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DevForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设备列表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DevForm_FormClosing);
            this.Load += new System.EventHandler(this.DevForm_Load);
            this.DevGroupBox.ResumeLayout(false);
            this.DevGroupBox.PerformLayout();
            this.panel_CustomIP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CustomIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DevDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label DevLabel;
        private System.Windows.Forms.Button SearchBt;
        private System.Windows.Forms.GroupBox DevGroupBox;
        private System.Windows.Forms.Timer timer_Search;
        private Smart.WinUI.UserControls.UProgressBar progressBar_Search;
        private System.Windows.Forms.DataGridView DevDataGridView;
        private System.Windows.Forms.Label Label_Ip;
        private Smart.WinUI.UserControls.IPTextBox ipTextBox_IP;
        private System.Windows.Forms.Button button_Server;
        private System.Windows.Forms.Button button_Client;
        private System.Windows.Forms.Button button_IP;
        private System.Windows.Forms.DataGridView dataGridView_CustomIP;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Panel panel_CustomIP;
        private System.Windows.Forms.Button button_Modify;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CustomDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CustomIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mask;
        private System.Windows.Forms.DataGridViewTextBoxColumn Version;
        private System.Windows.Forms.DataGridViewComboBoxColumn Status;
        private System.Windows.Forms.DataGridViewComboBoxColumn Connect;
        private System.Windows.Forms.DataGridViewTextBoxColumn DSPORDEV;
    }
}
