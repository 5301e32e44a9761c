/*
 * Runs the main program's offline jobs (start-up, scenes, model and language switches, copy and
 * paste, typed values, central-control frames) in the separate program process and compares the
 * string each job returns. Each test hands a static Runner method to runner.Value.Run. In that
 * process, Runner.Open creates and shows MainForm once, and every later job works on that same
 * form and the program's static state, so a job sees what earlier jobs changed. Runner reaches
 * MainForm's private fields and handlers by reflection, and calls Application.DoEvents so that
 * posted keys and events are handled before results are read.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.WinUI;
using Smart.WinUI.Forms;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.View;
using Xunit;

namespace Smart.Tests.WinUI
{
    /// <summary>
    /// The main program's offline jobs, started as Program.Run starts them, with the configuration
    /// and topology files it ships. The program's settings are process-wide statics and it reads its
    /// files from its start folder (the process's own exe), so it runs in a process of its own
    /// (ProgramProcess), apart from the other parts' tests.
    /// </summary>
    [Collection("WinForms")]
    public class WinUITests
    {
        /// <summary>
        /// Lazy, so the program process is started once, by the first test that needs it, and is
        /// then shared by all the tests, CenControlFormTests included.
        /// </summary>
        internal static readonly Lazy<ProgramProcess> runner = new Lazy<ProgramProcess>(() => new ProgramProcess());

        [Fact]
        public void StartOpensTheMainWindowWithTheDefaultTopology()
        {
            // View names per container, whether the form is visible, TopoKey in hex, and the
            // offline device's vertex count.
            Assert.Equal("InputCollectionView,OutputCollectionView,MainView,MenuView|True|10007|620", runner.Value.Run(Runner.Start));
        }

        [Fact]
        public void SceneFileSavedAndOpenedBringsBackTheValues()
        {
            // The gain before saving, after it is set to -300, and after the saved file is loaded:
            // the load must bring back 0.
            Assert.Equal("0|-300|0", runner.Value.Run(Runner.SceneRoundTrip));
        }

        [Fact]
        public void OutputGainAndDelayEditsReachTheCenControlWindowAsTheirFrames()
        {
            // Output 2 (compile index 257): OutputCtrl 0D, item 3, -6.00 dB, channel 2 (its ValidChanGain follows, item 8, which
            // the window has no entry for); Delay channel 3 (170): Delay 07, item 2, 1.50 ms as three bytes.
            Assert.Equal("257;3;-600|A5AC0D0003FDA800000101B7|257;8;-600|A5AC0D0003FDA800000101B7|170;2;150|A5AC070002000096000202A3",
                runner.Value.Run(Runner.CenControlFrames));
        }

        [Fact]
        public void VersionSelectSavesModuleConfig()
        {
            Assert.Equal("DAMX 8x8|7", runner.Value.Run(Runner.VersionSelect));
        }

        [Fact]
        public void ModelChosenFromTheMenuRebuildsTheViewsBothWays()
        {
            // For each model: the choice's error (empty), the saved SoftVersion, the input strip
            // count (8, or 24 with Dante's 16 added) and whether the slave-page button is shown.
            Assert.Equal("|DAMX 8x8 Dante|24|True||DAMX 8x8|8|False", runner.Value.Run(Runner.SwitchModel));
        }

        [Fact]
        public void ModelChosenAfterPagingTheInputsShowsItsInputs()
        {
            // Two empty errors from the model choices, then 8 visible input strips.
            Assert.Equal("||8", runner.Value.Run(Runner.SwitchModelPaged));
        }

        [Fact]
        public void LanguageItemSavesSysConfigAndRelabels()
        {
            Assert.Equal("en-US|en-US|文件", runner.Value.Run(Runner.ChangeLanguage));
        }

        [Fact]
        public void CtrlCOnOneStripAndCtrlVOnAnotherCopiesItsSettings()
        {
            // Both gains read -600, because the paste copied the first strip's value onto the
            // second.
            Assert.Equal("-600|-600", runner.Value.Run(Runner.CopyPaste));
        }

        [Fact]
        public void GainTypedKeyByKeyReachesTheParameterWhenTheBoxIsLeft()
        {
            // Gains are kept in hundredths of a dB: typing -6.5 gives -650 in the parameter and
            // -6.5 in the box.
            Assert.Equal("-650|-6.5", runner.Value.Run(Runner.TypeGain));
        }

        [Fact]
        public void GainTypedPastItsRangeIsClampedToTheMaximum()
        {
            // Typing 12345678901 ends at 1200, the gain's maximum (12.00 dB in hundredths).
            Assert.Equal("1200", runner.Value.Run(Runner.TypeGainPastItsRange));
        }

        [Fact]
        public void PageButtonsWrappedToMoreRowsAreAllShown()
        {
            Assert.Equal("True|True", runner.Value.Run(Runner.PageButtons));
        }

        [Fact]
        public void HiddenStripLeavesTheViewAndGroupButtonBindsTheGroup()
        {
            // The hidden strip leaves its parent and comes back, the group mark is 34, and the
            // first input, last input and last output point at their group slots.
            Assert.Equal("False|True|34|True|True|True", runner.Value.Run(Runner.GroupConfig));
        }

        public static class Runner
        {
            /// <summary>
            /// The process's one MainForm, set by Open and read by every job.
            /// </summary>
            static MainForm form;

            /// <summary>The program as Program.Run starts it, in the process's start folder.</summary>
            internal static void Open()
            {
                // ProgramProcess.Main calls Open before every job, so every call after the first
                // returns here.
                if (form != null)
                    return;
                form = new MainForm();
                NetMessageDisPacther.Instance.Start(form);
                ParamResetService.Init();
                form.Show();
                // Lets the messages queued by Show be handled before the first job reads the
                // views.
                Application.DoEvents();
            }

            static Inputter Input0
            {
                // The current vertex's first InputSource parameter, which the scene round trip
                // saves and reloads.
                get { return (Inputter)VertexCollectionManager.CurrentVertex.DspParamDic["InputSource"][0]; }
            }

            static T Member<T>(string name)
            {
                return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            }

            static void Keys(Keys keys)
            {
                // Calls the form's KeyDown handler directly, so shortcuts run without focus and
                // without the message loop.
                typeof(MainForm).GetMethod("MainForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new KeyEventArgs(keys) });
            }

            /// <summary>
            /// Keys as Mono's message loop delivers them to the focused control: offered to it and its parents first (dialog
            /// keys), else a WM_KEYDOWN to its window, which the loop turns into WM_CHAR and hands on.
            /// </summary>
            internal static void Type(Control focused, params Keys[] keys)
            {
                // XplatUI and Msg are internal to Mono's System.Windows.Forms, so PostMessage is
                // looked up by reflection with its exact parameter types.
                Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
                Type msg = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
                MethodInfo post = xplat.GetMethod("PostMessage", BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
                foreach (Keys key in keys)
                {
                    // The key code goes in wParam and lParam is zero.
                    Message down = Message.Create(focused.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
                    // A key that the control or one of its parents takes as a dialog key is
                    // consumed here and is not posted.
                    if (focused.PreProcessControlMessage(ref down) != PreProcessControlState.MessageProcessed)
                    {
                        post.Invoke(null, new object[] { focused.Handle, Enum.ToObject(msg, 0x100), (IntPtr)(int)key, IntPtr.Zero });
                    }
                    // DoEvents after each key lets the WM_CHAR from that post reach the editor
                    // before the next key is sent.
                    Application.DoEvents();
                }
            }

            /// <summary>
            /// The language items are made hidden; their click is what the menu runs.
            /// </summary>
            public static string ChangeLanguage()
            {
                ToolStripMenuItem file = Member<ToolStripMenuItem>("ToolStripMenuItem_File");
                // Language items are found by a Tag that holds their culture name.
                Func<string, ToolStripItem> item = code => file.DropDownItems.Cast<ToolStripItem>().First(i => code.Equals(i.Tag));
                // The text is cleared first, so the third result field shows whatever the click
                // wrote.
                file.Text = "";
                item("en-US").PerformClick();
                string saved = XDocument.Load(Path.Combine(Application.StartupPath, "SysConfig.xml")).Root.Element("Language").Value;
                string result = saved + "|" + Thread.CurrentThread.CurrentUICulture.Name + "|" + file.Text;
                // Switching back to zh-CN restores SysConfig.xml and the culture that later jobs
                // in this process share.
                item("zh-CN").PerformClick();
                return result;
            }

            public static string CopyPaste()
            {
                // Strips 3 and 4: the scene test reads the first input.
                var strips = InputCollectionView.InputViewAllList.OfType<InputView>().Skip(2).ToList();
                // ChanGain of strips 3 and 4: the first is set to -600, and the paste must bring
                // the second to the same value.
                var gains = strips.Take(2).Select(s => s.InpViewData.ChanGain).ToList();
                gains[0].Value = -600;
                // Selecting a strip before each shortcut decides which strip Ctrl+C copies from
                // and which strip Ctrl+V pastes to.
                strips[0].IsSelected = true;
                Keys(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C);
                strips[1].IsSelected = true;
                Keys(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V);
                return gains[0].Value + "|" + gains[1].Value;
            }

            public static string TypeGain()
            {
                var strip = InputCollectionView.InputViewAllList.OfType<InputView>().Skip(5).First();
                // The gain box is picked by the NotifyValue it shows, since a strip holds several
                // MyTextBoxes.
                MyTextBox box = strip.Controls.OfType<MyTextBox>().First(b => b.Value == strip.InpViewData.ChanGain);
                // Keys are sent to the inner TextBox, the first child of MyTextBox.
                TextBox editor = (TextBox)box.Controls[0];
                editor.Focus();
                editor.SelectAll();
                Type(editor, System.Windows.Forms.Keys.OemMinus, System.Windows.Forms.Keys.D6, System.Windows.Forms.Keys.OemPeriod, System.Windows.Forms.Keys.D5);
                // Moving the focus off the box commits the text, and the expected -650 is read
                // only after this.
                strip.Focus();
                Application.DoEvents();
                return strip.InpViewData.ChanGain.Value + "|" + box.MyText;
            }

            public static string TypeGainPastItsRange()
            {
                var strip = InputCollectionView.InputViewAllList.OfType<InputView>().Skip(6).First();
                TextBox editor = (TextBox)strip.Controls.OfType<MyTextBox>().First(b => b.Value == strip.InpViewData.ChanGain).Controls[0];
                editor.Focus();
                editor.SelectAll();
                // Each character c becomes Keys.D0 plus its digit, giving D1, D2 … D9, D0, D1.
                Type(editor, "12345678901".Select(c => System.Windows.Forms.Keys.D0 + (c - '0')).ToArray());
                strip.Focus();
                Application.DoEvents();
                return strip.InpViewData.ChanGain.Value.ToString();
            }

            public static string GroupConfig()
            {
                // The Input group config's entry for strip ID 0; toggling its IsVisible takes the
                // strip out of its parent and puts it back.
                ChanViewDetail first = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.First(c => c.ContainType == ContainerType.Input).ChanViewDetailList.First(d => d.ID == 0);
                var strip = (InputView)InputCollectionView.InputViewAllList.First(v => v.GroupID == 0);
                first.IsVisible = false;
                bool shownHidden = strip.Parent != null;
                first.IsVisible = true;
                bool shownAgain = strip.Parent != null;
                Member<RadioCheckButton>("checkedButton_InputGroup1").Checked = true;
                var group = (InputGroupView)InputCollectionView.InputViewAllList.First(v => v.GroupID == 34);
                // After the first input group button is checked, the mark must equal 34, the
                // GroupID of the group view found just before.
                int mark = Member<NotifyValue<int>>("InputGroupMark").Value;
                // The model has no USB strips, so the last input and output keep their own slots in the group.
                var last = (InputView)InputCollectionView.InputViewAllList.First(v => v.GroupID == 7);
                Member<RadioCheckButton>("checkedButton_OutputGroup1").Checked = true;
                // The output group's channel values; the last output strip (GroupID 7) must have
                // slot 7 as its checked group.
                var outputs = OutputCollectionView.OutputViewAllList.OfType<OutputGroupView>().First().GrouperViewData.GrouperParam.ChanValueList;
                var lastOutput = (OutputView)OutputCollectionView.OutputViewAllList.First(v => v.GroupID == 7);
                return shownHidden + "|" + shownAgain + "|" + mark + "|" + (strip.CheckedGroup == group.GrouperViewData.GrouperParam.ChanValueList[0])
                    + "|" + (last.CheckedGroup == group.GrouperViewData.GrouperParam.ChanValueList[7]) + "|" + (lastOutput.CheckedGroup == outputs[7]);
            }

            /// <summary>The menu's page buttons with the slave pages' on too (a model with slaves): all wholly shown, in more than one row.</summary>
            public static string PageButtons()
            {
                var menu = (MenuView)ContainerCollection.GetContainer(ContainerType.Menu).View;
                bool slave = BasicConfig.ModuleConfig.ModuleInfo.IsHaveSlave;
                // IsHaveSlave is forced on so that ChangeVersion shows the slave page buttons; the
                // saved value and a second ChangeVersion restore the model for later jobs.
                BasicConfig.ModuleConfig.ModuleInfo.IsHaveSlave = true;
                menu.ChangeVersion();
                Application.DoEvents();
                Control flow = menu.Controls[0];
                var buttons = flow.Controls.Cast<Control>().Where(b => b.Visible).ToList();
                // The form's client area cut down to the flow panel's, in screen coordinates.
                // Every visible button must lie wholly inside it, and more than one distinct Top
                // means the buttons wrapped to several rows.
                System.Drawing.Rectangle shown = form.RectangleToScreen(form.ClientRectangle);
                shown.Intersect(flow.RectangleToScreen(flow.ClientRectangle));
                string result = buttons.All(b => shown.Contains(b.RectangleToScreen(b.ClientRectangle))) + "|" + (buttons.Select(b => b.Top).Distinct().Count() > 1);
                BasicConfig.ModuleConfig.ModuleInfo.IsHaveSlave = slave;
                menu.ChangeVersion();
                return result;
            }

            public static string Start()
            {
                // View names of the Input, Output, Detail and Menu containers, in that order.
                string views = string.Join(",", new[] { ContainerType.Input, ContainerType.Output, ContainerType.Detail, ContainerType.Menu }
                    .Select(t => ContainerCollection.GetContainer(t).View.Name));
                // The offline device (127.0.0.1) holds the default topology file's vertices.
                global::ZenriLor.SubDevice.devinfo local;
                global::ZenriLor.Interface.GetDevInfo(System.Net.IPAddress.Loopback, out local);
                // The expected values are TopoKey 10007 in hex and 620 vertices from the default
                // topology file.
                return views + "|" + form.Visible + "|" + BasicConfig.TopoKey.ToString("X") + "|" + local.topomatStruct.TopoFileData.TotalVexNum;
            }

            public static string SceneRoundTrip()
            {
                // The scene file goes in the start folder, which ProgramProcess copies fresh for
                // each run.
                string file = Path.Combine(Application.StartupPath, "winui-scene.dat");
                int before = Input0.ChanGain.Value;
                VertexCollectionManager.CurrentVertex.Save(file);
                Input0.ChanGain.Value = -300;
                int changed = Input0.ChanGain.Value;
                // Loading with the current TopoKey must overwrite -300 with the saved gain.
                VertexCollectionManager.CurrentVertex.Load(BasicConfig.TopoKey, file);
                return before + "|" + changed + "|" + Input0.ChanGain.Value;
            }

            /// <summary>Edits as a view makes them, with the central-control window open as MainForm opens it.</summary>
            public static string CenControlFrames()
            {
                // Per event, frames gets the message text (trailing NULs trimmed) and then the
                // window's frame after it has handled the message.
                var frames = new System.Collections.Generic.List<string>();
                using (var cen = new global::Smart.CenterControlCommand.CenControlForm { Tag = form })
                {
                    cen.Show();
                    var box = (global::Smart.WinUI.UserControls.MyTextBox)typeof(global::Smart.CenterControlCommand.CenControlForm)
                        .GetField("textBox_cmd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(cen);
                    // Hands each CenControl event to the window as MainForm does; DoEvents lets
                    // textBox_cmd update before it is read.
                    EventHandler<global::ZenriLor.CenControlEventArgs> handler = (s, e) =>
                    {
                        frames.Add(e.CopyData.lpData.TrimEnd('\0'));
                        cen.RcvEventData(e);
                        Application.DoEvents();
                        frames.Add(box.MyText);
                    };
                    global::ZenriLor.InformUI.CenControlEvent += handler;
                    try
                    {
                        ((Outputter)VertexCollectionManager.CurrentVertex.DspParamDic["Output"][1]).ChanGain.Value = -600;
                        ((Delay)VertexCollectionManager.CurrentVertex.DspParamDic["Delay"][2]).MSec.Value = 150;
                    }
                    finally
                    {
                        // Removing the handler in finally keeps later jobs' parameter edits from
                        // reaching this window after it is disposed.
                        global::ZenriLor.InformUI.CenControlEvent -= handler;
                    }
                }
                return string.Join("|", frames);
            }

            /// <summary>
            /// Chooses a model as 本地设置 → Version select does: the item's click opens the dialog, the model is picked in its
            /// list and OK pressed. Returns what the choice threw ("" when nothing).
            /// </summary>
            internal static string SelectModel(string name)
            {
                string error = "";
                // The menu handler returns only after the dialog is done, so the dialog is driven
                // by a timer. Ticking every 50 ms in the dialog's message loop, the timer waits
                // for the dialog to open, stops itself, picks the model and presses OK.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    VersionSelectForm select = Application.OpenForms.OfType<VersionSelectForm>().FirstOrDefault();
                    if (select == null)
                        return;
                    timer.Stop();
                    ((ListBox)select.Controls["listBox_Module"]).SelectedItem = name;
                    try
                    {
                        select.AcceptButton.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        // An exception from OK becomes the result, and the dialog is closed so
                        // that the menu handler can return.
                        error = ex.Message;
                        select.Close();
                    }
                };
                timer.Start();
                typeof(MainForm).GetMethod("SubMenuItem_VersionSelect_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                // The timer has already stopped itself in the tick that handled the dialog.
                timer.Dispose();
                return error;
            }

            /// <summary>To the Dante model and back: the strips (Dante adds 16) and the page buttons (its slave pages) follow.</summary>
            public static string SwitchModel()
            {
                return string.Join("|", new[] { "DAMX 8x8 Dante", "DAMX 8x8" }.Select(name => SelectModel(name) + "|"
                    + ConfigFile.ReadConfig<ModuleConfig>(Path.Combine(Application.StartupPath, "ModuleConfig.xml")).SoftVersion + "|"
                    + InputCollectionView.InputViewList.Count + "|" + ViewCollection.GetView<MenuView>().Controls.Find("radioCheckButton_AutoMixerSlave", true)[0].Visible));
            }

            /// <summary>Dante, its inputs paged down twice (to the last page), then DAMX 8x8: its 8 strips (the ones Dante paged out) shown.</summary>
            public static string SwitchModelPaged()
            {
                string error = SelectModel("DAMX 8x8 Dante") + "|";
                MethodInfo down = typeof(MainForm).GetMethod("normalButton_InputPageDown_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                // Paging down twice on the Dante model reaches the last input page, so switching
                // to DAMX 8x8 must bring back the strips that paging hid.
                down.Invoke(form, new object[] { null, EventArgs.Empty });
                down.Invoke(form, new object[] { null, EventArgs.Empty });
                error += SelectModel("DAMX 8x8");
                Application.DoEvents();
                return error + "|" + InputCollectionView.InputViewList.Count(view => view is InputView && view.Visible);
            }

            public static string VersionSelect()
            {
                string file = Path.Combine(Application.StartupPath, "ModuleConfig.xml");
                // With ModuleConfig.xml deleted, the file read back is the one written by the
                // dialog's OK, for the model the dialog starts on.
                File.Delete(file);
                using (var select = new VersionSelectForm())
                {
                    select.Show();
                    select.AcceptButton.PerformClick();
                }
                ModuleConfig saved = ConfigFile.ReadConfig<ModuleConfig>(file);
                return saved.SoftVersion + "|" + saved.TopoType;
            }
        }
    }
}
