using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Smart.WinUI.Service;
using Smart.WinUI.Configuration;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Panel with one channel mixer view per digital channel.
    /// </summary>
    [ToolboxItem(false)]
    public class ExI2SDetailView : BaseCollectionView
    {
        /// <summary>
        /// The module's digital channels when the page was made: 16 with IsDante or IsNewEX, else 8 (as
        /// DAllMixerDetailView). The page stays in the view cache when the model changes, so ChangeLanguage and
        /// ChangeVersion rebind the views it made.
        /// </summary>
        private int ChanCount;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ExI2SDetailView()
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
            List<DAllMixerView> dAllMixer_list = new List<DAllMixerView>();
            // As on the EX page, channels 8 to 15 exist only when the module reports IsDante or
            // IsNewEX. View i takes data slot i + 16.
            ChanCount = BasicConfig.ModuleConfig.ModuleInfo.IsDante || BasicConfig.ModuleConfig.ModuleInfo.IsNewEX ? 16 : 8;
            for (int i = 0; i < ChanCount; i++)
            {
                DAllMixerView dAllMixer_ = Service.ViewCollection.GetView<DAllMixerView>("I2SDAllMixerView" + i.ToString());

                dAllMixer_.DAllMixerData = Service.ViewDataService.GetViewData<DAllMixerViewData>(i + 16);
                dAllMixer_.ViewType = Smart.WinUI.View.ViewType.None;
                dAllMixer_.ContainType = Service.ContainerType.Detail;
                dAllMixer_.IsAllowDrop = false;
                // Titles start at 1 and use the I2S resource text.
                dAllMixer_.Title = String.Format(Properties.Resources.DAllMixerView_I2SText, i + 1);
                dAllMixer_list.Add(dAllMixer_);
            }

            BaseView[] dAllMixerViews = dAllMixer_list.ToArray();
            AddView(dAllMixerViews);

            // The channel views are registered for selection under "MiddleDetail".
            Smart.Common.Lib.SelectedBinding.Binding("MiddleDetail", dAllMixer_list.ToArray());

            #endregion
            PageFlowLayoutPanelResumeLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The titles are rebuilt from resources so they follow the current language.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            for (int i = 0; i < ChanCount; i++)
            {
                Service.ViewCollection.GetView<DAllMixerView>("I2SDAllMixerView" + i.ToString()).Title = String.Format(Properties.Resources.DAllMixerView_I2SText, i + 1);
            }
        }

        #endregion

        #region 改变会议ID
        /// <summary>
        /// 改变会议ID
        /// </summary>
        public override void ChangeVersion()
        {
            // The same names and slots as in Init are rebound to the current device's
            // data.
            base.ChangeVersion();
            //改变设备时重新设置View中的数据
            for (int i = 0; i < ChanCount; i++)
            {
                Service.ViewCollection.GetView<DAllMixerView>("I2SDAllMixerView" + i.ToString()).DAllMixerData = Service.ViewDataService.GetViewData<DAllMixerViewData>(i + 16);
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
            // Components are disposed only on an explicit dispose.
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
