namespace Smart.Common.UserControls
{
    partial class LoopKnob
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
            // LoopKnob
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "LoopKnob";
            this.Size = new System.Drawing.Size(50, 46);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LoopKnob_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LoopKnob_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LoopKnob_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
