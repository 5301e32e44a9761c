/*
 * Puts one AutoMixerView into the inherited paged flow panel and binds it to the AutoMixerViewData
 * from ViewDataService, then binds it again when ChangeVersion runs.
 */
using Smart.WinUI.Service;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class AutoMixerDetailView : BaseCollectionView
    {
        private IContainer components = null;

        public AutoMixerDetailView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // Layout is suspended while the view is added; ResumeLayout(false) restores it without
            // forcing an immediate layout pass.
            SuspendLayout();
            AutoMixerView autoMixerView = ViewCollection.GetView<AutoMixerView>();

            AddView(autoMixerView);
            autoMixerView.AutoMixViewData = ViewDataService.GetViewData<AutoMixerViewData>();

            ResumeLayout(false);
        }

        public override void ChangeVersion()
        {
            base.ChangeVersion();

            ViewCollection.GetView<AutoMixerView>().AutoMixViewData = ViewDataService.GetViewData<AutoMixerViewData>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// This runs after the base constructor has created pageFlowLayoutPanel, so the panel's
        /// margin and hide flags can be set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.pageFlowLayoutPanel.IsAutoMargin = true;
            this.pageFlowLayoutPanel.IsHideOutOfRect = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "AutoMixerDetailView";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
