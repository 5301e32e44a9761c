/*
 * Builds the EX digital detail page: a digital output mixer view followed by channel mixer views
 * named DAllMixerView0 upward. The page has eight channel views, or sixteen when the module
 * reports IsDante or IsNewEX. Init, ChangeLanguage and ChangeVersion each test the same flags in
 * the same loop, so they reach the same views while the flags are unchanged. View i is bound to
 * data slot i + 16, the same slots the Cobranet page uses for its own eight views.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Smart.Basic.Configuration;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class DAllMixerDetailView : BaseCollectionView
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public DAllMixerDetailView()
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
            base.Init();

            DigitalOutputMixerView digitaloutput_view = Service.ViewCollection.GetView<DigitalOutputMixerView>();
            AddView(ViewCollection.GetView<DigitalOutputMixerView>());
            // The title comes from resources, and ChangeLanguage sets it again from the same
            // resource.
            digitaloutput_view.Title = Properties.Resources.DigitalOutputMixerView_text;
            #region 设置View的数据
            PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();
            List<DAllMixerView> dAllMixer_list = new List<DAllMixerView>();
            for (int i = 0; i < 16; i++)
            {
                // Without either flag the loop stops at i = 8, giving eight views on slots 16 to
                // 23. With IsDante or IsNewEX it runs to i = 15, giving sixteen views on slots 16
                // to 31.
                if (i >=8 && !(BasicConfig.ModuleConfig.ModuleInfo.IsDante||BasicConfig.ModuleConfig.ModuleInfo.IsNewEX))//Dante
                {
                    break;
                }
                DAllMixerView dAllMixer_ = Service.ViewCollection.GetView<DAllMixerView>("DAllMixerView" + i.ToString());
                dAllMixer_.DAllMixerData = Service.ViewDataService.GetViewData<DAllMixerViewData>(i+16);
                // No view type, the detail container and no drag and drop keep each channel view
                // fixed on this page.
                dAllMixer_.ViewType = Smart.WinUI.View.ViewType.None;
                dAllMixer_.ContainType = Service.ContainerType.Detail;
                dAllMixer_.IsAllowDrop = false;
                // Titles count from 1, so view 0 shows its text with 1.
                dAllMixer_.Title = String.Format(Properties.Resources.DAllMixerView_EText, i + 1);
                dAllMixer_list.Add(dAllMixer_);
            }

            BaseView[] dAllMixerViews = dAllMixer_list.ToArray();
            AddView(dAllMixerViews);

            // Only the channel views are passed to SelectedBinding under the "MiddleDetail" key;
            // the digital output view is not included.
            Smart.Common.Lib.SelectedBinding.Binding("MiddleDetail", dAllMixer_list.ToArray());
            #endregion
            PageFlowLayoutPanelResumeLayout();
            this.ResumeLayout(false);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            for (int i = 0; i < 16; i++)
            {
                if (i >= 8 && !(BasicConfig.ModuleConfig.ModuleInfo.IsDante || BasicConfig.ModuleConfig.ModuleInfo.IsNewEX))//Dante
                {
                    break;
                }
                Service.ViewCollection.GetView<DAllMixerView>("DAllMixerView" + i.ToString()).Title = String.Format(Properties.Resources.DAllMixerView_EText, i + 1);
            }
            // The digital output view's title is reset after the channel titles.
            Service.ViewCollection.GetView<DigitalOutputMixerView>().Title = Properties.Resources.DigitalOutputMixerView_text;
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
            for (int i = 0; i < 16; i++)
            {
                if (i >= 8 && !(BasicConfig.ModuleConfig.ModuleInfo.IsDante || BasicConfig.ModuleConfig.ModuleInfo.IsNewEX))//Dante
                {
                    break;
                }
                Service.ViewCollection.GetView<DAllMixerView>("DAllMixerView" + i.ToString()).DAllMixerData = Service.ViewDataService.GetViewData<DAllMixerViewData>(i + 16);
            }
        }
        #endregion

        /// <summary>
        /// This override adds nothing to the base teardown.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
        }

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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
        #endregion

        #region 内部变量
        private System.ComponentModel.IContainer components;
        #endregion

    }
}
