using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.DspParams;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using Smart.WinUI.View;
using Xunit;
using ZenriLor;

namespace Smart.Tests.WinUIViews
{
    /// <summary>
    /// DSP pages of the running program (the WinUI tests' domain: shipped configuration, main window open), opened as their
    /// menu button opens them; a switch on the page is flipped as a click flips it, and the test reads what the vertex
    /// sends for it: "block/item/values" of its cmd_data (block: the processor's configuration name and number).
    /// </summary>
    [Collection("WinForms")]
    public class PageTests
    {
        static string Run(Func<string> job)
        {
            return Smart.Tests.WinUI.WinUITests.runner.Value.Run(job);
        }

        static List<BaseParam> Params(string key)
        {
            return VertexCollectionManager.CurrentVertex.DspParamDic[key];
        }

        static BaseView Open(DetailViewType page)
        {
            ((MenuView)ViewCollection.ViewDicData["MenuView"]).menuValue.Value = page;
            Application.DoEvents();
            return ContainerCollection.GetContainer(ContainerType.Detail).View;
        }

        static RadioCheckButton Button(DetailViewType page)
        {
            return All(ViewCollection.GetView<MenuView>()).OfType<RadioCheckButton>().First(b => page.Equals(b.DesiredValue));
        }

        /// <summary>
        /// Chooses the shipped model from the menu (Version select), then opens the page as its button does; returns whether the
        /// button shows and what job reads on the page. The first shipped model is chosen again after.
        /// </summary>
        static string OnModel(string model, DetailViewType page, Func<BaseView, string> job)
        {
            string error = Smart.Tests.WinUI.WinUITests.Runner.SelectModel(model);
            try
            {
                return error + Button(page).Visible + "|" + job(Open(page));
            }
            finally
            {
                Smart.Tests.WinUI.WinUITests.Runner.SelectModel("DAMX 8x8");
            }
        }

        static IEnumerable<Control> All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>Flips the page's switch bound to value and returns the command the edit becomes.</summary>
        static string Flip(Control page, INotifyValue value)
        {
            Smart.WinUI.UserControls.ButtonBase button = All(page).OfType<Smart.WinUI.UserControls.ButtonBase>().First(b => b.Value == value);
            button.Checked = !button.Checked;
            return Sent(value);
        }

        /// <summary>The command an edit of value becomes.</summary>
        static string Sent(INotifyValue value)
        {
            ParmControl.cmd_data cmd;
            if (!VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(value, out cmd))
                return "not sent";
            byte[] wire = cmd.ToBytes();
            // The processor index as the block's configuration name and its place in that block's list.
            BaseParam owner = VertexCollectionManager.CurrentVertex.IndexToParamDic[BitConverter.ToInt32(wire, 0)];
            List<BaseParam> block = VertexCollectionManager.CurrentVertex.DspParamDic.Values.First(l => l.Contains(owner));
            return VertexCollectionManager.CurrentVertex.DspParamDic.First(kv => kv.Value == block).Key + block.IndexOf(owner) + "/"
                + string.Join("/", Enumerable.Range(1, wire.Length / 4 - 1).Where(i => i != 2).Select(i => BitConverter.ToInt32(wire, 4 * i)));
        }

        /// <summary>Scrolls the page to its end, as its scroll bar does, and tells whether target is then wholly in view.</summary>
        static bool ShownAtTheEnd(ScrollableControl page, Control target)
        {
            page.AutoScrollPosition = new Point(0, 10000);
            Application.DoEvents();
            Rectangle shown = page.Parent.RectangleToScreen(page.Parent.ClientRectangle);
            shown.Intersect(page.RectangleToScreen(page.ClientRectangle));
            return shown.Contains(target.RectangleToScreen(target.ClientRectangle));
        }

        [Fact]
        public void OutputDetailMuteAndTelephoneAutoHangAreReachedByScrolling()
        {
            Assert.Equal("True|True", Run(() =>
            {
                var speaker = All(Open(DetailViewType.OutputDetailView)).OfType<VoiceBoxManagerView2>().First();
                Control mute = All(speaker).OfType<Smart.WinUI.UserControls.ButtonBase>().First(b => b.Value == speaker.VoiceBoxViewData.GainParam.Mute);
                var phone = All(Open(DetailViewType.TelDetailView)).OfType<PhoneView>().First();
                return ShownAtTheEnd(speaker, mute) + "|" + ShownAtTheEnd(phone, All(phone).First(c => c.Name == "radioCheckButton_CloseAutoHang"));
            }));
        }

        [Fact]
        public void InputPeqBandTypePickedInTheBandEditorIsSentAndItsGainThumbShowsAndDrags()
        {
            Assert.Equal("3|INPEQ50/13/0/3|True|INPEQ50/11/0/1500", Run(() =>
            {
                var eq = All(Open(DetailViewType.InputDetailView)).OfType<EQView>().First();
                var band = All(eq).OfType<FilterSimpleControl>().First();
                // The band's drop-down pressed as a click presses it.
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                typeof(Control).GetMethod("OnMouseDown", flags).Invoke(band.checkedButton_DropDown, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                Application.DoEvents();
                var editor = All(eq).OfType<FilterDetailControl>().First(d => d.Visible);
                var type = editor.Controls.OfType<ComboBoxEx>().First();
                type.DorpDownSelectItem = type.DataSource.First(p => p.Name == "L-Shelf");
                // The gain bar as it paints itself: the thumb's middle differs from the bar's empty end.
                var bar = editor.Controls.OfType<LevelTrackBar>().First(t => t.Value == band.FilterParam.Gain);
                Rectangle thumb = bar.GetButtonRect();
                var shot = new Bitmap(bar.Width, bar.Height);
                using (var g = Graphics.FromImage(shot))
                    bar.PaintIts(new PaintEventArgs(g, bar.ClientRectangle));
                bool shown = shot.GetPixel(thumb.X + thumb.Width / 2, bar.Height / 2) != shot.GetPixel(1, bar.Height / 2);
                // The thumb pressed and dragged to the bar's end as the mouse does (a move within 100 ms of the press is dropped).
                Action<string, int> mouse = (name, x) => typeof(Control).GetMethod(name, flags).Invoke(bar, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, bar.Height / 2, 0) });
                mouse("OnMouseDown", thumb.X + thumb.Width / 2);
                System.Threading.Thread.Sleep(150);
                mouse("OnMouseMove", bar.Width);
                return band.FilterParam.QType.Value + "|" + Sent(band.FilterParam.QType) + "|" + shown + "|" + Sent(band.FilterParam.Gain);
            }));
        }

        [Fact]
        public void InputSourceViewTakesNoViewDataOnATopoType20Model()
        {
            Assert.Equal("", Run(() =>
            {
                Open(DetailViewType.InputDetailView);
                InputSourceView source = ViewCollection.GetView<InputSourceView>();
                InputSourceViewData data = source.InputSViewData;
                Smart.Basic.Configuration.VersionModuleInfo model = Smart.Basic.Configuration.BasicConfig.ModuleInfo;
                int topoType = model.TopoType;
                model.TopoType = 20;
                try
                {
                    source.InputSViewData = null;
                    return "";
                }
                finally
                {
                    model.TopoType = topoType;
                    source.InputSViewData = data;
                }
            }));
        }

        [Fact]
        public void OutputCrossoverCornerTypeKeepsItsOrderAndItsDropDownOpensTheCornerEditor()
        {
            Assert.Equal("XOVER0/5/12|XOVER0/5/20|XOVER0/8/1|True|XOVER0/6/1000", Run(() =>
            {
                var speaker = All(Open(DetailViewType.OutputDetailView)).OfType<VoiceBoxManagerView2>().First();
                var hpf = All(speaker).OfType<MonoFilterSimpleComboControl>().First(c => c.Name == "HighCorner");
                MonoFilter corner = hpf.MonoFilterParam;
                // An order other than the shipped 1, as a scene may hold.
                corner.SubType.Value = Topo_S.FilterType_e.bqButterworth4;
                var type = hpf.Controls.OfType<ComboFormBox>().Single();
                // A type picked in the list, as a click on its row picks it.
                Func<string, INotifyValue, string> pick = (name, value) => { type.DorpDownSelectItem = type.DataSource.First(p => p.Name == name); return Sent(value); };
                string sent = pick("Bessel", corner.SubType) + "|" + pick("Linkwitz", corner.SubType) + "|" + pick("By pass", corner.ByPass);
                typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(hpf.checkedButton_DropDown, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                Application.DoEvents();
                var editor = All(speaker).OfType<MonoFilterDetailControl>().First(d => d.Visible);
                All(editor).OfType<LevelTrackBar>().First(t => t.Value == corner.Freq).CurrentValue = 1000;
                return sent + "|" + (editor.MonoFilterParam == corner) + "|" + Sent(corner.Freq);
            }));
        }

        [Fact]
        public void NotchPickedInTheOutputPeqBandEditorLeavesTheInputEqBandGain()
        {
            Assert.Equal("300", Run(() =>
            {
                Action<FilterSimpleControl> open = band => typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(band.checkedButton_DropDown, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                // An input EQ band with a boost, its editor opened and closed.
                var input = All(All(Open(DetailViewType.InputDetailView)).OfType<EQView>().First()).OfType<FilterSimpleControl>().First();
                input.FilterParam.QType.Value = 0;
                input.FilterParam.Gain.Value = 300;
                open(input);
                Application.DoEvents();
                open(input);
                // Then an output PEQ band made a notch in its own editor.
                var speaker = All(Open(DetailViewType.OutputDetailView)).OfType<VoiceBoxManagerView2>().First();
                open(All(speaker).OfType<FilterSimpleControl>().First());
                Application.DoEvents();
                var type = All(speaker).OfType<FilterDetailControl>().First(d => d.Visible).Controls.OfType<ComboBoxEx>().First();
                type.DorpDownSelectItem = type.DataSource.First(p => p.Name == "Notch");
                return input.FilterParam.Gain.Value.ToString();
            }));
        }

        [Fact]
        public void MatrixMixerRouteBecomesTheMatrixCell()
        {
            Assert.Equal("AllMixerMasterEx0/3/0/0/0", Run(() => Flip(Open(DetailViewType.MatrixMixerDetailView), ((MixerEx)Params("AllMixerMasterEx")[0]).MixMatrix[0, 0])));
        }

        [Fact]
        public void AutoMixerBypassIsSentAndItsSlavePageShowsOnTheDanteModel()
        {
            Assert.Equal("AutoMixer0/1/0|True|True", Run(() => Flip(Open(DetailViewType.AutoMixerDetailView), ((AutoMixer)Params("AutoMixer")[0]).ByPass)
                + "|" + OnModel("DAMX 8x8 Dante", DetailViewType.AutoMixerDetailSlaveView, page => (ViewCollection.GetView<AutoMixerSlaveView>().Height > 0).ToString())));
        }

        [Fact]
        public void GateAutoMixerChannelAutoIsSent()
        {
            Assert.Equal("Speech0/12/0/0/1", Run(() => Flip(Open(DetailViewType.GateAutoMixerDetailView), ((GateAutoMixer)Params("Speech")[0]).ChanList[0].Auto)));
        }

        /// <summary>The page's source switched to Dante as its radio button does; whether the Dante panel's first strip (digital channel 1) shows.</summary>
        static string FirstDanteStripShown(BaseView page)
        {
            All(page).OfType<RadioCheckButton>().Single(b => b.Name == "radioCheckButton_RemoteRaido").Checked = true;
            Application.DoEvents();
            return All(page).OfType<UFlowLayoutPanel>().Single(p => p.Name == "uFlowLayoutPanel_Dante" || p.Name == "uFlowLayoutPanel_Remote").Controls[0].Visible.ToString();
        }

        [Fact]
        public void GateAutoMixerAndAutoMixerDantePanelsStartAtTheFirstDigitalChannel()
        {
            Assert.Equal("True|True|True|True", Run(() => OnModel("DAMX 8x8 Dante", DetailViewType.GateAutoMixerDetailView, FirstDanteStripShown)
                + "|" + OnModel("DAMX 8x8 Dante", DetailViewType.AutoMixerDetailView, FirstDanteStripShown)));
        }

        [Fact]
        public void AfcPageInputRouteIsTheInAfcMixerCell()
        {
            Assert.Equal("INAFCMixer0/3/0/0/0", Run(() => Flip(Open(DetailViewType.AFCMixerDetailView), ((Mixer)Params("INAFCMixer")[0]).MixMatrix[0, 0])));
        }

        [Fact]
        public void AnsPageInputRoutedIntoAnsLeavesTheOutputThatAnsFeeds()
        {
            Assert.Equal("INAFCMixer0/3/0/1/0|False", Run(() =>
            {
                // Output 1 fed by the ANS block (the row after the AFC row) and by input 1 directly.
                MixerEx matrix = (MixerEx)Params("AllMixerMasterEx")[0];
                matrix.MixMatrix[Smart.Basic.Configuration.BasicConfig.MaxInChannelCount + 1, 0].Value = true;
                matrix.MixMatrix[0, 0].Value = true;
                NotifyValue<bool> intoAns = ((Mixer)Params("INAFCMixer")[0]).MixMatrix[0, 1];
                try
                {
                    return Flip(Open(DetailViewType.ANSMixerDetailView), intoAns) + "|" + matrix.MixMatrix[0, 0].Value;
                }
                finally
                {
                    intoAns.Value = false;
                    matrix.MixMatrix[Smart.Basic.Configuration.BasicConfig.MaxInChannelCount + 1, 0].Value = false;
                }
            }));
        }

        [Fact]
        public void SlaveAutoMixerPageKeepsTheSlaveAfcRouteToAnOutput()
        {
            Assert.Equal("|True|False", Run(() =>
            {
                string error = Smart.Tests.WinUI.WinUITests.Runner.SelectModel("DAMX 8x8 Dante") + "|";
                // Slave output 1 fed by the slave AFC block and by the slave auto mixer (three rows on).
                NotifyValue<bool>[,] matrix = ((MixerEx)Params("AllMixerSlaveEx")[0]).MixMatrix;
                int afc = Smart.Basic.Configuration.BasicConfig.MaxInChannelCount;
                matrix[afc, 0].Value = true;
                matrix[afc + 3, 0].Value = true;
                try
                {
                    // With no channel in auto mix, the page takes the auto mixer off the outputs.
                    Open(DetailViewType.AutoMixerDetailSlaveView);
                    return error + matrix[afc, 0].Value + "|" + matrix[afc + 3, 0].Value;
                }
                finally
                {
                    matrix[afc, 0].Value = false;
                    Smart.Tests.WinUI.WinUITests.Runner.SelectModel("DAMX 8x8");
                }
            }));
        }

        [Fact]
        public void DuckerCopyKeepsItsOutputRoutesWhenTheDuckerChangesAfter()
        {
            Assert.Equal("True", Run(() =>
            {
                Open(DetailViewType.DuckerDetailView);
                DuckerViewData data = ViewCollection.GetView<DuckerView>().DuckViewData;
                bool routed = data.OutputMixerValues[0].Value;
                // Copy keeps a clone of the page's data (ClipboardOperate.Copy); the ducker's first output route changes after.
                var copy = (DuckerViewData)data.Clone();
                data.OutputMixerValues[0].Value = !routed;
                try
                {
                    return (copy.OutputMixerValues[0].Value == routed).ToString();
                }
                finally
                {
                    data.OutputMixerValues[0].Value = routed;
                }
            }));
        }

        [Fact]
        public void DuckerAndAncPagesShowAndSendTheirBypass()
        {
            Assert.Equal("InDucker0/1/0|True|InANC0/1/1", Run(() =>
            {
                BaseView ducker = Open(DetailViewType.DuckerDetailView);
                return Flip(ducker, ((Ducker)Params("InDucker")[0]).Bypass) + "|" + (ViewCollection.GetView<DuckerView>().Height > 0)
                    + "|" + Flip(Open(DetailViewType.ANCDetailView), ((ANC)Params("InANC")[0]).ByPass);
            }));
        }

        [Fact]
        public void TelUsbModelRecordPageMuteIsTheRecordOutputsMuteAndItsTelephonePageOpens()
        {
            Assert.Equal("True|Output7/1/1|True|PhoneView", Run(() =>
            {
                // The command view asks the machine for its serial ports (a message box where it has none); SmartConfig is internal.
                object sys = typeof(MenuView).Assembly.GetType("Smart.WinUI.Configuration.SmartConfig").GetField("SysConfig").GetValue(null);
                sys.GetType().GetProperty("IsShowCommand").SetValue(sys, false, null);
                return OnModel("DAMX 8x8 TEL USB", DetailViewType.RecordAndPlayDetailView, page => Flip(page, ((Outputter)Params("Output")[7]).Mute)
                    + "|" + Button(DetailViewType.TelDetailView).Visible + "|" + All(Open(DetailViewType.TelDetailView)).OfType<PhoneView>().Single().Name);
            }));
        }

        [Fact]
        public void CommandViewPortIsThePlayerModuleAndPlayShowsTheTotalTimeItAnswers()
        {
            // The command view's first port is the stand-in player module (stubs/netns.sh); Play asks it for the total time and
            // reads its answers from the port (a read of nothing yet hung the program under Mono).
            var played = System.Threading.Tasks.Task.Run(() => Run(() =>
            {
                object sys = typeof(MenuView).Assembly.GetType("Smart.WinUI.Configuration.SmartConfig").GetField("SysConfig").GetValue(null);
                sys.GetType().GetProperty("IsShowCommand").SetValue(sys, true, null);
                return OnModel("DAMX 8x8 TEL USB", DetailViewType.RecordAndPlayDetailView, page =>
                {
                    // The views the page holds (made once; with the command view hidden when the page was first made, it lacks it).
                    BaseView command = ViewCollection.GetView<CommandView>(), play = ViewCollection.GetView<PlayView>();
                    Action<BaseView, string> click = (view, name) =>
                    {
                        // Pressed (a checked button changes) and clicked, as the mouse does.
                        Control button = All(view).Single(c => c.Name == name);
                        var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                        typeof(Control).GetMethod("OnMouseDown", flags).Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                        typeof(Control).GetMethod("OnClick", flags).Invoke(button, new object[] { EventArgs.Empty });
                    };
                    click(command, "checkedButton_OpenPort");
                    try
                    {
                        click(play, "checkedButton_Play");
                        return All(play).Single(c => c.Name == "label_AllTime").Text;
                    }
                    finally
                    {
                        click(command, "checkedButton_OpenPort");
                    }
                });
            }));
            Assert.True(played.Wait(60000), "Play hangs the program");
            Assert.Equal("True|01:35", played.Result);
        }

        [Fact]
        public void CommandWithATokenNotInHexShowsTheErrorAndSendsNothing()
        {
            Assert.Equal("Error", Run(() =>
            {
                object sys = typeof(MenuView).Assembly.GetType("Smart.WinUI.Configuration.SmartConfig").GetField("SysConfig").GetValue(null);
                sys.GetType().GetProperty("IsShowCommand").SetValue(sys, true, null);
                // The command view's port, opened on the stand-in player module (stubs/netns.sh) as the view opens it.
                CommandView.sp.PortName = System.IO.Ports.SerialPort.GetPortNames()[0];
                CommandView.sp.Open();
                string shown = "";
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Error");
                    if (box != null) { shown = box.Text; box.Close(); }
                };
                timer.Start();
                try
                {
                    Smart.WinUI.View.ViewData.Order.Send("04 FG");
                }
                finally
                {
                    timer.Dispose();
                    CommandView.sp.Close();
                }
                return shown;
            }));
        }

        [Fact]
        public void ExModelPageRouteIsSent()
        {
            Assert.Equal("True|AllMixerSlaveEx0/3/0/19/0", Run(() => OnModel("DAMX 8x8 EX", DetailViewType.DAllMixerDetailView,
                page => Flip(page, ((MixerEx)Params("AllMixerSlaveEx")[0]).MixMatrix[0, 19]))));
        }

        [Fact]
        public void CobranetModelPageRouteIsSent()
        {
            Assert.Equal("True|AllMixerSlaveEx0/3/0/19/0", Run(() => OnModel("DAMX 8x8 Cobranet", DetailViewType.CobranetDetailView,
                page => Flip(page, ((MixerEx)Params("AllMixerSlaveEx")[0]).MixMatrix[0, 19]))));
        }

        [Fact]
        public void I2SModelPageHasItsEightChannelsAndTheSampleRateItemShows()
        {
            Assert.Equal("True|AllMixerSlaveEx0/3/0/19/0|8|True", Run(() => OnModel("DAMX 8x8 I2S", DetailViewType.ExI2SDetailView,
                page => Flip(page, ((MixerEx)Params("AllMixerSlaveEx")[0]).MixMatrix[0, 19]) + "|" + All(page).OfType<DAllMixerView>().Count()
                    + "|" + ((ToolStripMenuItem)typeof(Smart.WinUI.MainForm).GetField("ToolStripMenuItem_SmpRate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .GetValue(Application.OpenForms.OfType<Smart.WinUI.MainForm>().Single())).Available)));
        }

        [Fact]
        public void I2SPageKeepsItsChannelsAfterTheCobranetPageAndAModelWithSixteen()
        {
            // The two pages stay in the view cache when the model changes.
            Assert.Equal("True|8|True|8|True|8|True|", Run(() => string.Join("|", new[] { "DAMX 8x8 I2S", "DAMX 8x8 Cobranet", "DAMX 8x8 I2S" }.Select(model =>
                OnModel(model, model.EndsWith("I2S") ? DetailViewType.ExI2SDetailView : DetailViewType.CobranetDetailView, page => All(page).OfType<DAllMixerView>().Count().ToString())))
                + "|" + OnModel("DAMX 8x8 Dante", DetailViewType.MainView, page => "")));
        }

        [Fact]
        public void LevelReportFromTheDeviceMovesTheInputAndOutputStripMeters()
        {
            Assert.Equal("-20|True", Run(() =>
            {
                // The stand-in's first report (slot 0: -40 dB), as Protocal hands it on; the output meters come after the gate auto mixer's slots.
                object device = new DspDevice.Device(new DspDevice.State(DspDevice.Config.FromArgs(new string[0])));
                byte[] report = (byte[])device.GetType().GetMethod("Meters", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(device, null);
                Func<List<BaseView>, LevelDisplay> meter = strips => All(strips.First(v => v.GroupID == 0)).OfType<LevelDisplay>().First();
                float output = meter(OutputCollectionView.OutputViewAllList).CurrentValue;
                VertexCollectionManager.CurrentVertex.Process(new Protocal.CorePackData { messageType = Protocal.eInfoType.MSG_LEVEL_REPORT_RES, result = Protocal.strCode.Success,
                    IP = System.Net.IPAddress.Loopback, objData = DataPack.ToArray<short>(report, (uint)report.Length) });
                Application.DoEvents();
                return meter(InputCollectionView.InputViewAllList).CurrentValue + "|" + (meter(OutputCollectionView.OutputViewAllList).CurrentValue != output);
            }));
        }
    }
}
