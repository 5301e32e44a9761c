/*
 * Builds a detail page showing a local and a remote AEC mixer view. Each view is taken from the
 * shared view collection and bound to its data from the view data service. Init adds and binds
 * both views while the form's layout and the page panel's updates are held off, then restores
 * them. ChangeVersion rebinds the same two views to whatever data the service returns for the
 * current device. Dispose releases the components container that InitializeComponent creates.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class AECMixerDetailView : BaseCollectionView
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public AECMixerDetailView()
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
            // Panel updates stay off until both views are added and bound, and are switched back
            // on before the form's layout resumes.
            pageFlowLayoutPanel.IsAllowUpdate = false;
            #region 设置View的数据
            LocalAECMixerView AECMixerview = Service.ViewCollection.GetView<LocalAECMixerView>();
            // Each view is added first and given its data afterwards. ChangeVersion sets the same
            // property, so both places must fetch the same data type.
            AddView(AECMixerview);
            AECMixerview.LocalAECMixerData = Service.ViewDataService.GetViewData<LocalAECMixerViewData>();

            RemoteAECMixerView AECMixer_RView = Service.ViewCollection.GetView<RemoteAECMixerView>();
            AddView(AECMixer_RView);
            AECMixer_RView.RemoteAECMixerData = Service.ViewDataService.GetViewData<RemoteAECMixerViewData>();
            #endregion
            pageFlowLayoutPanel.IsAllowUpdate = true;
            this.ResumeLayout(false);
        }
        #endregion

        #region 改变Remote通道序号

        /// <summary>
        /// 改变Remote通道序号
        /// </summary>
        public override void ChangeVersion()
        {
            // The base handler runs before the two views are rebound.
            base.ChangeVersion();
            //改变设备时重新设置View中的数据
            Service.ViewCollection.GetView<LocalAECMixerView>().LocalAECMixerData = Service.ViewDataService.GetViewData<LocalAECMixerViewData>();
            Service.ViewCollection.GetView<RemoteAECMixerView>().RemoteAECMixerData = Service.ViewDataService.GetViewData<RemoteAECMixerViewData>();
        }
        #endregion

        #region 清理资源
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
        #endregion

        #region 内部变量
        private System.ComponentModel.IContainer components;

        #endregion

    }
}
