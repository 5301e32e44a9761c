/*
 * Shows the input/output matrix mixer view on a detail page after the base collection view has
 * initialised.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.Containers;
using Smart.Common.Lib;
using Smart.WinUI.Service;
using ZenriLor;


namespace Smart.WinUI.View
{
    /// <summary>
    /// 输入输出MATRIX矩阵管理进入的详细页面
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class MatrixMixerDetailView : BaseCollectionView
    {
        private System.ComponentModel.IContainer components = null;

        public MatrixMixerDetailView()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            // Layout is suspended across base.Init and AddView. ResumeLayout(false) then resumes
            // it without forcing an immediate layout pass.
            this.SuspendLayout();
            base.Init();
            this.AddView(ViewCollection.GetView<MatrixMixerView>());
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Scaling here follows the font, unlike the AEC and AFC slave pages, which use no
        /// automatic scaling.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
