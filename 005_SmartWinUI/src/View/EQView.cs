using System.Collections.Generic;
using System.ComponentModel;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Input detail: parametric EQ of one channel. The diagram's points and one band control per
    /// filter edit EQFilter[i].Freq/Gain/QValue/ByPass; a switch bypasses all bands.
    /// </summary>
    [ToolboxItem(false)]
    public class EQView : ParamView
    {
        private const int BandCount = 5;
        private EQViewData eqViewData;
        private readonly PeqDiagram diagram;
        private readonly List<FilterSimpleControl> bands = new List<FilterSimpleControl>();

        public EQView()
        {
            Name = "EQView";
            Title = Resources.EQView_Text;
            diagram = AddDiagram(new PeqDiagram(), 420, 200);
            string[] texts = { Resources.EQView_ByPass0, Resources.EQView_ByPass1, Resources.EQView_ByPass2, Resources.EQView_ByPass3, Resources.EQView_ByPass4 };
            for (int i = 0; i < BandCount; i++)
            {
                FilterSimpleControl band = AddColumn(new FilterSimpleControl() { Name = "filterSimpleControl_Filter" + i, ByPassButtonText = texts[i] });
                bands.Add(band);
            }
            AddSwitch(Resources.EQView_ByPassAll, () => eqViewData.EqParam.BypassAll);
        }

        public bool IsChangeAll
        {
            set { diagram.IsChangeAll = value; }
        }

        public EQViewData EQViewData
        {
            get { return eqViewData; }
            set
            {
                eqViewData = value;
                diagram.PeqParam = value == null ? null : value.EqParam;
                for (int i = 0; i < bands.Count; i++)
                {
                    // A channel with fewer filters than band controls leaves the rest unbound.
                    bands[i].FilterParam = value != null && i < value.EqParam.EQFilter.Count ? value.EqParam.EQFilter[i] : null;
                    bands[i].Visible = value == null || i < value.EqParam.EQFilter.Count;
                }
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return EQViewData; }
            set { EQViewData = (EQViewData)value; }
        }
    }
}
