/*
 * Builds the slave gate auto mixer page, which holds one GateAutoMixerSlaveView bound to
 * GateAutoMixerViewSlaveData from the view data service. Init adds and binds the view while the
 * form's layout is suspended. ChangeVersion runs the base handler and then rebinds the same view
 * to the data the service returns for the current device. InitializeComponent turns on the page
 * panel's automatic margins.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 功能:会议矩阵界面从机部分
    /// </summary>
    [ToolboxItem(false)]
    public class GateAutoMixerDetailSlaveView : BaseCollectionView
    {
        #region 构造函数

        public GateAutoMixerDetailSlaveView()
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
            GateAutoMixerSlaveView GateAutoMixer_View = Service.ViewCollection.GetView<GateAutoMixerSlaveView>();
            AddView(GateAutoMixer_View);
            // This line and ChangeVersion both write GateAutoMixViewData on the same view, so the
            // data type here must match the one in ChangeVersion.
            GateAutoMixer_View.GateAutoMixViewData = Service.ViewDataService.GetViewData<GateAutoMixerViewSlaveData>();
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
            Service.ViewCollection.GetView<GateAutoMixerSlaveView>().GateAutoMixViewData = Service.ViewDataService.GetViewData<GateAutoMixerViewSlaveData>();
        }

        #endregion

        #region 清理资源

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 生成窗体代码

        /// <summary>
        /// InitializeComponent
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
            // GateAutoMixerDetailSlaveView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "GateAutoMixerDetailSlaveView";
            this.ResumeLayout(false);

        }
        #endregion

        #region 内部变量

        private System.ComponentModel.IContainer components;

        #endregion
    }
}
