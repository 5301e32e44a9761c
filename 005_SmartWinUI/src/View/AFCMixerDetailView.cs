/*
 * Builds a detail page holding one AFC mixer view, taken from the shared view collection and bound
 * to its data from the view data service. ChangeVersion runs the base handler and then rebinds
 * that same view when the device changes.
 */
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    [System.ComponentModel.ToolboxItem(false)]
    public class AFCMixerDetailView : BaseCollectionView
    {
        #region 构造函数

        public AFCMixerDetailView()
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
            #region 设置View的数据
            // The view is added first and then bound. ChangeVersion fetches the same data type
            // into the same property, so the two must match.
            InAFCMixerView AFCMixerview = Service.ViewCollection.GetView<InAFCMixerView>();
            AddView(AFCMixerview);
            AFCMixerview.AFCMixerData = Service.ViewDataService.GetViewData<InAFCMixerViewData>();
            #endregion
        }
        #endregion

        #region 改变会议ID
        /// <summary>
        /// 改变会议ID
        /// </summary>
        public override void ChangeVersion()
        {
            base.ChangeVersion();
            //改变设备时重新设置View中的数据
            Service.ViewCollection.GetView<InAFCMixerView>().AFCMixerData = Service.ViewDataService.GetViewData<InAFCMixerViewData>();
        }
        #endregion

        #region 清理资源
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent in this class never assigns components, so only the base Dispose
            // does any work here.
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "DuckerDetailView";
            this.Size = new System.Drawing.Size(300, 200);
            this.ResumeLayout(false);
        }
        #endregion

        #region 内部变量
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
