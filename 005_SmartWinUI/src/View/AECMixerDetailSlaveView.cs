/*
 * Builds the slave-side AEC settings page from a local and a remote AEC mixer view, each bound to
 * its own view data. Init fetches each view from ViewCollection, adds it to the page and then
 * assigns its data from ViewDataService. ChangeVersion calls the base implementation first and
 * then rebinds fresh data to the views that GetView returns.
 */
using System.ComponentModel;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// AEC设置从机页面
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class AECMixerDetailSlaveView : Smart.WinUI.View.BaseCollectionView
    {
        private System.ComponentModel.IContainer components = null;

        public AECMixerDetailSlaveView()
        {
            InitializeComponent();
          
        }

         #region 重载方法
        /// <summary>
        /// 重载初始化数据方法
        /// </summary>
        public override void Init()
        {
            this.SuspendLayout();           
            // Page layout and pageFlowLayoutPanel updates are held off while both views are added.
            // They are restored in reverse order at the end.
            pageFlowLayoutPanel.IsAllowUpdate = false;

            LocalAECMixerSlaveView localAECMixerSlaveView = ViewCollection.GetView<LocalAECMixerSlaveView>();
            this.AddView(localAECMixerSlaveView);
            localAECMixerSlaveView.LocalAECMixerData = ViewDataService.GetViewData<LocalAECMixerViewSlaveData>();

            RemoteAECMixerSlaveView remote = ViewCollection.GetView<RemoteAECMixerSlaveView>();
            AddView(remote);
            remote.RemoteAECMixerData = ViewDataService.GetViewData <RemoteAECMixerViewSlaveData>();
            
            pageFlowLayoutPanel.IsAllowUpdate = true;
            this.ResumeLayout(false);
        }
        /// <summary>
        /// 重载更改数据请求版本
        /// </summary>
        public override void ChangeVersion()
        {
            base.ChangeVersion();
            ViewCollection.GetView<LocalAECMixerSlaveView>().LocalAECMixerData = ViewDataService.GetViewData<LocalAECMixerViewSlaveData>();
            ViewCollection.GetView<RemoteAECMixerSlaveView>().RemoteAECMixerData = ViewDataService.GetViewData<RemoteAECMixerViewSlaveData>();
        }
            
        #endregion

        /// <summary>
        /// When called with disposing true, this disposes the designer component container and then
        /// lets the base class release the rest.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
    }
}
