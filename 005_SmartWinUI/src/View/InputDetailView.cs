/*
 * Shows the processing views for one input channel: source, expander, an EQ view, compressor and
 * AGC. Init rebuilds the set, choosing the GEQ view for topology types 0 and 13 and EQView
 * otherwise. It binds the set for selection under the InputDetail key, then loads each view's data
 * for the current channel. Setting ChanNumber to a different value reloads that data, and Insert
 * moves a view by the GroupID that ChanNumberChanged assigned.
 */
#region Using directives

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI;
using Smart.WinUI.Service;
using System.Linq;
using Smart.Basic.Configuration;

#endregion

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class InputDetailView : BaseCollectionView, IChanDetailView
    {
        /// <summary>
        /// Starts at 0, so the first Init loads channel 0's data.
        /// </summary>
        private int chanNumber;
        private IContainer components;
        private List<BaseView> viewList = new List<BaseView>();

        public InputDetailView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            this.SuspendLayout();
            // The previous views are unbound, and their ViewCollection.ViewDicData entries, keyed
            // by each view's ToString(), are removed before the new set is fetched.
            SelectedBinding.UnBinding("InputDetail", viewList.ToArray());
            for (int i = 0; i < viewList.Count; i++)
            {
                ViewCollection.ViewDicData.Remove(viewList[i].ToString());
            }
            viewList = new List<BaseView>() { Service.ViewCollection.GetView<InputSourceView>(), Service.ViewCollection.GetView<ExpanderView>() };
            // The same topology test is repeated in ChanNumberChanged, so both places must agree
            // on which EQ view exists.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 0 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 13)
            {
                viewList.Add(Service.ViewCollection.GetView<GEQView>());
            }
            else
            {
                viewList.Add(Service.ViewCollection.GetView<EQView>());
            }
            viewList.Add(Service.ViewCollection.GetView<CompressView>());
            viewList.Add(Service.ViewCollection.GetView<AGCView>());

            AddView(viewList.ToArray());
            SelectedBinding.Binding("InputDetail", viewList.ToArray());
            // Called directly because the setter skips unchanged values, and the newly fetched
            // views still need their data.
            ChanNumberChanged();
            this.ResumeLayout(false);
        }

        #region IChanDetailView Members
        public int ChanNumber
        {
            get
            {
                return chanNumber;
            }
            set
            {
                // An equal value is ignored, so reassigning the current channel does not reload
                // anything.
                if (chanNumber != value)
                {
                    chanNumber = value;
                    ChanNumberChanged();
                }
            }
        }

        /// <summary>
        /// Assigns fixed GroupIDs that Insert relies on: source 0, expander 1, EQ 2, compressor 3,
        /// AGC 4. Each view's data is fetched by ChanNumber; the GEQ view is the only one whose
        /// ViewType is left unset.
        /// </summary>
        private void ChanNumberChanged()
        {
            InputSourceView inputSourceView = Service.ViewCollection.GetView<InputSourceView>();
            inputSourceView.GroupID = 0;
            inputSourceView.ViewType = ViewType.InputSource;
            inputSourceView.InputSViewData = Service.ViewDataService.GetViewData<InputSourceViewData>(this.ChanNumber);

            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 0 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 13)
            {
                GEQView eqView = Service.ViewCollection.GetView<GEQView>();
                eqView.IsChangeAll = true;
                eqView.GroupID = 2;
                eqView.GEQData = Service.ViewDataService.GetViewData<GEQViewData>(this.ChanNumber);
            }
            else
            {
                EQView eqView = Service.ViewCollection.GetView<EQView>();
                eqView.IsChangeAll = true;
                eqView.GroupID = 2;
                eqView.ViewType = ViewType.InputSource;
                eqView.EQViewData = Service.ViewDataService.GetViewData<EQViewData>(this.ChanNumber);
            }
            ExpanderView expanderView = Service.ViewCollection.GetView<ExpanderView>();
            expanderView.GroupID = 1;
            expanderView.ViewType = ViewType.InputSource;
            expanderView.ExpViewData = Service.ViewDataService.GetViewData<ExpanderViewData>(this.ChanNumber);
            CompressView compView = Service.ViewCollection.GetView<CompressView>();
            compView.GroupID = 3;
            compView.ViewType = ViewType.InputSource;
            compView.CompViewData = Service.ViewDataService.GetViewData<CompressViewData>(this.ChanNumber);
            AGCView agcView = Service.ViewCollection.GetView<AGCView>();
            agcView.GroupID = 4;
            agcView.ViewType = ViewType.InputSource;
            agcView.AgcViewData = Service.ViewDataService.GetViewData<AGCViewData>(this.ChanNumber);
        }

        /// <summary>
        /// Does nothing when no view in the current set has the given GroupID.
        /// </summary>
        public void Insert(int atGroupID, int groupID)
        {
            BaseView view = viewList.Find(input => input.GroupID == groupID);
            if (view != null)
            {
                InsertView(atGroupID, view);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "InputDetailView";
            this.Size = new Size(300, 200);
            this.ResumeLayout(false);
        }
    }
}
