/*
 * Shows one PhoneView in the inherited paged flow panel without binding any view data to it.
 */
using Smart.WinUI.Service;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class TelDetailView : BaseCollectionView
    {
        private IContainer components = null;

        public TelDetailView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            SuspendLayout();
            // base.Init runs before the phone view is added; ChangeVersion is not overridden, so
            // the empty base version applies.
            base.Init();
            PhoneView phoneView = ViewCollection.GetView<PhoneView>();
            AddView(phoneView);
            ResumeLayout(false);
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
        #endregion
    }
}
