#pragma warning disable 1591

namespace Smart.WinUI.UserControls.Diagram
{
    partial class VoiceBoxForPEQ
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoiceBoxForPEQ));
            this.panel1 = new Smart.WinUI.UserControls.UPanel();
            this.checkedButton_EQByPassAll = new Smart.WinUI.UserControls.CheckedButton();
            this.filterSimpleControl_Filter7 = new Smart.WinUI.UserControls.Component.FilterSimpleControl();
            this.filterSimpleControl_Filter6 = new Smart.WinUI.UserControls.Component.FilterSimpleControl();
            this.filterSimpleControl_Filter5 = new Smart.WinUI.UserControls.Component.FilterSimpleControl();
            this.filterSimpleControl_Filter4 = new Smart.WinUI.UserControls.Component.FilterSimpleControl();
            this.filterSimpleControl_Filter3 = new Smart.WinUI.UserControls.Component.FilterSimpleControl();
            this.filterSimpleControl_Filter2 = new Smart.WinUI.UserControls.Component.FilterSimpleControl();
            this.filterSimpleControl_Filter1 = new Smart.WinUI.UserControls.Component.FilterSimpleControl();
            this.filterSimpleControl_Filter0 = new Smart.WinUI.UserControls.Component.FilterSimpleControl();
            this.xoverPeqDiagram = new Smart.WinUI.UserControls.XoverPeqDiagram();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.filterSimpleControl_Filter7);
            this.panel1.Controls.Add(this.checkedButton_EQByPassAll);
            this.panel1.Controls.Add(this.filterSimpleControl_Filter6);
            this.panel1.Controls.Add(this.filterSimpleControl_Filter5);
            this.panel1.Controls.Add(this.filterSimpleControl_Filter4);
            this.panel1.Controls.Add(this.filterSimpleControl_Filter3);
            this.panel1.Controls.Add(this.filterSimpleControl_Filter2);
            this.panel1.Controls.Add(this.filterSimpleControl_Filter1);
            this.panel1.Controls.Add(this.filterSimpleControl_Filter0);
            this.panel1.Location = new System.Drawing.Point(30, 127);
            this.panel1.Name = "panel1";
            this.panel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.panel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(47)))));
            this.panel1.PenWidth = 2F;
            this.panel1.Size = new System.Drawing.Size(719, 125);
            this.panel1.TabIndex = 5;
            // 
            // checkedButton_EQByPassAll
            // 
            this.checkedButton_EQByPassAll.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_EQByPassAll.Checked = false;
            this.checkedButton_EQByPassAll.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ByPass_On;
            this.checkedButton_EQByPassAll.CheckText = null;
            this.checkedButton_EQByPassAll.ControlID = ((ushort)(0));
            this.checkedButton_EQByPassAll.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_EQByPassAll.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkedButton_EQByPassAll.ForeColor = System.Drawing.Color.White;
            this.checkedButton_EQByPassAll.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_EQByPassAll.IsAutoSpiltStretchGB = true;
            this.checkedButton_EQByPassAll.IsExternalPaint = false;
            this.checkedButton_EQByPassAll.IsSetp = false;
            this.checkedButton_EQByPassAll.LinkControlID = ((ushort)(0));
            this.checkedButton_EQByPassAll.Location = new System.Drawing.Point(631, 15);
            this.checkedButton_EQByPassAll.MyText = "EQ直通";
            this.checkedButton_EQByPassAll.Name = "checkedButton_EQByPassAll";
            this.checkedButton_EQByPassAll.Size = new System.Drawing.Size(70, 22);
            this.checkedButton_EQByPassAll.TabIndex = 1;
            this.checkedButton_EQByPassAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_EQByPassAll.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_EQByPassAll.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_MatrixMixer_Off;
            this.checkedButton_EQByPassAll.UnCheckText = null;
            this.checkedButton_EQByPassAll.UnEnablePic = null;
            // 
            // filterSimpleControl_Filter7
            // 
            this.filterSimpleControl_Filter7.BackColor = System.Drawing.Color.Transparent;
            this.filterSimpleControl_Filter7.ByPassButtonText = "段8直通";
            this.filterSimpleControl_Filter7.ControlID = ((ushort)(0));
            this.filterSimpleControl_Filter7.FilterParam = null;
            this.filterSimpleControl_Filter7.FocusBorderColor = System.Drawing.Color.Black;
            this.filterSimpleControl_Filter7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filterSimpleControl_Filter7.ForeColor = System.Drawing.Color.White;
            this.filterSimpleControl_Filter7.IsExternalPaint = false;
            this.filterSimpleControl_Filter7.IsSetp = false;
            this.filterSimpleControl_Filter7.LinkControlID = ((ushort)(0));
            this.filterSimpleControl_Filter7.Location = new System.Drawing.Point(555, 6);
            this.filterSimpleControl_Filter7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterSimpleControl_Filter7.MyText = Smart.WinUI.Properties.Resources.MainText5;
            this.filterSimpleControl_Filter7.Name = "filterSimpleControl_Filter7";
            this.filterSimpleControl_Filter7.Size = new System.Drawing.Size(60, 110);
            this.filterSimpleControl_Filter7.TabIndex = 7;
            // 
            // filterSimpleControl_Filter6
            // 
            this.filterSimpleControl_Filter6.BackColor = System.Drawing.Color.Transparent;
            this.filterSimpleControl_Filter6.ByPassButtonText = "段7直通";
            this.filterSimpleControl_Filter6.ControlID = ((ushort)(0));
            this.filterSimpleControl_Filter6.FilterParam = null;
            this.filterSimpleControl_Filter6.FocusBorderColor = System.Drawing.Color.Black;
            this.filterSimpleControl_Filter6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filterSimpleControl_Filter6.ForeColor = System.Drawing.Color.White;
            this.filterSimpleControl_Filter6.IsExternalPaint = false;
            this.filterSimpleControl_Filter6.IsReadOny = false;
            this.filterSimpleControl_Filter6.IsSetp = false;
            this.filterSimpleControl_Filter6.LinkControlID = ((ushort)(0));
            this.filterSimpleControl_Filter6.Location = new System.Drawing.Point(477, 6);
            this.filterSimpleControl_Filter6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterSimpleControl_Filter6.MyText = Smart.WinUI.Properties.Resources.MainText5;
            this.filterSimpleControl_Filter6.Name = "filterSimpleControl_Filter6";
            this.filterSimpleControl_Filter6.Size = new System.Drawing.Size(65, 110);
            this.filterSimpleControl_Filter6.TabIndex = 6;
            this.filterSimpleControl_Filter6.Tag = "filterSimpleControl_Filter6";
            // 
            // filterSimpleControl_Filter5
            // 
            this.filterSimpleControl_Filter5.BackColor = System.Drawing.Color.Transparent;
            this.filterSimpleControl_Filter5.ByPassButtonText = "段6直通";
            this.filterSimpleControl_Filter5.ControlID = ((ushort)(0));
            this.filterSimpleControl_Filter5.FilterParam = null;
            this.filterSimpleControl_Filter5.FocusBorderColor = System.Drawing.Color.Black;
            this.filterSimpleControl_Filter5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filterSimpleControl_Filter5.ForeColor = System.Drawing.Color.White;
            this.filterSimpleControl_Filter5.IsExternalPaint = false;
            this.filterSimpleControl_Filter5.IsReadOny = false;
            this.filterSimpleControl_Filter5.IsSetp = false;
            this.filterSimpleControl_Filter5.LinkControlID = ((ushort)(0));
            this.filterSimpleControl_Filter5.Location = new System.Drawing.Point(399, 6);
            this.filterSimpleControl_Filter5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterSimpleControl_Filter5.MyText = Smart.WinUI.Properties.Resources.MainText5;
            this.filterSimpleControl_Filter5.Name = "filterSimpleControl_Filter5";
            this.filterSimpleControl_Filter5.Size = new System.Drawing.Size(65, 110);
            this.filterSimpleControl_Filter5.TabIndex = 5;
            this.filterSimpleControl_Filter5.Tag = "filterSimpleControl_Filter5";
            // 
            // filterSimpleControl_Filter4
            // 
            this.filterSimpleControl_Filter4.BackColor = System.Drawing.Color.Transparent;
            this.filterSimpleControl_Filter4.ByPassButtonText = "段5直通";
            this.filterSimpleControl_Filter4.ControlID = ((ushort)(0));
            this.filterSimpleControl_Filter4.FilterParam = null;
            this.filterSimpleControl_Filter4.FocusBorderColor = System.Drawing.Color.Black;
            this.filterSimpleControl_Filter4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filterSimpleControl_Filter4.ForeColor = System.Drawing.Color.White;
            this.filterSimpleControl_Filter4.IsExternalPaint = false;
            this.filterSimpleControl_Filter4.IsReadOny = false;
            this.filterSimpleControl_Filter4.IsSetp = false;
            this.filterSimpleControl_Filter4.LinkControlID = ((ushort)(0));
            this.filterSimpleControl_Filter4.Location = new System.Drawing.Point(321, 6);
            this.filterSimpleControl_Filter4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterSimpleControl_Filter4.MyText = Smart.WinUI.Properties.Resources.MainText5;
            this.filterSimpleControl_Filter4.Name = "filterSimpleControl_Filter4";
            this.filterSimpleControl_Filter4.Size = new System.Drawing.Size(65, 110);
            this.filterSimpleControl_Filter4.TabIndex = 4;
            this.filterSimpleControl_Filter4.Tag = "filterSimpleControl_Filter4";
            // 
            // filterSimpleControl_Filter3
            // 
            this.filterSimpleControl_Filter3.BackColor = System.Drawing.Color.Transparent;
            this.filterSimpleControl_Filter3.ByPassButtonText = "段4直通";
            this.filterSimpleControl_Filter3.ControlID = ((ushort)(0));
            this.filterSimpleControl_Filter3.FilterParam = null;
            this.filterSimpleControl_Filter3.FocusBorderColor = System.Drawing.Color.Black;
            this.filterSimpleControl_Filter3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filterSimpleControl_Filter3.ForeColor = System.Drawing.Color.White;
            this.filterSimpleControl_Filter3.IsExternalPaint = false;
            this.filterSimpleControl_Filter3.IsReadOny = false;
            this.filterSimpleControl_Filter3.IsSetp = false;
            this.filterSimpleControl_Filter3.LinkControlID = ((ushort)(0));
            this.filterSimpleControl_Filter3.Location = new System.Drawing.Point(243, 6);
            this.filterSimpleControl_Filter3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterSimpleControl_Filter3.MyText = Smart.WinUI.Properties.Resources.MainText5;
            this.filterSimpleControl_Filter3.Name = "filterSimpleControl_Filter3";
            this.filterSimpleControl_Filter3.Size = new System.Drawing.Size(65, 110);
            this.filterSimpleControl_Filter3.TabIndex = 3;
            this.filterSimpleControl_Filter3.Tag = "filterSimpleControl_Filter3";
            // 
            // filterSimpleControl_Filter2
            // 
            this.filterSimpleControl_Filter2.BackColor = System.Drawing.Color.Transparent;
            this.filterSimpleControl_Filter2.ByPassButtonText = "段3直通";
            this.filterSimpleControl_Filter2.ControlID = ((ushort)(0));
            this.filterSimpleControl_Filter2.FilterParam = null;
            this.filterSimpleControl_Filter2.FocusBorderColor = System.Drawing.Color.Black;
            this.filterSimpleControl_Filter2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filterSimpleControl_Filter2.ForeColor = System.Drawing.Color.White;
            this.filterSimpleControl_Filter2.IsExternalPaint = false;
            this.filterSimpleControl_Filter2.IsReadOny = false;
            this.filterSimpleControl_Filter2.IsSetp = false;
            this.filterSimpleControl_Filter2.LinkControlID = ((ushort)(0));
            this.filterSimpleControl_Filter2.Location = new System.Drawing.Point(165, 6);
            this.filterSimpleControl_Filter2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterSimpleControl_Filter2.MyText = Smart.WinUI.Properties.Resources.MainText5;
            this.filterSimpleControl_Filter2.Name = "filterSimpleControl_Filter2";
            this.filterSimpleControl_Filter2.Size = new System.Drawing.Size(65, 110);
            this.filterSimpleControl_Filter2.TabIndex = 2;
            this.filterSimpleControl_Filter2.Tag = "filterSimpleControl_Filter2";
            // 
            // filterSimpleControl_Filter1
            // 
            this.filterSimpleControl_Filter1.BackColor = System.Drawing.Color.Transparent;
            this.filterSimpleControl_Filter1.ByPassButtonText = "段2直通";
            this.filterSimpleControl_Filter1.ControlID = ((ushort)(0));
            this.filterSimpleControl_Filter1.FilterParam = null;
            this.filterSimpleControl_Filter1.FocusBorderColor = System.Drawing.Color.Black;
            this.filterSimpleControl_Filter1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filterSimpleControl_Filter1.ForeColor = System.Drawing.Color.White;
            this.filterSimpleControl_Filter1.IsExternalPaint = false;
            this.filterSimpleControl_Filter1.IsReadOny = false;
            this.filterSimpleControl_Filter1.IsSetp = false;
            this.filterSimpleControl_Filter1.LinkControlID = ((ushort)(0));
            this.filterSimpleControl_Filter1.Location = new System.Drawing.Point(87, 6);
            this.filterSimpleControl_Filter1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterSimpleControl_Filter1.MyText = Smart.WinUI.Properties.Resources.MainText5;
            this.filterSimpleControl_Filter1.Name = "filterSimpleControl_Filter1";
            this.filterSimpleControl_Filter1.Size = new System.Drawing.Size(65, 110);
            this.filterSimpleControl_Filter1.TabIndex = 1;
            this.filterSimpleControl_Filter1.Tag = "filterSimpleControl_Filter1";
            // 
            // filterSimpleControl_Filter0
            // 
            this.filterSimpleControl_Filter0.BackColor = System.Drawing.Color.Transparent;
            this.filterSimpleControl_Filter0.ByPassButtonText = "段1直通";
            this.filterSimpleControl_Filter0.ControlID = ((ushort)(0));
            this.filterSimpleControl_Filter0.FilterParam = null;
            this.filterSimpleControl_Filter0.FocusBorderColor = System.Drawing.Color.Black;
            this.filterSimpleControl_Filter0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.filterSimpleControl_Filter0.ForeColor = System.Drawing.Color.White;
            this.filterSimpleControl_Filter0.IsExternalPaint = false;
            this.filterSimpleControl_Filter0.IsReadOny = false;
            this.filterSimpleControl_Filter0.IsSetp = false;
            this.filterSimpleControl_Filter0.LinkControlID = ((ushort)(0));
            this.filterSimpleControl_Filter0.Location = new System.Drawing.Point(9, 6);
            this.filterSimpleControl_Filter0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterSimpleControl_Filter0.MyText = Smart.WinUI.Properties.Resources.MainText5;
            this.filterSimpleControl_Filter0.Name = "filterSimpleControl_Filter0";
            this.filterSimpleControl_Filter0.Size = new System.Drawing.Size(65, 110);
            this.filterSimpleControl_Filter0.TabIndex = 0;
            this.filterSimpleControl_Filter0.Tag = "filterSimpleControl_Filter0";
            // 
            // xoverPeqDiagram
            // 
            this.xoverPeqDiagram.BackColor = System.Drawing.Color.Transparent;
            this.xoverPeqDiagram.BypassAll = true;
            this.xoverPeqDiagram.CurrentEQIndex = 0;
            this.xoverPeqDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.xoverPeqDiagram.ForeColor = System.Drawing.Color.White;
            this.xoverPeqDiagram.GridBackColor = System.Drawing.Color.LightSteelBlue;
            this.xoverPeqDiagram.GridBackImage = ((System.Drawing.Image)(resources.GetObject("xoverPeqDiagram.GridBackImage")));
            this.xoverPeqDiagram.GridColor = System.Drawing.Color.Green;
            this.xoverPeqDiagram.GridNotMarkWidth = 0;
            this.xoverPeqDiagram.GridPadding = new System.Windows.Forms.Padding(1, 5, 2, 1);
            this.xoverPeqDiagram.IsHaveHighXover = true;
            this.xoverPeqDiagram.IsHaveLowXover = true;
            this.xoverPeqDiagram.LineColor = System.Drawing.Color.White;
            this.xoverPeqDiagram.Location = new System.Drawing.Point(3, 3);
            this.xoverPeqDiagram.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.xoverPeqDiagram.MarkAround = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.xoverPeqDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 0, 0, 20);
            this.xoverPeqDiagram.MaxFre = 32000;
            this.xoverPeqDiagram.Name = "xoverPeqDiagram";
            this.xoverPeqDiagram.PeqParam = null;
            this.xoverPeqDiagram.SegmentNumber = 3;
            this.xoverPeqDiagram.Size = new System.Drawing.Size(747, 120);
            this.xoverPeqDiagram.TabIndex = 6;
            this.xoverPeqDiagram.XoverParam = null;
            // 
            // VoiceBoxForPEQ
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(68)))), ((int)(((byte)(75)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xoverPeqDiagram);
            this.Name = "VoiceBoxForPEQ";
            this.Size = new System.Drawing.Size(752, 253);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Component.FilterDetailControl fdc;
        private Basic.DspParams.Equalizer_P peqParam;
        private UPanel panel1;
        private Component.FilterSimpleControl filterSimpleControl_Filter7;
        private CheckedButton checkedButton_EQByPassAll;
        private Component.FilterSimpleControl filterSimpleControl_Filter6;
        private Component.FilterSimpleControl filterSimpleControl_Filter5;
        private Component.FilterSimpleControl filterSimpleControl_Filter4;
        private Component.FilterSimpleControl filterSimpleControl_Filter3;
        private Component.FilterSimpleControl filterSimpleControl_Filter2;
        private Component.FilterSimpleControl filterSimpleControl_Filter1;
        private Component.FilterSimpleControl filterSimpleControl_Filter0;
        private XoverPeqDiagram xoverPeqDiagram;
    }
}

#pragma warning restore 1591
