/*
 * A small fixed-size dialog shows a read-only scene ID and lets the user edit a name, with
 * captions taken from resources. NameTextBox is public so the caller can read the edited text
 * after the OK or Cancel button sets DialogResult. The KeyPress handler limits how many UTF-8
 * bytes the name may take.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Smart.WinUI
{
    public class SceneNameForm : Form
    {
        /// <summary>
        /// Backspace, Enter and Escape codes bypass the length check, so the user can still delete,
        /// accept or cancel when the name is full.
        /// </summary>
        private int[] SpecialCharKey = { 0x08, 0x0d, 0x1b };

        public SceneNameForm()
        {
            InitializeComponent();
            ChangeLanguage();
        }

        private void ChangeLanguage()
        {
            this.Text = Properties.Resources.SceneNameForm_Text;
            this.label_Name.Text = Properties.Resources.SceneNameForm_Name;
            this.OKBt.Text = Properties.Resources.SceneNameForm_OK;
            this.CancelBt.Text = Properties.Resources.SceneNameForm_Cancel;
        }

        public SceneNameForm(int index, string Name)
        {
            InitializeComponent();
            this.IDTextBox.Text = index.ToString();
            this.NameTextBox.Text = Name;
            ChangeLanguage();
        }

        private void OKBt_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void CancelBt_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void NameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (var item in SpecialCharKey)
            {
                if (item == (int)e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }

            // The limit counts UTF-8 bytes rather than characters and uses >=. With MaxLength 16,
            // fifteen ASCII characters fit and a sixteenth is refused. A CJK character takes 3
            // bytes, so five fit (15 bytes) and a sixth (18) is refused.
            string str = this.NameTextBox.Text.Trim('\0') + e.KeyChar.ToString();
            
            var strBuf = System.Text.Encoding.UTF8.GetBytes(str);
            if (this.NameTextBox.MaxLength > 0 && strBuf.Length >= this.NameTextBox.MaxLength)
            {
                e.Handled = true;
            }
            
        }

        #region 自动生成的代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.IDTextBox = new System.Windows.Forms.TextBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CancelBt = new System.Windows.Forms.Button();
            this.OKBt = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // NameTextBox
            // 
            this.NameTextBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NameTextBox.Location = new System.Drawing.Point(76, 49);
            this.NameTextBox.MaxLength = 16;
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(77, 23);
            this.NameTextBox.TabIndex = 5;
            this.NameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NameTextBox_KeyPress);
            // 
            // IDTextBox
            // 
            this.IDTextBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IDTextBox.Location = new System.Drawing.Point(76, 17);
            this.IDTextBox.Name = "IDTextBox";
            this.IDTextBox.ReadOnly = true;
            this.IDTextBox.Size = new System.Drawing.Size(77, 23);
            this.IDTextBox.TabIndex = 10;
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Name.Location = new System.Drawing.Point(25, 52);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(35, 17);
            this.label_Name.TabIndex = 8;
            this.label_Name.Text = "名称:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(25, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "ID:";
            // 
            // CancelBt
            // 
            this.CancelBt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CancelBt.Location = new System.Drawing.Point(96, 85);
            this.CancelBt.Name = "CancelBt";
            this.CancelBt.Size = new System.Drawing.Size(57, 23);
            this.CancelBt.TabIndex = 9;
            this.CancelBt.Text = "取消";
            this.CancelBt.UseVisualStyleBackColor = true;
            this.CancelBt.Click += new System.EventHandler(this.CancelBt_Click);
            // 
            // OKBt
            // 
            this.OKBt.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OKBt.Location = new System.Drawing.Point(14, 85);
            this.OKBt.Name = "OKBt";
            this.OKBt.Size = new System.Drawing.Size(56, 23);
            this.OKBt.TabIndex = 7;
            this.OKBt.Text = "确定";
            this.OKBt.UseVisualStyleBackColor = true;
            this.OKBt.Click += new System.EventHandler(this.OKBt_Click);
            // 
            // SceneNameForm
            // 
            this.AcceptButton = this.OKBt;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.CancelBt;
            this.ClientSize = new System.Drawing.Size(164, 120);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.IDTextBox);
            this.Controls.Add(this.label_Name);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CancelBt);
            this.Controls.Add(this.OKBt);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(180, 158);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(180, 158);
            this.Name = "SceneNameForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "场景名";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox IDTextBox;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button CancelBt;
        private System.Windows.Forms.Button OKBt;
        public System.Windows.Forms.TextBox NameTextBox;

        #endregion

    }
}
