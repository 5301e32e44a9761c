/*
 * Borderless waiting form that shows a message and then closes itself. The two-argument
 * constructor picks the message from resources for type 1 or 2, and any other type keeps the
 * designer text. Both constructors hook the timer, which InitializeComponent creates already
 * enabled with a 30000 ms interval, so its first tick, 30 seconds after construction, closes and
 * disposes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI
{
    public class SceneLoad : Form
    {
        private MainForm main_form;
        private int formType = 0;
        private IContainer components;
        private Label label1;
        private Timer LoadTimer;

        public SceneLoad()
        {
            InitializeComponent();
            LoadTimer.Tick += new EventHandler(LoadSceneFailed);
        }

        public SceneLoad(Smart.WinUI.MainForm MainForm,int type)
        {
            formType = type;
            main_form = MainForm;
            InitializeComponent();
            if (formType == 1)
            {
                label1.Text = Properties.Resources.SceneLoad_tip;
            }
            else if (formType == 2)
            {
                label1.Text = Properties.Resources.Upgrating_tip;
            }
            // Hooked after InitializeComponent because LoadTimer is null until then.
            LoadTimer.Tick += new EventHandler(LoadSceneFailed);
        }

        private void LoadSceneFailed(object sender,EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.LoadTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Location = new System.Drawing.Point(54, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "          正在加载场景，请稍候...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LoadTimer
            // 
            this.LoadTimer.Enabled = true;
            this.LoadTimer.Interval = 30000;
            // 
            // SceneLoad
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(65)))), ((int)(((byte)(141)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(327, 69);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SceneLoad";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SceneLoad";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
