/*
 * Builds the slave-side AFC settings page from a single input AFC mixer view bound to its view
 * data. Init adds the view and assigns its data without calling the base Init or suspending
 * layout. ChangeVersion runs the base logic first and then rebinds fresh data.
 */
using System.Drawing;
using System.ComponentModel;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// AFC设置从机页面
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class AFCMixerDetailSlaveView : Smart.WinUI.View.BaseCollectionView
    {
        private System.ComponentModel.IContainer components = null;

        public AFCMixerDetailSlaveView()
        {
            InitializeComponent();
          
        }

         #region 重载方法
        /// <summary>
        /// 重载初始化数据方法
        /// </summary>
        public override void Init()
        {
            InAFCMixerSlaveView chan_1 = ViewCollection.GetView<InAFCMixerSlaveView>();
            AddView(chan_1);
            chan_1.AFCMixerData = ViewDataService.GetViewData<InAFCMixerViewSlaveData>();
        }
        /// <summary>
        /// 重载更改数据请求版本
        /// </summary>
        public override void ChangeVersion()
        {
            base.ChangeVersion();
            ViewCollection.GetView<InAFCMixerSlaveView>().AFCMixerData = ViewDataService.GetViewData<InAFCMixerViewSlaveData>();
        }
            
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer gives the page a fixed 300 by 200 size with no automatic scaling.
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
    }
}
