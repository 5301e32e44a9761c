namespace Smart.WinUI.View
{
    partial class PlayView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkedButton_Cycle = new Smart.WinUI.UserControls.CheckedButton();
            this.normalButton_Stop = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_Next = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton_Last = new Smart.WinUI.UserControls.NormalButton();
            this.checkedButton_Play = new Smart.WinUI.UserControls.CheckedButton();
            this.uPanel1 = new Smart.WinUI.UserControls.UPanel();
            this.uPanel_CycleList = new Smart.WinUI.UserControls.UPanel();
            this.label_Single = new System.Windows.Forms.Label();
            this.label_Order = new System.Windows.Forms.Label();
            this.label_Random = new System.Windows.Forms.Label();
            this.label_Cycle = new System.Windows.Forms.Label();
            this.normalButton4 = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton3 = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton2 = new Smart.WinUI.UserControls.NormalButton();
            this.normalButton1 = new Smart.WinUI.UserControls.NormalButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkedButton_Vol = new Smart.WinUI.UserControls.CheckedButton();
            this.levelTrackBar_Vol = new Smart.WinUI.UserControls.LevelTrackBar();
            this.textBox_Vol = new System.Windows.Forms.TextBox();
            this.playProcessBar = new Smart.Common.UserControls.PlayProcessBar();
            this.uPanel2 = new Smart.WinUI.UserControls.UPanel();
            this.dataGridView_File = new System.Windows.Forms.DataGridView();
            this.label_AllTime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_CurrentTime = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_num = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_sum = new System.Windows.Forms.Label();
            this.uPanel1.SuspendLayout();
            this.uPanel_CycleList.SuspendLayout();
            this.panel1.SuspendLayout();
            this.uPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_File)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedButton_Cycle
            // 
            this.checkedButton_Cycle.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Cycle.Checked = false;
            this.checkedButton_Cycle.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Cycle.CheckedBackPic")));
            this.checkedButton_Cycle.CheckText = null;
            this.checkedButton_Cycle.ControlID = ((ushort)(0));
            this.checkedButton_Cycle.Enabled = false;
            this.checkedButton_Cycle.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Cycle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Cycle.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Cycle.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Cycle.IsAutoSpiltStretchGB = true;
            this.checkedButton_Cycle.IsExternalPaint = false;
            this.checkedButton_Cycle.IsSetp = false;
            this.checkedButton_Cycle.LinkControlID = ((ushort)(0));
            this.checkedButton_Cycle.Location = new System.Drawing.Point(122, 7);
            this.checkedButton_Cycle.MyText = "";
            this.checkedButton_Cycle.Name = "checkedButton_Cycle";
            this.checkedButton_Cycle.Size = new System.Drawing.Size(30, 23);
            this.checkedButton_Cycle.TabIndex = 16;
            this.checkedButton_Cycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Cycle.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.toolTip1.SetToolTip(this.checkedButton_Cycle, "播放模式");
            this.checkedButton_Cycle.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Cycle.UnCheckedBackPic")));
            this.checkedButton_Cycle.UnCheckText = null;
            this.checkedButton_Cycle.UnEnablePic = null;
            this.checkedButton_Cycle.Click += new System.EventHandler(this.checkedButton_Cycle_Click);
            // 
            // normalButton_Stop
            // 
            this.normalButton_Stop.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Stop.Checked = false;
            this.normalButton_Stop.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Stop.CheckedBackPic")));
            this.normalButton_Stop.CheckText = null;
            this.normalButton_Stop.ControlID = ((ushort)(0));
            this.normalButton_Stop.Enabled = false;
            this.normalButton_Stop.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Stop.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.normalButton_Stop.ForeColor = System.Drawing.Color.White;
            this.normalButton_Stop.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Stop.IsAutoSpiltStretchGB = true;
            this.normalButton_Stop.IsExternalPaint = false;
            this.normalButton_Stop.IsSetp = false;
            this.normalButton_Stop.LinkControlID = ((ushort)(0));
            this.normalButton_Stop.Location = new System.Drawing.Point(92, 7);
            this.normalButton_Stop.MyText = "";
            this.normalButton_Stop.Name = "normalButton_Stop";
            this.normalButton_Stop.Size = new System.Drawing.Size(30, 23);
            this.normalButton_Stop.TabIndex = 13;
            this.normalButton_Stop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Stop.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.toolTip1.SetToolTip(this.normalButton_Stop, "停止");
            this.normalButton_Stop.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Stop.UnCheckedBackPic")));
            this.normalButton_Stop.UnCheckText = null;
            this.normalButton_Stop.UnEnablePic = null;
            this.normalButton_Stop.Click += new System.EventHandler(this.normalButton_Stop_Click);
            // 
            // normalButton_Next
            // 
            this.normalButton_Next.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Next.Checked = false;
            this.normalButton_Next.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Next.CheckedBackPic")));
            this.normalButton_Next.CheckText = null;
            this.normalButton_Next.ControlID = ((ushort)(0));
            this.normalButton_Next.Enabled = false;
            this.normalButton_Next.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Next.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.normalButton_Next.ForeColor = System.Drawing.Color.White;
            this.normalButton_Next.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Next.IsAutoSpiltStretchGB = true;
            this.normalButton_Next.IsExternalPaint = false;
            this.normalButton_Next.IsSetp = false;
            this.normalButton_Next.LinkControlID = ((ushort)(0));
            this.normalButton_Next.Location = new System.Drawing.Point(62, 7);
            this.normalButton_Next.MyText = "";
            this.normalButton_Next.Name = "normalButton_Next";
            this.normalButton_Next.Size = new System.Drawing.Size(30, 23);
            this.normalButton_Next.TabIndex = 12;
            this.normalButton_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Next.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.toolTip1.SetToolTip(this.normalButton_Next, "下一曲");
            this.normalButton_Next.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Next.UnCheckedBackPic")));
            this.normalButton_Next.UnCheckText = null;
            this.normalButton_Next.UnEnablePic = null;
            this.normalButton_Next.Click += new System.EventHandler(this.normalButton_Next_Click);
            // 
            // normalButton_Last
            // 
            this.normalButton_Last.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_Last.Checked = false;
            this.normalButton_Last.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Last.CheckedBackPic")));
            this.normalButton_Last.CheckText = null;
            this.normalButton_Last.ControlID = ((ushort)(0));
            this.normalButton_Last.Enabled = false;
            this.normalButton_Last.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_Last.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.normalButton_Last.ForeColor = System.Drawing.Color.White;
            this.normalButton_Last.ImageLeftRightSpiltWidth = 5;
            this.normalButton_Last.IsAutoSpiltStretchGB = true;
            this.normalButton_Last.IsExternalPaint = false;
            this.normalButton_Last.IsSetp = false;
            this.normalButton_Last.LinkControlID = ((ushort)(0));
            this.normalButton_Last.Location = new System.Drawing.Point(2, 7);
            this.normalButton_Last.MyText = "";
            this.normalButton_Last.Name = "normalButton_Last";
            this.normalButton_Last.Size = new System.Drawing.Size(30, 23);
            this.normalButton_Last.TabIndex = 11;
            this.normalButton_Last.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_Last.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.toolTip1.SetToolTip(this.normalButton_Last, "上一曲");
            this.normalButton_Last.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_Last.UnCheckedBackPic")));
            this.normalButton_Last.UnCheckText = null;
            this.normalButton_Last.UnEnablePic = null;
            this.normalButton_Last.Click += new System.EventHandler(this.normalButton_Last_Click);
            // 
            // checkedButton_Play
            // 
            this.checkedButton_Play.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Play.Checked = false;
            this.checkedButton_Play.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Play.CheckedBackPic")));
            this.checkedButton_Play.CheckText = null;
            this.checkedButton_Play.ControlID = ((ushort)(0));
            this.checkedButton_Play.Enabled = false;
            this.checkedButton_Play.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Play.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Play.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Play.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Play.IsAutoSpiltStretchGB = true;
            this.checkedButton_Play.IsExternalPaint = false;
            this.checkedButton_Play.IsSetp = false;
            this.checkedButton_Play.LinkControlID = ((ushort)(0));
            this.checkedButton_Play.Location = new System.Drawing.Point(32, 7);
            this.checkedButton_Play.MyText = "";
            this.checkedButton_Play.Name = "checkedButton_Play";
            this.checkedButton_Play.Size = new System.Drawing.Size(30, 23);
            this.checkedButton_Play.TabIndex = 1;
            this.checkedButton_Play.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Play.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.toolTip1.SetToolTip(this.checkedButton_Play, "播放/暂停");
            this.checkedButton_Play.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Play.UnCheckedBackPic")));
            this.checkedButton_Play.UnCheckText = null;
            this.checkedButton_Play.UnEnablePic = null;
            this.checkedButton_Play.Click += new System.EventHandler(this.checkedButton_Play_Click);
            // 
            // uPanel1
            // 
            this.uPanel1.Controls.Add(this.label_sum);
            this.uPanel1.Controls.Add(this.label3);
            this.uPanel1.Controls.Add(this.label_num);
            this.uPanel1.Controls.Add(this.progressBar1);
            this.uPanel1.Controls.Add(this.uPanel_CycleList);
            this.uPanel1.Controls.Add(this.normalButton4);
            this.uPanel1.Controls.Add(this.normalButton3);
            this.uPanel1.Controls.Add(this.normalButton2);
            this.uPanel1.Controls.Add(this.normalButton1);
            this.uPanel1.Controls.Add(this.panel1);
            this.uPanel1.Controls.Add(this.checkedButton_Cycle);
            this.uPanel1.Controls.Add(this.normalButton_Stop);
            this.uPanel1.Controls.Add(this.normalButton_Next);
            this.uPanel1.Controls.Add(this.normalButton_Last);
            this.uPanel1.Controls.Add(this.playProcessBar);
            this.uPanel1.Controls.Add(this.uPanel2);
            this.uPanel1.Controls.Add(this.label_AllTime);
            this.uPanel1.Controls.Add(this.label2);
            this.uPanel1.Controls.Add(this.label_CurrentTime);
            this.uPanel1.Controls.Add(this.checkedButton_Play);
            this.uPanel1.Location = new System.Drawing.Point(3, 22);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new System.Drawing.Size(547, 343);
            this.uPanel1.TabIndex = 0;
            this.uPanel1.Click += new System.EventHandler(this.uPanel1_Click);
            // 
            // uPanel_CycleList
            // 
            this.uPanel_CycleList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uPanel_CycleList.Controls.Add(this.label_Single);
            this.uPanel_CycleList.Controls.Add(this.label_Order);
            this.uPanel_CycleList.Controls.Add(this.label_Random);
            this.uPanel_CycleList.Controls.Add(this.label_Cycle);
            this.uPanel_CycleList.Location = new System.Drawing.Point(86, 30);
            this.uPanel_CycleList.Name = "uPanel_CycleList";
            this.uPanel_CycleList.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.uPanel_CycleList.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.uPanel_CycleList.PenWidth = 2F;
            this.uPanel_CycleList.Size = new System.Drawing.Size(100, 100);
            this.uPanel_CycleList.TabIndex = 23;
            this.uPanel_CycleList.Visible = false;
            this.uPanel_CycleList.Leave += new System.EventHandler(this.uPanel_CycleList_Leave);
            // 
            // label_Single
            // 
            this.label_Single.AutoSize = true;
            this.label_Single.Location = new System.Drawing.Point(2, 78);
            this.label_Single.Name = "label_Single";
            this.label_Single.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.label_Single.Size = new System.Drawing.Size(96, 17);
            this.label_Single.TabIndex = 15;
            this.label_Single.Text = "单曲循环";
            this.label_Single.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Single.Click += new System.EventHandler(this.label_Single_Click);
            this.label_Single.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.label_Single.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.label_Single.MouseHover += new System.EventHandler(this.label_MouseHover);
            // 
            // label_Order
            // 
            this.label_Order.AutoSize = true;
            this.label_Order.Location = new System.Drawing.Point(2, 55);
            this.label_Order.Name = "label_Order";
            this.label_Order.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.label_Order.Size = new System.Drawing.Size(96, 17);
            this.label_Order.TabIndex = 14;
            this.label_Order.Text = "顺序播放";
            this.label_Order.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Order.Click += new System.EventHandler(this.label_Order_Click);
            this.label_Order.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.label_Order.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.label_Order.MouseHover += new System.EventHandler(this.label_MouseHover);
            // 
            // label_Random
            // 
            this.label_Random.AutoSize = true;
            this.label_Random.Location = new System.Drawing.Point(2, 29);
            this.label_Random.Name = "label_Random";
            this.label_Random.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.label_Random.Size = new System.Drawing.Size(96, 17);
            this.label_Random.TabIndex = 13;
            this.label_Random.Text = "随机播放";
            this.label_Random.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Random.Click += new System.EventHandler(this.label_Random_Click);
            this.label_Random.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.label_Random.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.label_Random.MouseHover += new System.EventHandler(this.label_MouseHover);
            // 
            // label_Cycle
            // 
            this.label_Cycle.AutoSize = true;
            this.label_Cycle.Location = new System.Drawing.Point(2, 6);
            this.label_Cycle.Name = "label_Cycle";
            this.label_Cycle.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.label_Cycle.Size = new System.Drawing.Size(96, 17);
            this.label_Cycle.TabIndex = 12;
            this.label_Cycle.Text = "全部循环";
            this.label_Cycle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Cycle.Click += new System.EventHandler(this.label_Cycle_Click);
            this.label_Cycle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_MouseDown);
            this.label_Cycle.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.label_Cycle.MouseHover += new System.EventHandler(this.label_MouseHover);
            // 
            // normalButton4
            // 
            this.normalButton4.BackColor = System.Drawing.Color.Transparent;
            this.normalButton4.Checked = false;
            this.normalButton4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton4.CheckedBackPic")));
            this.normalButton4.CheckText = null;
            this.normalButton4.ControlID = ((ushort)(0));
            this.normalButton4.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.normalButton4.ForeColor = System.Drawing.Color.White;
            this.normalButton4.ImageLeftRightSpiltWidth = 5;
            this.normalButton4.IsAutoSpiltStretchGB = true;
            this.normalButton4.IsExternalPaint = false;
            this.normalButton4.IsSetp = false;
            this.normalButton4.LinkControlID = ((ushort)(0));
            this.normalButton4.Location = new System.Drawing.Point(231, 30);
            this.normalButton4.MyText = "播放";
            this.normalButton4.Name = "normalButton4";
            this.normalButton4.Size = new System.Drawing.Size(30, 23);
            this.normalButton4.TabIndex = 22;
            this.normalButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton4.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton4.UnCheckedBackPic")));
            this.normalButton4.UnCheckText = null;
            this.normalButton4.UnEnablePic = null;
            this.normalButton4.Visible = false;
            this.normalButton4.Click += new System.EventHandler(this.normalButton4_Click);
            // 
            // normalButton3
            // 
            this.normalButton3.BackColor = System.Drawing.Color.Transparent;
            this.normalButton3.Checked = false;
            this.normalButton3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton3.CheckedBackPic")));
            this.normalButton3.CheckText = null;
            this.normalButton3.ControlID = ((ushort)(0));
            this.normalButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.normalButton3.ForeColor = System.Drawing.Color.White;
            this.normalButton3.ImageLeftRightSpiltWidth = 5;
            this.normalButton3.IsAutoSpiltStretchGB = true;
            this.normalButton3.IsExternalPaint = false;
            this.normalButton3.IsSetp = false;
            this.normalButton3.LinkControlID = ((ushort)(0));
            this.normalButton3.Location = new System.Drawing.Point(195, 29);
            this.normalButton3.MyText = "查询";
            this.normalButton3.Name = "normalButton3";
            this.normalButton3.Size = new System.Drawing.Size(30, 23);
            this.normalButton3.TabIndex = 21;
            this.normalButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton3.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton3.UnCheckedBackPic")));
            this.normalButton3.UnCheckText = null;
            this.normalButton3.UnEnablePic = null;
            this.normalButton3.Visible = false;
            this.normalButton3.Click += new System.EventHandler(this.normalButton3_Click);
            // 
            // normalButton2
            // 
            this.normalButton2.BackColor = System.Drawing.Color.Transparent;
            this.normalButton2.Checked = false;
            this.normalButton2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton2.CheckedBackPic")));
            this.normalButton2.CheckText = null;
            this.normalButton2.ControlID = ((ushort)(0));
            this.normalButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.normalButton2.ForeColor = System.Drawing.Color.White;
            this.normalButton2.ImageLeftRightSpiltWidth = 5;
            this.normalButton2.IsAutoSpiltStretchGB = true;
            this.normalButton2.IsExternalPaint = false;
            this.normalButton2.IsSetp = false;
            this.normalButton2.LinkControlID = ((ushort)(0));
            this.normalButton2.Location = new System.Drawing.Point(231, 7);
            this.normalButton2.MyText = "U盘";
            this.normalButton2.Name = "normalButton2";
            this.normalButton2.Size = new System.Drawing.Size(30, 23);
            this.normalButton2.TabIndex = 20;
            this.normalButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton2.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton2.UnCheckedBackPic")));
            this.normalButton2.UnCheckText = null;
            this.normalButton2.UnEnablePic = null;
            this.normalButton2.Visible = false;
            this.normalButton2.Click += new System.EventHandler(this.normalButton2_Click);
            // 
            // normalButton1
            // 
            this.normalButton1.BackColor = System.Drawing.Color.Transparent;
            this.normalButton1.Checked = false;
            this.normalButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton1.CheckedBackPic")));
            this.normalButton1.CheckText = null;
            this.normalButton1.ControlID = ((ushort)(0));
            this.normalButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.normalButton1.ForeColor = System.Drawing.Color.White;
            this.normalButton1.ImageLeftRightSpiltWidth = 5;
            this.normalButton1.IsAutoSpiltStretchGB = true;
            this.normalButton1.IsExternalPaint = false;
            this.normalButton1.IsSetp = false;
            this.normalButton1.LinkControlID = ((ushort)(0));
            this.normalButton1.Location = new System.Drawing.Point(195, 7);
            this.normalButton1.MyText = "联机";
            this.normalButton1.Name = "normalButton1";
            this.normalButton1.Size = new System.Drawing.Size(30, 23);
            this.normalButton1.TabIndex = 19;
            this.normalButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.normalButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton1.UnCheckedBackPic")));
            this.normalButton1.UnCheckText = null;
            this.normalButton1.UnEnablePic = null;
            this.normalButton1.Visible = false;
            this.normalButton1.Click += new System.EventHandler(this.normalButton1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkedButton_Vol);
            this.panel1.Controls.Add(this.levelTrackBar_Vol);
            this.panel1.Controls.Add(this.textBox_Vol);
            this.panel1.Location = new System.Drawing.Point(270, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(146, 23);
            this.panel1.TabIndex = 18;
            this.panel1.Visible = false;
            // 
            // checkedButton_Vol
            // 
            this.checkedButton_Vol.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Vol.Checked = false;
            this.checkedButton_Vol.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Vol.CheckedBackPic")));
            this.checkedButton_Vol.CheckText = null;
            this.checkedButton_Vol.ControlID = ((ushort)(0));
            this.checkedButton_Vol.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Vol.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Vol.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Vol.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Vol.IsAutoSpiltStretchGB = true;
            this.checkedButton_Vol.IsExternalPaint = false;
            this.checkedButton_Vol.IsSetp = false;
            this.checkedButton_Vol.LinkControlID = ((ushort)(0));
            this.checkedButton_Vol.Location = new System.Drawing.Point(0, 0);
            this.checkedButton_Vol.MyText = "";
            this.checkedButton_Vol.Name = "checkedButton_Vol";
            this.checkedButton_Vol.Size = new System.Drawing.Size(30, 23);
            this.checkedButton_Vol.TabIndex = 21;
            this.checkedButton_Vol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Vol.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Vol.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Vol.UnCheckedBackPic")));
            this.checkedButton_Vol.UnCheckText = null;
            this.checkedButton_Vol.UnEnablePic = null;
            this.checkedButton_Vol.Click += new System.EventHandler(this.checkedButton_Vol_Click);
            // 
            // levelTrackBar_Vol
            // 
            this.levelTrackBar_Vol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.levelTrackBar_Vol.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Vol.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Vol.BackImage")));
            this.levelTrackBar_Vol.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Vol.ButtonImage")));
            this.levelTrackBar_Vol.CausesValidation = false;
            this.levelTrackBar_Vol.ControlID = ((ushort)(0));
            this.levelTrackBar_Vol.CurrentValidValue = 0;
            this.levelTrackBar_Vol.CurrentValue = 12;
            this.levelTrackBar_Vol.DividedPoints = new int[] {
        0,
        30};
            this.levelTrackBar_Vol.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Vol.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelTrackBar_Vol.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Vol.IsButtonRec = false;
            this.levelTrackBar_Vol.IsExternalPaint = false;
            this.levelTrackBar_Vol.IsOnButtonLocation = false;
            this.levelTrackBar_Vol.IsSetp = false;
            this.levelTrackBar_Vol.IsShowGroupPoint = false;
            this.levelTrackBar_Vol.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Vol.Location = new System.Drawing.Point(30, 0);
            this.levelTrackBar_Vol.MarkAlign = default(Smart.Common.Lib.MarkAlign);
            this.levelTrackBar_Vol.MarkWidth = 30;
            this.levelTrackBar_Vol.MaxValue = 30;
            this.levelTrackBar_Vol.MinValue = 0;
            this.levelTrackBar_Vol.MyText = "";
            this.levelTrackBar_Vol.Name = "levelTrackBar_Vol";
            this.levelTrackBar_Vol.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Vol.Size = new System.Drawing.Size(85, 23);
            this.levelTrackBar_Vol.TabIndex = 5;
            this.levelTrackBar_Vol.ValueDecimalOffset = 1;
            // 
            // textBox_Vol
            // 
            this.textBox_Vol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.textBox_Vol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_Vol.ForeColor = System.Drawing.Color.White;
            this.textBox_Vol.Location = new System.Drawing.Point(116, 2);
            this.textBox_Vol.Multiline = true;
            this.textBox_Vol.Name = "textBox_Vol";
            this.textBox_Vol.ReadOnly = true;
            this.textBox_Vol.Size = new System.Drawing.Size(23, 23);
            this.textBox_Vol.TabIndex = 15;
            this.textBox_Vol.Text = "12";
            this.textBox_Vol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // playProcessBar
            // 
            this.playProcessBar.BackColor = System.Drawing.Color.Transparent;
            this.playProcessBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.playProcessBar.BackImage = ((System.Drawing.Image)(resources.GetObject("playProcessBar.BackImage")));
            this.playProcessBar.ButtonImage = ((System.Drawing.Image)(resources.GetObject("playProcessBar.ButtonImage")));
            this.playProcessBar.CausesValidation = false;
            this.playProcessBar.ControlID = ((ushort)(0));
            this.playProcessBar.CurrentValidValue = 0;
            this.playProcessBar.CurrentValue = 0;
            this.playProcessBar.DividedPoints = new int[] {
        0,
        12};
            this.playProcessBar.FocusBorderColor = System.Drawing.Color.Black;
            this.playProcessBar.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.playProcessBar.ForeColor = System.Drawing.Color.Transparent;
            this.playProcessBar.ForeImage = ((System.Drawing.Image)(resources.GetObject("playProcessBar.ForeImage")));
            this.playProcessBar.IsButtonRec = false;
            this.playProcessBar.IsChange = false;
            this.playProcessBar.IsExternalPaint = false;
            this.playProcessBar.IsOnButtonLocation = false;
            this.playProcessBar.IsSetp = false;
            this.playProcessBar.IsShowGroupPoint = false;
            this.playProcessBar.LinkControlID = ((ushort)(0));
            this.playProcessBar.Location = new System.Drawing.Point(152, -3);
            this.playProcessBar.MarkAlign = default(Smart.Common.Lib.MarkAlign);
            this.playProcessBar.MarkWidth = 30;
            this.playProcessBar.MaxValue = 12;
            this.playProcessBar.MinValue = 0;
            this.playProcessBar.MyText = "";
            this.playProcessBar.Name = "playProcessBar";
            this.playProcessBar.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.playProcessBar.Size = new System.Drawing.Size(310, 43);
            this.playProcessBar.TabIndex = 10;
            this.playProcessBar.ValueDecimalOffset = 0;
            this.playProcessBar.DragOver += new System.Windows.Forms.DragEventHandler(this.playProcessBar_DragOver);
            // 
            // uPanel2
            // 
            this.uPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uPanel2.Controls.Add(this.dataGridView_File);
            this.uPanel2.Location = new System.Drawing.Point(6, 57);
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.uPanel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Size = new System.Drawing.Size(522, 260);
            this.uPanel2.TabIndex = 9;
            // 
            // dataGridView_File
            // 
            this.dataGridView_File.AllowUserToAddRows = false;
            this.dataGridView_File.AllowUserToDeleteRows = false;
            this.dataGridView_File.AllowUserToResizeColumns = false;
            this.dataGridView_File.AllowUserToResizeRows = false;
            this.dataGridView_File.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_File.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.dataGridView_File.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_File.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Green;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_File.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_File.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Lime;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_File.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_File.EnableHeadersVisualStyles = false;
            this.dataGridView_File.GridColor = System.Drawing.Color.Gray;
            this.dataGridView_File.Location = new System.Drawing.Point(-4, 1);
            this.dataGridView_File.Name = "dataGridView_File";
            this.dataGridView_File.ReadOnly = true;
            this.dataGridView_File.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridView_File.RowHeadersWidth = 4;
            this.dataGridView_File.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.dataGridView_File.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.dataGridView_File.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.dataGridView_File.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_File.RowTemplate.Height = 23;
            this.dataGridView_File.RowTemplate.ReadOnly = true;
            this.dataGridView_File.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_File.Size = new System.Drawing.Size(525, 258);
            this.dataGridView_File.TabIndex = 1;
            this.dataGridView_File.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_File_CellDoubleClick);
            // 
            // label_AllTime
            // 
            this.label_AllTime.AutoSize = true;
            this.label_AllTime.BackColor = System.Drawing.Color.Transparent;
            this.label_AllTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_AllTime.Location = new System.Drawing.Point(505, 9);
            this.label_AllTime.Name = "label_AllTime";
            this.label_AllTime.Size = new System.Drawing.Size(39, 17);
            this.label_AllTime.TabIndex = 8;
            this.label_AllTime.Text = "00:00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label2.Location = new System.Drawing.Point(496, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "/";
            // 
            // label_CurrentTime
            // 
            this.label_CurrentTime.AutoSize = true;
            this.label_CurrentTime.BackColor = System.Drawing.Color.Transparent;
            this.label_CurrentTime.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_CurrentTime.Location = new System.Drawing.Point(462, 9);
            this.label_CurrentTime.Name = "label_CurrentTime";
            this.label_CurrentTime.Size = new System.Drawing.Size(39, 17);
            this.label_CurrentTime.TabIndex = 6;
            this.label_CurrentTime.Text = "00:00";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(93, 320);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(200, 20);
            this.progressBar1.TabIndex = 24;
            // 
            // label_num
            // 
            this.label_num.AutoSize = true;
            this.label_num.Location = new System.Drawing.Point(328, 320);
            this.label_num.Name = "label_num";
            this.label_num.Size = new System.Drawing.Size(36, 17);
            this.label_num.TabIndex = 25;
            this.label_num.Text = "1000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(361, 320);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 17);
            this.label3.TabIndex = 26;
            this.label3.Text = "/";
            // 
            // label_sum
            // 
            this.label_sum.AutoSize = true;
            this.label_sum.Location = new System.Drawing.Point(372, 320);
            this.label_sum.Name = "label_sum";
            this.label_sum.Size = new System.Drawing.Size(36, 17);
            this.label_sum.TabIndex = 27;
            this.label_sum.Text = "1000";
            // 
            // PlayView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(54)))), ((int)(((byte)(62)))));
            this.Controls.Add(this.uPanel1);
            this.IsShowTitle = true;
            this.Name = "PlayView";
            this.Size = new System.Drawing.Size(550, 365);
            this.Title = "播放";
            this.uPanel1.ResumeLayout(false);
            this.uPanel1.PerformLayout();
            this.uPanel_CycleList.ResumeLayout(false);
            this.uPanel_CycleList.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.uPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_File)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Smart.WinUI.UserControls.UPanel uPanel1;
        private Smart.WinUI.UserControls.LevelTrackBar levelTrackBar_Vol;
        private System.Windows.Forms.Label label_AllTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_CurrentTime;
        private Smart.Common.UserControls.PlayProcessBar playProcessBar;
        private Smart.WinUI.UserControls.NormalButton normalButton_Stop;
        private Smart.WinUI.UserControls.NormalButton normalButton_Next;
        private Smart.WinUI.UserControls.NormalButton normalButton_Last;
        private System.Windows.Forms.TextBox textBox_Vol;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Cycle;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel1;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Vol;
        private Smart.WinUI.UserControls.UPanel uPanel2;
        private Smart.WinUI.UserControls.NormalButton normalButton1;
        private Smart.WinUI.UserControls.NormalButton normalButton2;
        private Smart.WinUI.UserControls.NormalButton normalButton3;
        private Smart.WinUI.UserControls.NormalButton normalButton4;
        private Smart.WinUI.UserControls.CheckedButton checkedButton_Play;
        private Smart.WinUI.UserControls.UPanel uPanel_CycleList;
        private System.Windows.Forms.Label label_Single;
        private System.Windows.Forms.Label label_Order;
        private System.Windows.Forms.Label label_Random;
        private System.Windows.Forms.Label label_Cycle;
        private System.Windows.Forms.DataGridView dataGridView_File;
        private System.Windows.Forms.Label label_sum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_num;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
