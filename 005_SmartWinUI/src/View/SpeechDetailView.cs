/*
 * Builds the speech page, which holds one SpeechView bound to SpeechViewData from the view data
 * service. Init runs the base Init first, then binds and adds the view. ChangeVersion runs the
 * base handler and rebinds the view to the data the service returns for the current device.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Smart.WinUI.Service;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class SpeechDetailView : BaseCollectionView
    {
        #region 构造函数

        public SpeechDetailView()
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

            #region 设置View的数据

            SpeechView speech_view = Service.ViewCollection.GetView<SpeechView>();
            // Unlike the mixer pages, this page sets the data before the view is added.
            speech_view.SpeechViewData = Service.ViewDataService.GetViewData<SpeechViewData>();
            AddView(speech_view);

            #endregion
        }
        #endregion

        #region 改变会议ID
        /// <summary>
        /// 改变会议ID
        /// </summary>
        public override void ChangeVersion()
        {
            // The view is looked up again in the collection by type; Init keeps nothing in a
            // field.
            base.ChangeVersion();
            //改变设备时重新设置View中的数据
            Service.ViewCollection.GetView<SpeechView>().SpeechViewData = Service.ViewDataService.GetViewData<SpeechViewData>();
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

        #region 内部变量
        private System.ComponentModel.IContainer components;

        #endregion
    }
}
