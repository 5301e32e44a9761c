namespace Smart.WinUI
{
    partial class SceneForm
    {
        #region 窗体代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox SceneGroupBox;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button button_ModifyName;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Load;
        private System.Windows.Forms.Button button_Upload;
        private System.Windows.Forms.Button button_Download;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.ListView listView_Scenes;
        private System.Windows.Forms.Button button_SetDefault;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button button_SetUnDefault;
        private System.Windows.Forms.Button button_Recover;
        private System.Windows.Forms.Button button_RecoverAll;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SceneGroupBox = new System.Windows.Forms.GroupBox();
            this.listView_Scenes = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.button_ModifyName = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Load = new System.Windows.Forms.Button();
            this.button_Upload = new System.Windows.Forms.Button();
            this.button_Download = new System.Windows.Forms.Button();
            this.button_Exit = new System.Windows.Forms.Button();
            this.button_SetDefault = new System.Windows.Forms.Button();
            this.button_SetUnDefault = new System.Windows.Forms.Button();
            this.button_Recover = new System.Windows.Forms.Button();
            this.button_RecoverAll = new System.Windows.Forms.Button();
            this.SceneGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // SceneGroupBox
            // 
            this.SceneGroupBox.Controls.Add(this.listView_Scenes);
            this.SceneGroupBox.Enabled = false;
            this.SceneGroupBox.Location = new System.Drawing.Point(9, 5);
            this.SceneGroupBox.Name = "SceneGroupBox";
            this.SceneGroupBox.Size = new System.Drawing.Size(325, 259);
            this.SceneGroupBox.TabIndex = 0;
            this.SceneGroupBox.TabStop = false;
            this.SceneGroupBox.Text = "场景列表";
            // 
            // listView_Scenes
            // 
            this.listView_Scenes.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listView_Scenes.AutoArrange = false;
            this.listView_Scenes.BackColor = System.Drawing.SystemColors.Window;
            this.listView_Scenes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_Scenes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView_Scenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Scenes.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView_Scenes.FullRowSelect = true;
            this.listView_Scenes.GridLines = true;
            this.listView_Scenes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Scenes.HideSelection = false;
            this.listView_Scenes.Location = new System.Drawing.Point(3, 19);
            this.listView_Scenes.MultiSelect = false;
            this.listView_Scenes.Name = "listView_Scenes";
            this.listView_Scenes.Scrollable = false;
            this.listView_Scenes.ShowGroups = false;
            this.listView_Scenes.ShowItemToolTips = true;
            this.listView_Scenes.Size = new System.Drawing.Size(319, 237);
            this.listView_Scenes.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView_Scenes.TabIndex = 0;
            this.listView_Scenes.TileSize = new System.Drawing.Size(100, 80);
            this.listView_Scenes.UseCompatibleStateImageBehavior = false;
            this.listView_Scenes.View = System.Windows.Forms.View.Details;
            this.listView_Scenes.VirtualListSize = 11;
            this.listView_Scenes.SelectedIndexChanged += new System.EventHandler(this.SceneListView_SelectedIndexChanged);
            this.listView_Scenes.Leave += new System.EventHandler(this.SceneListView_Leave);
            this.listView_Scenes.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_Scenes_ColumnWidthChanging);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "empty";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ID";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Name\\State";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 116;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Default";
            this.columnHeader4.Width = 113;
            // 
            // button_ModifyName
            // 
            this.button_ModifyName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ModifyName.Location = new System.Drawing.Point(340, 16);
            this.button_ModifyName.MaximumSize = new System.Drawing.Size(130, 28);
            this.button_ModifyName.MinimumSize = new System.Drawing.Size(126, 22);
            this.button_ModifyName.Name = "button_ModifyName";
            this.button_ModifyName.Size = new System.Drawing.Size(126, 24);
            this.button_ModifyName.TabIndex = 1;
            this.button_ModifyName.Text = "场景名修改";
            this.button_ModifyName.UseVisualStyleBackColor = true;
            this.button_ModifyName.Click += new System.EventHandler(this.ModifyNameBt_Click);
            // 
            // button_Save
            // 
            this.button_Save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Save.Location = new System.Drawing.Point(340, 40);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(126, 24);
            this.button_Save.TabIndex = 2;
            this.button_Save.Text = "保存场景";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.SaveBt_Click);
            // 
            // button_Load
            // 
            this.button_Load.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Load.Location = new System.Drawing.Point(340, 115);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(126, 24);
            this.button_Load.TabIndex = 3;
            this.button_Load.Text = "加载场景";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.loadBt_Click);
            // 
            // button_Upload
            // 
            this.button_Upload.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Upload.Location = new System.Drawing.Point(340, 140);
            this.button_Upload.Name = "button_Upload";
            this.button_Upload.Size = new System.Drawing.Size(126, 24);
            this.button_Upload.TabIndex = 4;
            this.button_Upload.Text = "上传至设备";
            this.button_Upload.UseVisualStyleBackColor = true;
            this.button_Upload.Click += new System.EventHandler(this.UploadBt_Click);
            // 
            // button_Download
            // 
            this.button_Download.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Download.Location = new System.Drawing.Point(340, 165);
            this.button_Download.Name = "button_Download";
            this.button_Download.Size = new System.Drawing.Size(126, 24);
            this.button_Download.TabIndex = 5;
            this.button_Download.Text = "下载至本地";
            this.button_Download.UseVisualStyleBackColor = true;
            this.button_Download.Click += new System.EventHandler(this.DownloadBt_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Exit.Location = new System.Drawing.Point(340, 240);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(126, 24);
            this.button_Exit.TabIndex = 6;
            this.button_Exit.Text = "关闭";
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.ExitBt_Click);
            // 
            // button_SetDefault
            // 
            this.button_SetDefault.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SetDefault.Location = new System.Drawing.Point(340, 190);
            this.button_SetDefault.Name = "button_SetDefault";
            this.button_SetDefault.Size = new System.Drawing.Size(126, 24);
            this.button_SetDefault.TabIndex = 7;
            this.button_SetDefault.Text = "设置默认启动";
            this.button_SetDefault.UseVisualStyleBackColor = true;
            this.button_SetDefault.Click += new System.EventHandler(this.button_Default_Click);
            // 
            // button_SetUnDefault
            // 
            this.button_SetUnDefault.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_SetUnDefault.Location = new System.Drawing.Point(340, 215);
            this.button_SetUnDefault.Name = "button_SetUnDefault";
            this.button_SetUnDefault.Size = new System.Drawing.Size(126, 24);
            this.button_SetUnDefault.TabIndex = 8;
            this.button_SetUnDefault.Text = "取消默认启动";
            this.button_SetUnDefault.UseVisualStyleBackColor = true;
            this.button_SetUnDefault.Click += new System.EventHandler(this.button_SetUnDefault_Click);
            // 
            // button_Recover
            // 
            this.button_Recover.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Recover.Location = new System.Drawing.Point(340, 65);
            this.button_Recover.Name = "button_Recover";
            this.button_Recover.Size = new System.Drawing.Size(126, 24);
            this.button_Recover.TabIndex = 9;
            this.button_Recover.Text = "恢复场景";
            this.button_Recover.UseVisualStyleBackColor = true;
            this.button_Recover.Click += new System.EventHandler(this.button_Recover_Click);
            // 
            // button_RecoverAll
            // 
            this.button_RecoverAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_RecoverAll.Location = new System.Drawing.Point(340, 90);
            this.button_RecoverAll.Name = "button_RecoverAll";
            this.button_RecoverAll.Size = new System.Drawing.Size(126, 24);
            this.button_RecoverAll.TabIndex = 10;
            this.button_RecoverAll.Text = "全部恢复场景";
            this.button_RecoverAll.UseVisualStyleBackColor = true;
            this.button_RecoverAll.Click += new System.EventHandler(this.button_RecoverAll_Click);
            // 
            // SceneForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(484, 267);
            this.Controls.Add(this.button_RecoverAll);
            this.Controls.Add(this.button_Recover);
            this.Controls.Add(this.button_SetUnDefault);
            this.Controls.Add(this.button_SetDefault);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.button_Download);
            this.Controls.Add(this.button_Upload);
            this.Controls.Add(this.button_Load);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_ModifyName);
            this.Controls.Add(this.SceneGroupBox);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SceneForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "场景管理";
            this.Load += new System.EventHandler(this.SceneForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SceneForm_FormClosing);
            this.SceneGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
