/*
 * Shows one DuckerView in the inherited paged flow panel, binds it to the DuckerViewData from
 * ViewDataService, and binds it again on ChangeVersion.
 */
using Smart.WinUI.Lib;
using Smart.WinUI.Service;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class DuckerDetailView : BaseCollectionView
    {
        private IContainer components = null;

        public DuckerDetailView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            SuspendLayout();
            DuckerView duckerView = ViewCollection.GetView<DuckerView>();
           
            AddView(duckerView);
            // The data is assigned only after AddView has placed and wired the view.
            duckerView.DuckViewData = ViewDataService.GetViewData<DuckerViewData>();

            // Init also clears both ClipboardOperate flags, so copy and paste are turned off once
            // this view is set up.
            ClipboardOperate.CanCopy = false;
            ClipboardOperate.CanPaste = false;
            ResumeLayout(false);
        }

        public override void ChangeVersion()
        {
            base.ChangeVersion();

            // base.ChangeVersion resolves to the empty BaseCollectionView version, so this line
            // does the whole rebind.
            ViewCollection.GetView<DuckerView>().DuckViewData = ViewDataService.GetViewData<DuckerViewData>();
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
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "DuckerDetailView";
            this.Size = new System.Drawing.Size(300, 200);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
