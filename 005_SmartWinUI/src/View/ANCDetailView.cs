/*
 * Hosts a single ANCView inside the paged flow panel inherited from BaseCollectionView and hands
 * it the shared ANCViewData from ViewDataService, first in Init and again in ChangeVersion.
 */
using Smart.WinUI.Service;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class ANCDetailView : BaseCollectionView
    {
        private IContainer components = null;

        public ANCDetailView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            ANCView ancView = ViewCollection.GetView<ANCView>();

            // The view is added to the panel before its data is assigned; AddView also wires the
            // drag-drop and mouse-down handlers and refreshes the panel status.
            AddView(ancView);
            ancView.AncViewData = ViewDataService.GetViewData<ANCViewData>();
        }
        
        public override void ChangeVersion()
        {
            base.ChangeVersion();

            ViewCollection.GetView<ANCView>().AncViewData = ViewDataService.GetViewData<ANCViewData>();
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
            this.Name = "ANCDetailView";
            this.Size = new System.Drawing.Size(300, 200);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
