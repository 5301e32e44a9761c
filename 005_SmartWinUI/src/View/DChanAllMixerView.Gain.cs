/*
 * Shows a shared mixer-gain popup for the button that was right-clicked in a mixer view. A right
 * mouse press on a CheckedButton stores it in the static TempButton. Gain_Click then reads that
 * button's grandparent Tag as the channel, reloads GainMixerData when the channel changes and
 * calls SetGainValue. SetGainValue decodes the button name into a gain index, loads that value and
 * places the popup under the button. This state is all static, so every instance of the view
 * shares one selected button, channel and popup.
 */
namespace Smart.WinUI.View
{
    using Smart.Basic.Configuration;
    using Smart.WinUI.Properties;
    using Smart.WinUI.Service;
    using Smart.WinUI.UserControls;
    using Smart.WinUI.UserControls.Component;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DChanAllMixerView : BaseView
    {

        public static void Gain_Click()
        {
            if (GainMixerData != null)
            {
                // SetGainValue assigns chan in every branch before reading it, so the 0 passed
                // here is not used.
                int chan = 0;
                if (TempButton != null)
                {
                    // Data is fetched again only when the button belongs to a different channel
                    // than the last one; the grandparent Tag must hold a boxed int or the cast
                    // throws.
                    if (ChanNumber != ((int)TempButton.Parent.Parent.Tag))
                    {
                        ChanNumber = (int)TempButton.Parent.Parent.Tag;
                        GetMixerGainValue(ChanNumber);
                    }
                    SetGainValue(chan);
                }
            }
        }

        private static void GetMixerGainValue(int chanNumber)
        {
            // View data for channel n is stored under key n + 13, so channel 2 reads entry 15.
            GainMixerData = ViewDataService.GetViewData<DAllMixerViewData>(chanNumber + 13);
        }

        private static void SetGainValue(int chan)
        {
            // The name is split on underscores: segment 1 selects the mixer bank and the last
            // segment selects the source, so a name needs at least two segments.
            string[] strArray = TempButton.Name.Split(new char[] { '_' });
            if (strArray[strArray.Length - 1] == "AFC")
            {
                // Named sources map to indexes past the input channels; with MaxInChannelCount at
                // 16, AFC gives 16, ANS 17, AEC 18, AutoMixer, Ducker and DAutoMixer 19, and
                // GateAutoMixer and SPL 20.
                chan = BasicConfig.MaxInChannelCount;
                MixerGain.SetChanIndex(Resources.AllMixerView_AFC);
            }
            else if (strArray[strArray.Length - 1] == "ANS")
            {
                chan = BasicConfig.MaxInChannelCount + 1;
                MixerGain.SetChanIndex(Resources.AllMixerView_ANS);
            }
            else if (strArray[strArray.Length - 1] == "AEC")
            {
                chan = BasicConfig.MaxInChannelCount + 2;
                MixerGain.SetChanIndex(Resources.AllMixerView_AEC);
            }
            else if (strArray[strArray.Length - 1] == "AutoMixer")
            {
                chan = BasicConfig.MaxInChannelCount + 3;
                MixerGain.SetChanIndex(Resources.AllMixerView_AutoMixer);
            }
            else if (strArray[strArray.Length - 1] == "GateAutoMixer")
            {
                chan = BasicConfig.MaxInChannelCount + 4;
                MixerGain.SetChanIndex(Resources.AllMixerView_GateAutoMixer);
            }
            else if (strArray[strArray.Length - 1] == "Ducker")
            {
                chan = BasicConfig.MaxInChannelCount + 3;
                MixerGain.SetChanIndex(Resources.AllMixerView_Ducker);
            }
            else if (strArray[strArray.Length - 1] == "SPL")
            {
                chan = BasicConfig.MaxInChannelCount + 4;
                MixerGain.SetChanIndex(Resources.AllMixerView_SPL);
            }
            else if (strArray[strArray.Length - 1] == "DAutoMixer")
            {
                chan = BasicConfig.MaxInChannelCount + 3;
                MixerGain.SetChanIndex(Resources.AllMixerView_AutoMixer);
            }
            else
            {
                // Any other last segment must be a 1-based channel number: a trailing "5" gives
                // index 4 and label "5", and non-numeric text throws FormatException.
                chan = Convert.ToInt32(strArray[strArray.Length - 1]) - 1;
                MixerGain.SetChanIndex((chan + 1).ToString());
            }
            if (((((strArray[1] == "OutMixer") || (strArray[1] == "SPL")) || ((strArray[1] == "Ducker") || (strArray[1] == "AutoMixer"))) || (((strArray[1] == "AEC") || (strArray[1] == "ANS")) || (strArray[1] == "AFC"))) || (strArray[1] == "GateAutoMixer"))
            {
                MixerGain.MixerGain = GainMixerData.MixerGain[chan];
            }
            if ((strArray[1] == "DOutMixer") || (strArray[1] == "DAutoMixer"))
            {
                // The DOutMixer and DAutoMixer banks read 23 (0x17) entries further into the same
                // array, so index 4 reads entry 27; a bank matching neither list leaves MixerGain
                // unchanged.
                MixerGain.MixerGain = GainMixerData.MixerGain[chan + 0x17];
            }
            if ((MixerGain.Location.Y + MixerGain.Height) > TempButton.Parent.Parent.Height)
            {
                MixerGain.Location = new Point(MixerGain.Location.X, MixerGain.Location.Y - (MixerGain.Height - ((TempButton.Parent.Parent.Height - MixerGain.Location.Y) - 2)));
            }
            MixerGain.Parent = MixerGain.TopLevelControl;
            Point loc = new Point();
            Control parent = TempButton;
            // Summing each Location up the parent chain gives the button's position in the root
            // control's client area, where the popup now lives; the root's own Location is not
            // added.
            while (parent.Parent != null)
            {
                loc.X += parent.Location.X;
                loc.Y += parent.Location.Y;
                parent = parent.Parent;
            }
            MixerGain.Location = new Point(loc.X, loc.Y + TempButton.Height);
            MixerGain.Show();
            MixerGain.Focus();
            MixerGain.BringToFront();
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Ctrl with a left press on a selected view deselects it, while Ctrl on an unselected
            // view falls to the else branch and selects it.
            if (((Control.ModifierKeys & Keys.Control) == Keys.Control) && base.IsSelected)
            {
                if (e.Button == MouseButtons.Left)
                {
                    base.IsSelected = false;
                }
            }
            else
            {
                // A plain left press on a selected view sets IsSelected false and then true; every
                // other path through this branch ends selected.
                if ((e.Button == MouseButtons.Left) && base.IsSelected)
                {
                    base.IsSelected = false;
                }
                base.IsSelected = true;
            }
            if (e.Button == MouseButtons.Right)
            {
                if (sender is CheckedButton)
                {
                    // The button stored here is the one Gain_Click and SetGainValue later read.
                    TempButton = sender as CheckedButton;
                    base.ContextMenuStrip = ContextMenuService.GetContextMenu(this);
                }
                else
                {
                    base.ContextMenuStrip = ContextMenuService.GetContextMenu(null);
                }
            }
            if (base.CanCurrent)
            {
                base.IsCurrent = true;
            }
        }

        public override void ViewDispose()
        {
            // Base cleanup and unbinding run before Dispose, which releases components and then
            // the base control.
            base.ViewDispose();
            UnBindValue();
            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gain_Click compares this shared value with the button's channel to decide whether to
        /// fetch the data again.
        /// </summary>
        public static int ChanNumber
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
                }
            }
        }

        private static Control SelectControl
        {
            get;
            set;
        }
    }
}
