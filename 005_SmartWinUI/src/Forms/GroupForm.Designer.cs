namespace Smart.WinUI.Forms
{
    partial class GroupForm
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
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            this.smartPanel_Ouput = new Smart.WinUI.UserControls.SmartPanel();
            this.uFlowLayoutPanel2 = new Smart.WinUI.UserControls.UFlowLayoutPanel();
            this.smartPanel_Input = new Smart.WinUI.UserControls.SmartPanel();
            this.uFlowLayoutPanel1 = new Smart.WinUI.UserControls.UFlowLayoutPanel();
            this.uPanel1.SuspendLayout();
            this.smartPanel_Ouput.SuspendLayout();
            this.smartPanel_Input.SuspendLayout();
            this.SuspendLayout();
            // 
            // uPanel1
            // 
            this.uPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uPanel1.BackColor = System.Drawing.Color.FromArgb(41, 44, 44);
            this.uPanel1.Controls.Add(this.smartPanel_Ouput);
            this.uPanel1.Controls.Add(this.smartPanel_Input);
            this.uPanel1.Location = new System.Drawing.Point(15, 16);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(127, 127, 130);
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(45, 45, 47);
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(515, 255);
            this.uPanel1.TabIndex = 0;
            // 
            // smartPanel_Ouput
            // 
            this.smartPanel_Ouput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.smartPanel_Ouput.BackColor = System.Drawing.Color.FromArgb(41, 44, 44);
            this.smartPanel_Ouput.Controls.Add(this.uFlowLayoutPanel2);
            this.smartPanel_Ouput.IsGetMemoryPaint = false;
            this.smartPanel_Ouput.Location = new System.Drawing.Point(3, 3);
            this.smartPanel_Ouput.Name = "smartPanel_Ouput";
            this.smartPanel_Ouput.Size = new System.Drawing.Size(509, 249);
            this.smartPanel_Ouput.TabIndex = 4;
            // 
            // uFlowLayoutPanel2
            // 
            this.uFlowLayoutPanel2.BeginShowIndex = 0;
            this.uFlowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uFlowLayoutPanel2.hSmartScroll = null;
            this.uFlowLayoutPanel2.IsAllowScale = false;
            this.uFlowLayoutPanel2.IsAllowUpdate = true;
            this.uFlowLayoutPanel2.IsAutoMargin = false;
            this.uFlowLayoutPanel2.IsCompelScale = false;
            this.uFlowLayoutPanel2.IsHideOutOfRect = false;
            this.uFlowLayoutPanel2.IsPageDownEnabled = false;
            this.uFlowLayoutPanel2.IsPageUpEnabled = false;
            this.uFlowLayoutPanel2.IsSetCenter = true;
            this.uFlowLayoutPanel2.IsShiftSelected = false;
            this.uFlowLayoutPanel2.IsVerticalSlide = false;
            this.uFlowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.uFlowLayoutPanel2.MinMargin = 1;
            this.uFlowLayoutPanel2.Name = "uFlowLayoutPanel2";
            this.uFlowLayoutPanel2.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.uFlowLayoutPanel2.OtherUFlowLayoutPanel = null;
            this.uFlowLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uFlowLayoutPanel2.Size = new System.Drawing.Size(509, 249);
            this.uFlowLayoutPanel2.TabIndex = 0;
            // 
            // smartPanel_Input
            // 
            this.smartPanel_Input.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.smartPanel_Input.BackColor = System.Drawing.Color.FromArgb(41, 44, 44);
            this.smartPanel_Input.Controls.Add(this.uFlowLayoutPanel1);
            this.smartPanel_Input.IsGetMemoryPaint = false;
            this.smartPanel_Input.Location = new System.Drawing.Point(3, 3);
            this.smartPanel_Input.Name = "smartPanel_Input";
            this.smartPanel_Input.Size = new System.Drawing.Size(509, 249);
            this.smartPanel_Input.TabIndex = 3;
            // 
            // uFlowLayoutPanel1
            // 
            this.uFlowLayoutPanel1.BeginShowIndex = 0;
            this.uFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uFlowLayoutPanel1.hSmartScroll = null;
            this.uFlowLayoutPanel1.IsAllowScale = false;
            this.uFlowLayoutPanel1.IsAllowUpdate = true;
            this.uFlowLayoutPanel1.IsAutoMargin = false;
            this.uFlowLayoutPanel1.IsCompelScale = false;
            this.uFlowLayoutPanel1.IsHideOutOfRect = false;
            this.uFlowLayoutPanel1.IsPageDownEnabled = false;
            this.uFlowLayoutPanel1.IsPageUpEnabled = false;
            this.uFlowLayoutPanel1.IsSetCenter = true;
            this.uFlowLayoutPanel1.IsShiftSelected = false;
            this.uFlowLayoutPanel1.IsVerticalSlide = false;
            this.uFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.uFlowLayoutPanel1.MinMargin = 1;
            this.uFlowLayoutPanel1.Name = "uFlowLayoutPanel1";
            this.uFlowLayoutPanel1.OrientationHV = System.Windows.Forms.Orientation.Horizontal;
            this.uFlowLayoutPanel1.OtherUFlowLayoutPanel = null;
            this.uFlowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uFlowLayoutPanel1.Size = new System.Drawing.Size(509, 249);
            this.uFlowLayoutPanel1.TabIndex = 0;
            // 
            // GroupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ClientSize = new System.Drawing.Size(554, 290);
            this.Controls.Add(this.uPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(570, 328);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(570, 328);
            this.Name = "GroupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GroupForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GroupForm_FormClosed);
            this.Load += new System.EventHandler(this.GroupForm_Load);
            this.Resize += new System.EventHandler(this.GroupForm_Resize);
            this.uPanel1.ResumeLayout(false);
            this.smartPanel_Ouput.ResumeLayout(false);
            this.smartPanel_Input.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Smart.WinUI.UserControls.UPanel uPanel1;
        private Smart.WinUI.UserControls.SmartPanel smartPanel_Ouput;
        private Smart.WinUI.UserControls.UFlowLayoutPanel uFlowLayoutPanel2;
        private Smart.WinUI.UserControls.SmartPanel smartPanel_Input;
        private Smart.WinUI.UserControls.UFlowLayoutPanel uFlowLayoutPanel1;
    }
}
