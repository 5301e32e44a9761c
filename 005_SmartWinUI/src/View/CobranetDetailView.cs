/*
 * Builds the Cobranet detail page: a receiver view, eight channel mixer views and a transmitter
 * view, added in that order. Views are taken from the shared view collection by name.
 * ChangeLanguage and ChangeVersion look up the channel views by the same names to rewrite their
 * titles and rebind their data. Init suspends both the form's layout and the page panel's layout
 * until every view is added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class CobranetDetailView : BaseCollectionView
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public CobranetDetailView()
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
            PageFlowLayoutPanelSuspendLayout();

            #region 设置View的数据

            // The receiver view is added as fetched; no data, type or container setting is changed
            // here.
            CobranetRecieverView rx_view = Service.ViewCollection.GetView<CobranetRecieverView>("CobranetRecieverView");
            AddView(rx_view );
            List<DAllMixerView> dAllMixer_list = new List<DAllMixerView>();
            // Eight channel views named CDAllMixerView0 to CDAllMixerView7. Each takes data slot i
            // + 16, so channel 0 uses slot 16 and channel 7 uses slot 23. ChangeLanguage and
            // ChangeVersion rebuild the same names, so all three must stay in step.
            for (int i = 0; i < 8; i++)
            {
                DAllMixerView dAllMixer_ = Service.ViewCollection.GetView<DAllMixerView>("CDAllMixerView" + i.ToString());
                dAllMixer_.DAllMixerData = Service.ViewDataService.GetViewData<DAllMixerViewData>(i+16);
                // Each channel view gets no view type, is placed in the detail container and is
                // barred from drag and drop, so it stays fixed on this page.
                dAllMixer_.ViewType = Smart.WinUI.View.ViewType.None;
                dAllMixer_.ContainType = Service.ContainerType.Detail;
                dAllMixer_.IsAllowDrop = false;
                // Titles count from 1, so channel 0 shows its text with 1 and channel 7 with 8.
                dAllMixer_.Title = String.Format(Properties.Resources.DAllMixerView_CText, i + 1);
                dAllMixer_list.Add(dAllMixer_);
            }

            BaseView[] dAllMixerViews = dAllMixer_list.ToArray();
            AddView(dAllMixerViews);

            // All eight channel views are passed together to SelectedBinding under the
            // "MiddleDetail" key.
            Smart.Common.Lib.SelectedBinding.Binding("MiddleDetail", dAllMixer_list.ToArray());

            // The transmitter view gets the same type, container and drop settings as the channel
            // views, but through AllowDrop rather than IsAllowDrop.
            CobranetTransmitterView tx_view = Service.ViewCollection.GetView<CobranetTransmitterView>("CobranetTransmitterView");
            tx_view.ViewType = Smart.WinUI.View.ViewType.None;
            tx_view.AllowDrop = false;
            tx_view.ContainType = Service.ContainerType.Detail;
            tx_view.Refresh();
            AddView(tx_view);
            #endregion

            PageFlowLayoutPanelResumeLayout();
            this.ResumeLayout(false);
            // The transmitter view is refreshed again after both layouts resume, once it has been
            // placed on the panel.
            tx_view.Refresh();

        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            for (int i = 0; i < 8; i++)
            {
                // Only the eight channel titles are rewritten; the receiver and transmitter titles
                // are not touched here.
                Service.ViewCollection.GetView<DAllMixerView>("CDAllMixerView" + i.ToString()).Title = String.Format(Properties.Resources.DAllMixerView_CText, i + 1);
            }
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
            for (int i = 0; i < 8; i++)
            {
                Service.ViewCollection.GetView<DAllMixerView>("CDAllMixerView" + i.ToString()).DAllMixerData = Service.ViewDataService.GetViewData<DAllMixerViewData>(i + 16);
            }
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
