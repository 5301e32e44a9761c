using System;
using System.Collections.Generic;
using System.ComponentModel;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    /// <summary>
    /// The menu's Dante page: the strips of the Dante channels (data slots from 16), as the EX page
    /// shows them. Routing on the Dante network itself is done in the
    /// Dante controller (DCApp).
    /// </summary>
    [ToolboxItem(false)]
    public class DanteDetailView : BaseCollectionView
    {
        /// <summary>
        /// 16 Dante channels on a Dante (or new EX) module, 8 otherwise, as on the EX page.
        /// </summary>
        private static int ChanCount
        {
            get { return BasicConfig.ModuleConfig.ModuleInfo.IsDante || BasicConfig.ModuleConfig.ModuleInfo.IsNewEX ? 16 : 8; }
        }

        public override void Init()
        {
            this.SuspendLayout();
            PageFlowLayoutPanelSuspendLayout();
            List<DAllMixerView> dAllMixer_list = new List<DAllMixerView>();
            for (int i = 0; i < ChanCount; i++)
            {
                DAllMixerView dAllMixer_ = Service.ViewCollection.GetView<DAllMixerView>("DanteDAllMixerView" + i.ToString());
                dAllMixer_.DAllMixerData = Service.ViewDataService.GetViewData<DAllMixerViewData>(i + 16);
                dAllMixer_.ViewType = ViewType.None;
                dAllMixer_.ContainType = Service.ContainerType.Detail;
                dAllMixer_.IsAllowDrop = false;
                dAllMixer_.Title = String.Format(Properties.Resources.DAllMixerView_DDante, i + 1);
                dAllMixer_list.Add(dAllMixer_);
            }
            AddView(dAllMixer_list.ToArray());
            Smart.Common.Lib.SelectedBinding.Binding("MiddleDetail", dAllMixer_list.ToArray());
            PageFlowLayoutPanelResumeLayout();
            this.ResumeLayout(false);
        }

        public override void ChangeVersion()
        {
            base.ChangeVersion();
            for (int i = 0; i < ChanCount; i++)
            {
                Service.ViewCollection.GetView<DAllMixerView>("DanteDAllMixerView" + i.ToString()).DAllMixerData = Service.ViewDataService.GetViewData<DAllMixerViewData>(i + 16);
            }
        }
    }
}
