using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Input detail: parametric EQ of one channel. The diagram's points and one band control per
    /// filter edit EQFilter[i].Freq/Gain/QValue/ByPass, a band's drop-down its type; a switch bypasses all bands.
    /// </summary>
    [ToolboxItem(false)]
    public class EQView : ParamView
    {
        private const int BandCount = 5;
        private EQViewData eqViewData;
        private readonly PeqDiagram diagram;
        private readonly List<FilterSimpleControl> bands = new List<FilterSimpleControl>();
        private FilterDetailControl fdc;

        public EQView()
        {
            Name = "EQView";
            Title = Resources.EQView_Text;
            diagram = AddDiagram(new PeqDiagram(), 420, 200);
            string[] texts = { Resources.EQView_ByPass0, Resources.EQView_ByPass1, Resources.EQView_ByPass2, Resources.EQView_ByPass3, Resources.EQView_ByPass4 };
            for (int i = 0; i < BandCount; i++)
            {
                FilterSimpleControl band = AddColumn(new FilterSimpleControl() { Name = "filterSimpleControl_Filter" + i, ByPassButtonText = texts[i] });
                band.DropDownButtonClicked += filterSimpleControl_Filter_DropDownButtonClicked;
                bands.Add(band);
            }
            AddSwitch(Resources.EQView_ByPassAll, () => eqViewData.EqParam.BypassAll);
        }

        /// <summary>
        /// A band's drop-down opens the band editor (type, frequency, gain, Q) on the band, as the output PEQ's
        /// (VoiceBoxForPEQ) does; unchecked, it closes.
        /// </summary>
        private void filterSimpleControl_Filter_DropDownButtonClicked(object sender, EventArgs e)
        {
            var obj = (FilterSimpleControl)sender;
            if (obj.checkedButton_DropDown.Checked)
            {
                if (fdc == null)
                {
                    fdc = new FilterDetailControl();
                    Controls.Add(fdc);
                    fdc.BringToFront();
                }
                fdc.ObjectSet = obj;
                fdc.FilterParam = obj.FilterParam;
                fdc.Location = new Point(obj.Left + 3, obj.Top + 25);
                fdc.Show();
                fdc.Focus();
            }
            else if (fdc != null)
            {
                fdc.Hide();
                fdc.ObjectSet = new object();
            }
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
