/*
 * Puts one output's sensitivity knob and its mute and telephone switches on a ParamView page. Each
 * control is bound through a lambda that reads the current data, so assigning OutSenViewData
 * rebinds all three at once. Turning telephone send on for this output then clears the telephone
 * flag of every other entry in TelValues.
 */
using System.ComponentModel;
using Smart.Basic;
using Smart.WinUI.Properties;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Output detail: sensitivity, mute and telephone send of one output. Only one output may send
    /// to the telephone, as on the input side.
    /// </summary>
    [ToolboxItem(false)]
    public class OutputSensitivityView : ParamView
    {
        private OutputSensitivityViewData outSenViewData;

        public OutputSensitivityView()
        {
            Name = "OutputSensitivityView";
            Title = Resources.OutputSensitivityView_Text;
            // Decimal offset 0 shows the raw value unscaled. The lambda runs only at Rebind, so
            // outSenViewData may still be null here.
            AddKnob(Resources.OutputSensitivityView_Sensitivity, 0, () => outSenViewData.SensitivityValue);
            AddSwitch(Resources.OutputSensitivityView_Mute, () => outSenViewData.MuteValue);
            AddSwitch(Resources.OutputSensitivityView_Tel, () => outSenViewData.TelValue);
        }

        public OutputSensitivityViewData OutSenViewData
        {
            get { return outSenViewData; }
            set
            {
                if (outSenViewData != null)
                {
                    // Unhooks the old data's flag first, so a change on the previous output can no
                    // longer clear the others.
                    outSenViewData.TelValue.PropertyChanged -= Tel_PropertyChanged;
                }
                outSenViewData = value;
                if (outSenViewData != null)
                {
                    outSenViewData.TelValue.PropertyChanged += Tel_PropertyChanged;
                }
                // With no data, Rebind sets each control to null instead of calling the lambdas,
                // which would dereference null.
                Rebind(value != null);
            }
        }

        public override IViewData ViewData
        {
            get { return OutSenViewData; }
            set { OutSenViewData = (OutputSensitivityViewData)value; }
        }

        private void Tel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a switch to true acts; turning this output off leaves the others as they are.
            if (outSenViewData.TelValue.Value && outSenViewData.TelValues != null)
            {
                foreach (NotifyValue<bool> tel in outSenViewData.TelValues)
                {
                    // Reference comparison skips this output's own flag; the others are set false
                    // through their own values, which this view does not listen to.
                    if (tel != outSenViewData.TelValue)
                    {
                        tel.Value = false;
                    }
                }
            }
        }
    }
}
