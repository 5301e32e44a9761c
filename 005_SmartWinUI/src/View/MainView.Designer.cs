namespace Smart.WinUI.View
{
    partial class MainView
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

        private void InitializeComponent()
        {
            this.panel_convForm = new System.Windows.Forms.Panel();
            this.pictureBox_flowMain = new System.Windows.Forms.PictureBox();
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_flowMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_convForm
            // 
            this.panel_convForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(76)))));
            this.panel_convForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_convForm.Location = new System.Drawing.Point(0, 22);
            this.panel_convForm.Name = "panel_convForm";
            this.panel_convForm.Size = new System.Drawing.Size(180, 343);
            this.panel_convForm.TabIndex = 1;
            // 
            // pictureBox_flowMain
            // 
            this.pictureBox_flowMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_flowMain.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_flowMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_flowMain.Location = new System.Drawing.Point(180, 22);
            this.pictureBox_flowMain.Name = "pictureBox_flowMain";
            this.pictureBox_flowMain.Size = new System.Drawing.Size(748, 342);
            this.pictureBox_flowMain.TabIndex = 2;
            this.pictureBox_flowMain.TabStop = false;
            // 
            // uPanel1
            // 
            this.uPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uPanel1.Location = new System.Drawing.Point(180, 22);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.Transparent;
            this.uPanel1.PenTopColor = System.Drawing.Color.Transparent;
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(748, 342);
            this.uPanel1.TabIndex = 3;
            // 
            // MainView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(76)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.uPanel1);
            this.Controls.Add(this.panel_convForm);
            this.Controls.Add(this.pictureBox_flowMain);
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "MainView";
            this.Size = new System.Drawing.Size(930, 365);
            this.Title = "主界面";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_flowMain)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_convForm;
        private System.Windows.Forms.PictureBox pictureBox_flowMain;
        private Smart.WinUI.UserControls.UPanel uPanel1;
    }
}
