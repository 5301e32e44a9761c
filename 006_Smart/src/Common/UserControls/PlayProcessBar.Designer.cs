namespace Smart.Common.UserControls
{
    partial class PlayProcessBar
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
            this.SuspendLayout();
            // 
            // PlayProcessBar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CausesValidation = false;
            this.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.Name = "PlayProcessBar";
            this.Size = new System.Drawing.Size(529, 43);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LevelTrackBar_MouseDown);
            this.MouseEnter += new System.EventHandler(this.LevelTrackBar_MouseEnter);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LevelTrackBar_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LevelTrackBar_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
