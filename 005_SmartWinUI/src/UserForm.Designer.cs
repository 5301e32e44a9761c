namespace Smart.WinUI
{
    partial class UserForm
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
            this.groupBox_User = new System.Windows.Forms.GroupBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.comboBox_UserType = new System.Windows.Forms.ComboBox();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.textBox_Pwd = new System.Windows.Forms.TextBox();
            this.button_Exit = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.label_Pwd = new System.Windows.Forms.Label();
            this.label_UserName = new System.Windows.Forms.Label();
            this.label_UserType = new System.Windows.Forms.Label();
            this.button_Eidt = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.comboBox_CurrentUserType = new System.Windows.Forms.ComboBox();
            this.label_CurrentUser = new System.Windows.Forms.Label();
            this.ListView_User = new System.Windows.Forms.ListView();
            this.groupBox_User.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_User
            // 
            this.groupBox_User.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_User.Controls.Add(this.ListView_User);
            this.groupBox_User.Controls.Add(this.comboBox_UserType);
            this.groupBox_User.Controls.Add(this.textBox_UserName);
            this.groupBox_User.Controls.Add(this.textBox_Pwd);
            this.groupBox_User.Controls.Add(this.button_Exit);
            this.groupBox_User.Controls.Add(this.button_Delete);
            this.groupBox_User.Controls.Add(this.label_Pwd);
            this.groupBox_User.Controls.Add(this.label_UserName);
            this.groupBox_User.Controls.Add(this.label_UserType);
            this.groupBox_User.Controls.Add(this.button_Eidt);
            this.groupBox_User.Controls.Add(this.button_Add);
            this.groupBox_User.Controls.Add(this.comboBox_CurrentUserType);
            this.groupBox_User.Location = new System.Drawing.Point(5, 22);
            this.groupBox_User.Name = "groupBox_User";
            this.groupBox_User.Size = new System.Drawing.Size(372, 262);
            this.groupBox_User.TabIndex = 1;
            this.groupBox_User.TabStop = false;
            // 
            // ListView_User
            // 
            this.ListView_User.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.ListView_User.AutoArrange = false;
            this.ListView_User.BackColor = System.Drawing.SystemColors.Window;
            this.ListView_User.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListView_User.CausesValidation = false;
            this.ListView_User.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4});
            this.ListView_User.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ListView_User.Enabled = false;
            this.ListView_User.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ListView_User.FullRowSelect = true;
            this.ListView_User.GridLines = true;
            this.ListView_User.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListView_User.HideSelection = false;
            this.ListView_User.LabelWrap = false;
            this.ListView_User.Location = new System.Drawing.Point(9, 15);
            this.ListView_User.MultiSelect = false;
            this.ListView_User.Name = "ListView_User";
            this.ListView_User.Scrollable = false;
            this.ListView_User.ShowGroups = false;
            this.ListView_User.Size = new System.Drawing.Size(266, 213);
            this.ListView_User.TabIndex = 14;
            this.ListView_User.UseCompatibleStateImageBehavior = false;
            this.ListView_User.View = System.Windows.Forms.View.Details;
            this.ListView_User.SelectedIndexChanged += new System.EventHandler(this.ListView_User_SelectedIndexChanged);
            this.ListView_User.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_User_ColumnWidthChanging);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 30;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "用户名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 106;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "类型";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 127;
            // 
            // comboBox_UserType
            // 
            this.comboBox_UserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_UserType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_UserType.FormattingEnabled = true;
            this.comboBox_UserType.Location = new System.Drawing.Point(284, 66);
            this.comboBox_UserType.Name = "comboBox_UserType";
            this.comboBox_UserType.Size = new System.Drawing.Size(82, 25);
            this.comboBox_UserType.TabIndex = 13;
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_UserName.Location = new System.Drawing.Point(284, 127);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new System.Drawing.Size(82, 23);
            this.textBox_UserName.TabIndex = 3;
            this.textBox_UserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UserName_KeyPress);
            // 
            // textBox_Pwd
            // 
            this.textBox_Pwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Pwd.Location = new System.Drawing.Point(284, 177);
            this.textBox_Pwd.Name = "textBox_Pwd";
            this.textBox_Pwd.PasswordChar = '*';
            this.textBox_Pwd.Size = new System.Drawing.Size(82, 23);
            this.textBox_Pwd.TabIndex = 3;
            this.textBox_Pwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pwd_KeyPress);
            // 
            // button_Exit
            // 
            this.button_Exit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Exit.Location = new System.Drawing.Point(286, 235);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(71, 23);
            this.button_Exit.TabIndex = 1;
            this.button_Exit.Text = "关闭";
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Delete.Location = new System.Drawing.Point(96, 235);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(71, 23);
            this.button_Delete.TabIndex = 1;
            this.button_Delete.Text = "删除";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // label_Pwd
            // 
            this.label_Pwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Pwd.Location = new System.Drawing.Point(284, 158);
            this.label_Pwd.Name = "label_Pwd";
            this.label_Pwd.Size = new System.Drawing.Size(100, 20);
            this.label_Pwd.TabIndex = 0;
            this.label_Pwd.Text = "密码";
            this.label_Pwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_UserName
            // 
            this.label_UserName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_UserName.Location = new System.Drawing.Point(284, 106);
            this.label_UserName.Name = "label_UserName";
            this.label_UserName.Size = new System.Drawing.Size(100, 20);
            this.label_UserName.TabIndex = 0;
            this.label_UserName.Text = "用户名: ";
            this.label_UserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_UserType
            // 
            this.label_UserType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_UserType.Location = new System.Drawing.Point(282, 46);
            this.label_UserType.Name = "label_UserType";
            this.label_UserType.Size = new System.Drawing.Size(100, 20);
            this.label_UserType.TabIndex = 0;
            this.label_UserType.Text = "用户类型: ";
            this.label_UserType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Eidt
            // 
            this.button_Eidt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Eidt.Location = new System.Drawing.Point(173, 235);
            this.button_Eidt.Name = "button_Eidt";
            this.button_Eidt.Size = new System.Drawing.Size(71, 23);
            this.button_Eidt.TabIndex = 1;
            this.button_Eidt.Text = "修改";
            this.button_Eidt.UseVisualStyleBackColor = true;
            this.button_Eidt.Click += new System.EventHandler(this.button_Eidt_Click);
            // 
            // button_Add
            // 
            this.button_Add.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_Add.Location = new System.Drawing.Point(19, 235);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(71, 23);
            this.button_Add.TabIndex = 1;
            this.button_Add.Text = "添加";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // comboBox_CurrentUserType
            // 
            this.comboBox_CurrentUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CurrentUserType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_CurrentUserType.FormattingEnabled = true;
            this.comboBox_CurrentUserType.Location = new System.Drawing.Point(106, 65);
            this.comboBox_CurrentUserType.Name = "comboBox_CurrentUserType";
            this.comboBox_CurrentUserType.Size = new System.Drawing.Size(82, 25);
            this.comboBox_CurrentUserType.TabIndex = 14;
            // 
            // label_CurrentUser
            // 
            this.label_CurrentUser.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurrentUser.Location = new System.Drawing.Point(5, 4);
            this.label_CurrentUser.Name = "label_CurrentUser";
            this.label_CurrentUser.Size = new System.Drawing.Size(372, 30);
            this.label_CurrentUser.TabIndex = 2;
            this.label_CurrentUser.Text = "label1";
            this.label_CurrentUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UserForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(381, 289);
            this.Controls.Add(this.label_CurrentUser);
            this.Controls.Add(this.groupBox_User);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UserForm";
            this.Load += new System.EventHandler(this.UserForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserForm_FormClosing);
            this.groupBox_User.ResumeLayout(false);
            this.groupBox_User.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_User;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.TextBox textBox_Pwd;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Label label_Pwd;
        private System.Windows.Forms.Label label_UserName;
        private System.Windows.Forms.Label label_UserType;
        private System.Windows.Forms.Button button_Eidt;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.ComboBox comboBox_UserType;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Label label_CurrentUser;
        private System.Windows.Forms.ComboBox comboBox_CurrentUserType;
        private System.Windows.Forms.ListView ListView_User;
    }
}
