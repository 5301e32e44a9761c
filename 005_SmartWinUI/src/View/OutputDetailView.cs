/*
 * Shows the processing blocks of one output channel: a mixer, a voice box manager chosen by
 * TopoType, a limiter and, for most topologies, a sensitivity view. Init builds that list once,
 * adds it to the panel and registers it with SelectedBinding. ChanNumberChanged then loads each
 * block's view data for the current ChanNumber, so switching channels reuses the same view objects
 * with different data.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class OutputDetailView : BaseCollectionView,IChanDetailView
    {
        /// <summary>
        /// Views this pane shows, in display order; Init replaces the list and Insert searches it
        /// by GroupID.
        /// </summary>
        private List<BaseView> viewList = new List<BaseView>();

        private int chanNumber;

        private System.ComponentModel.IContainer components;

        public OutputDetailView()
            : base()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Adds and binds the views, then loads data for the current channel, which is 0 until
        /// ChanNumber is set.
        /// </summary>
        public override void Init()
        {
            this.SuspendLayout();
            this.viewList = new List<BaseView>() { ViewCollection.GetView<AllMixerView>() };


            // TopoType 2 uses VoiceBoxManagerView3, 20 uses VoiceBoxManagerView1, and any other
            // value VoiceBoxManagerView2.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)
            {
                this.viewList.Add(ViewCollection.GetView<Smart.WinUI.View.VoiceBoxManagerView3>());
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 20)
            {
                this.viewList.Add(ViewCollection.GetView<Smart.WinUI.View.VoiceBoxManagerView1>());
            }
            else
            {
                this.viewList.Add(ViewCollection.GetView<Smart.WinUI.View.VoiceBoxManagerView2>());
            }

            this.viewList.Add(ViewCollection.GetView<LimiterNewView>());
            // The sensitivity view is left out for TopoType 6, 8, 14, 15, 18, 19 and 20.
            if (BasicConfig.ModuleInfo.TopoType != 6 &&
                BasicConfig.ModuleInfo.TopoType != 18 &&
                BasicConfig.ModuleInfo.TopoType != 19 &&
                BasicConfig.ModuleConfig.ModuleInfo.TopoType != 15 &&
                BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14 &&
                BasicConfig.ModuleConfig.ModuleInfo.TopoType != 8 &&
                BasicConfig.ModuleConfig.ModuleInfo.TopoType != 20)
            {
                this.viewList.Add(ViewCollection.GetView<OutputSensitivityView>());
            }

            this.AddView(this.viewList.ToArray());
            SelectedBinding.Binding("OutputDetail", this.viewList.ToArray());
            this.ChanNumberChanged();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Setting the same value does nothing; a new value reloads every block's data for that
        /// channel.
        /// </summary>
        public int ChanNumber
        {
            get
            {
                return chanNumber;
            }
            set
            {
                if (chanNumber != value)
                {
                    chanNumber = value;
                    ChanNumberChanged();
                }
            }
        }

        /// <summary>
        /// Each view is fetched again from ViewCollection and given data keyed by ChanNumber. The
        /// mixer, the TopoType 20 voice box and the limiter get GroupIDs 0, 1 and 2, which Insert
        /// uses to find them.
        /// </summary>
        private void ChanNumberChanged()
        {
            AllMixerView allMixerView = ViewCollection.GetView<AllMixerView>();
            allMixerView.GroupID = 0;
            allMixerView.ViewType = ViewType.OutputSource;
            allMixerView.AllMixerData = ViewDataService.GetViewData<AllMixerViewData>(ChanNumber);





            // Sensitivity data is loaded except for TopoType 6, 8, 14, 15 and 18.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType != 6 &&
             BasicConfig.ModuleConfig.ModuleInfo.TopoType != 18 &&
             BasicConfig.ModuleConfig.ModuleInfo.TopoType != 14 &&
             BasicConfig.ModuleConfig.ModuleInfo.TopoType != 15 &&
              BasicConfig.ModuleConfig.ModuleInfo.TopoType != 8)
            {
                OutputSensitivityView outputSensitivityView = ViewCollection.GetView<OutputSensitivityView>();
                outputSensitivityView.OutSenViewData = ViewDataService.GetViewData<OutputSensitivityViewData>(ChanNumber);            
            }
            // The TopoType 2 and default variants set IsChangeAll before their data and keep
            // whatever GroupID they already have.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)
            {
                VoiceBoxManagerView3 voiceBoxManagerView = ViewCollection.GetView<VoiceBoxManagerView3>();
                voiceBoxManagerView.IsChangeAll = true;
                voiceBoxManagerView.VoiceBoxViewData = ViewDataService.GetViewData<VoiceBoxManagerViewData3>(ChanNumber);
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 20)
            {
                VoiceBoxManagerView1 voiceBoxManagerView = ViewCollection.GetView<VoiceBoxManagerView1>();
                voiceBoxManagerView.GroupID = 1;
                voiceBoxManagerView.ViewType = ViewType.OutputSource;
                voiceBoxManagerView.VoiceBoxViewData = ViewDataService.GetViewData<VoiceBoxManagerViewData1>(ChanNumber);
            }
            else
            {
                VoiceBoxManagerView2 voiceBoxManagerView = ViewCollection.GetView<VoiceBoxManagerView2>();
                voiceBoxManagerView.IsChangeAll = true;
                voiceBoxManagerView.VoiceBoxViewData = ViewDataService.GetViewData<VoiceBoxManagerViewData>(ChanNumber);
            }

            LimiterNewView limiterView = ViewCollection.GetView<LimiterNewView>();
            limiterView.GroupID = 2;
            limiterView.ViewType = ViewType.OutputSource;
            limiterView.LimViewData = ViewDataService.GetViewData<LimiterViewData>(ChanNumber);


        }

        /// <summary>
        /// Moves one of this pane's own views, found by GroupID, to the position of atGroupID; an
        /// unknown groupID is ignored.
        /// </summary>
        public void Insert(int atGroupID, int groupID)
        {
            BaseView view = this.viewList.Find(input => { return input.GroupID == groupID; });
            if (view != null)
            {
                this.InsertView(atGroupID, view);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }
    }
}
