/*
 * Shows one channel's graphic EQ as a band diagram plus flatten-all and bypass-all switches, read
 * from a GEQViewData. Assigning GEQData gives the diagram the GeqParam block and calls Rebind.
 * IsChangeAll is passed straight to the diagram.
 */
using System.ComponentModel;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Input detail for topologies 0 and 13: graphic EQ of one channel. The diagram's band points
    /// edit GEQGain[i]; switches flatten or bypass all bands.
    /// </summary>
    [ToolboxItem(false)]
    public class GEQView : ParamView
    {
        private GEQViewData geqData;
        private readonly GeqDiagram diagram;

        public GEQView()
        {
            Name = "GEQView";
            Title = Resources.GEQView_Text;
            diagram = AddDiagram(new GeqDiagram(), 560, 186);
            AddSwitch(Resources.GEQView_FalttenAll, () => geqData.GeqParam.FalttenAll);
            AddSwitch(Resources.GEQView_ByPassAll, () => geqData.GeqParam.BypassAll);
        }

        /// <summary>
        /// Write-only: the value is kept only in the diagram.
        /// </summary>
        public bool IsChangeAll
        {
            set { diagram.IsChangeAll = value; }
        }

        public GEQViewData GEQData
        {
            get { return geqData; }
            set
            {
                geqData = value;
                // The diagram gets null when the data is cleared.
                diagram.GeqParam = value == null ? null : value.GeqParam;
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return GEQData; }
            // A value of another IViewData type throws InvalidCastException here.
            set { GEQData = (GEQViewData)value; }
        }
    }
}
