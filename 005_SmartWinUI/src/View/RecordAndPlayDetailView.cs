/*
 * Builds a page of up to three views: command, play and record, added in that order. Each view is
 * added only when its SysConfig flag is set. The flags are read once in Init. There is no
 * ChangeVersion override, so this page binds no data to these views.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Smart.WinUI.Service;
using Smart.WinUI.Configuration;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class RecordAndPlayDetailView : BaseCollectionView
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public RecordAndPlayDetailView()
        {
            InitializeComponent();
        }
        #endregion

        #region 初始化窗体
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void Init()
        {
            this.SuspendLayout();
            // The base Init runs inside the suspended layout, before any view is added.
            base.Init();

            // When all three flags are off, this method adds no view.
            if (SmartConfig.SysConfig.IsShowCommand)
            {
                AddView(ViewCollection.GetView<CommandView>());
            }

            if (SmartConfig.SysConfig.IsShowPlay)
            {
                AddView(ViewCollection.GetView<PlayView>());
            }

            if (SmartConfig.SysConfig.IsShowRecord)
            {
                AddView(ViewCollection.GetView<RecordView>());
            }
            this.ResumeLayout(false);
        }
        #endregion

        #region 清理资源
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so it is disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 生成窗体代码
        /// <summary>
        /// 生成窗体代码
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
        #endregion

        #region 内部变量
        private System.ComponentModel.IContainer components;

        #endregion

    }
}
