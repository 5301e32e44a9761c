/*
 * Builds the gate auto mixer page, which holds one GateAutoMixerView bound to
 * GateAutoMixerViewData. It mirrors the slave page but uses the non-slave view and data types.
 * Init adds and binds the view while the form's layout is suspended. ChangeVersion rebinds the
 * same view after the base handler runs.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class GateAutoMixerDetailView : BaseCollectionView
    {
        #region 构造函数
        /// <summary>
        /// 自动混音控制窗体（142e8设备专用）
        /// </summary>
        public GateAutoMixerDetailView()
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
            GateAutoMixerView GateAutoMixer_View = Service.ViewCollection.GetView<GateAutoMixerView>();
            AddView(GateAutoMixer_View);
            // ChangeVersion writes this property with the same data type, so the two must change
            // together.
            GateAutoMixer_View.GateAutoMixViewData = Service.ViewDataService.GetViewData<GateAutoMixerViewData>();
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
            Service.ViewCollection.GetView<GateAutoMixerView>().GateAutoMixViewData = Service.ViewDataService.GetViewData<GateAutoMixerViewData>();
        }
        #endregion

        #region 清理资源
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so the check is false and only the base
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
            this.SuspendLayout();
            // 
            // pageFlowLayoutPanel
            // 
            this.pageFlowLayoutPanel.IsAutoMargin = true;
            this.pageFlowLayoutPanel.IsHideOutOfRect = false;
            // 
            // GateAutoMixerDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "GateAutoMixerDetailView";
            this.ResumeLayout(false);

        }
        #endregion

        #region 内部变量
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
