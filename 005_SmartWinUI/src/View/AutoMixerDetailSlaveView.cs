/*
 * Builds a detail page holding the slave auto mixer view, bound to AutoMixerViewSlaveData from the
 * view data service. Init adds and binds it while the form's layout is suspended. ChangeVersion
 * rebinds the same view after the base handler runs. InitializeComponent sets the page panel to
 * use automatic margins and not to hide views outside its area.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.View
{   
    [ToolboxItem(false)]
    public class AutoMixerDetailSlaveView : BaseCollectionView
    {
        #region 构造函数
        /// <summary>
        /// 自动混音控制窗体（142e8设备专用）
        /// </summary>
        public AutoMixerDetailSlaveView()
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

            #region 设置View的数据
            AutoMixerSlaveView AutoMixSlave_View = Service.ViewCollection.GetView<AutoMixerSlaveView>();
            AddView(AutoMixSlave_View);
            // Both this line and ChangeVersion write the same property, so the data type here and
            // in ChangeVersion must stay the same.
            AutoMixSlave_View.AutoMixViewData = Service.ViewDataService.GetViewData<AutoMixerViewSlaveData>();
            #endregion

            this.ResumeLayout(false);
        }
        #endregion

        #region 改变Mic通道序号
        /// <summary>
        /// 改变Mic通道序号
        /// </summary>
        public override void ChangeVersion()
        {
            base.ChangeVersion();
            //改变设备时重新设置View中的数据
            Service.ViewCollection.GetView<AutoMixerSlaveView>().AutoMixViewData = Service.ViewDataService.GetViewData<AutoMixerViewSlaveData>();
        }
        #endregion

        #region 清理资源
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // This class's InitializeComponent never assigns components, so the check is false and
            // only the base Dispose runs.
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
            this.SuspendLayout();
            // 
            // pageFlowLayoutPanel
            // 
            this.pageFlowLayoutPanel.IsAutoMargin = true;
            this.pageFlowLayoutPanel.IsHideOutOfRect = false;
            // 
            // AutoMixerDetailSlaveView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "AutoMixerDetailSlaveView";
            this.ResumeLayout(false);

        }
        #endregion

        #region 内部变量
        private System.ComponentModel.IContainer components;

        #endregion

    }
}
