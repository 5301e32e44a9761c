/*
 * Builds the voice box manager page, which holds one VoiceBoxManagerView2 bound to the
 * VoiceBoxManagerViewData in slot 0. There is no ChangeVersion override, so the view keeps the
 * data bound in Init.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class VoiceBoxManagerDetailView : BaseCollectionView
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public VoiceBoxManagerDetailView()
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
            VoiceBoxManagerView2 voicebox = Service.ViewCollection.GetView<VoiceBoxManagerView2>();
            AddView(voicebox);
            // The slot is fixed at 0, and the view is added before its data is set.
            voicebox.VoiceBoxViewData = Service.ViewDataService.GetViewData<VoiceBoxManagerViewData>(0);
            #endregion
        }

        #endregion

        #region 清理资源
        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent and disposed here before the base
            // Dispose.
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
