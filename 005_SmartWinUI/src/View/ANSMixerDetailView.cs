/*
 * Builds a detail page holding one ANS mixer view, taken from the shared view collection and bound
 * to InANSMixerViewData from the view data service. Init adds and binds it once. ChangeVersion
 * runs the base handler and then rebinds the same view to the data the service now returns.
 * Dispose releases the components container that InitializeComponent creates.
 */
using System.Windows.Forms;

using Smart.WinUI.Service;
using static ZenriLor.Protocal;
using Smart.Basic;
using Smart.WinUI.Configuration;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 功能:ANS、AEC窗体
    /// </summary>
    public class ANSMixerDetailView : BaseCollectionView
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ANSMixerDetailView()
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

            InANSMixerView ansMixerview = Service.ViewCollection.GetView<InANSMixerView>();
            AddView(ansMixerview);
            // ChangeVersion sets this same property with the same data type, so the two must be
            // changed together.
            ansMixerview.ANSMixerViewData = Service.ViewDataService.GetViewData<InANSMixerViewData>();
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
            Service.ViewCollection.GetView<InANSMixerView>().ANSMixerViewData = Service.ViewDataService.GetViewData<InANSMixerViewData>();
        }
        #endregion

        #region 清理资源
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is set in InitializeComponent, so it is disposed here before the base
            // Dispose runs.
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
