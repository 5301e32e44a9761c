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
    /// and topology files it ships. The program's settings are process-wide statics, so it runs in
    /// its own application domain, apart from the other parts' tests.
    /// </summary>
    [Collection("WinForms")]
    public class WinUITests
    {
        internal static readonly Lazy<Runner> runner = new Lazy<Runner>(() =>
        {
            AppDomain domain = AppDomain.CreateDomain("WinUI", null, AppDomain.CurrentDomain.SetupInformation);
            return (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
        });

        [Fact]
        public void StartOpensTheMainWindowWithTheDefaultTopology()
        {
            Assert.Equal("InputCollectionView,OutputCollectionView,MainView,MenuView|True|10007|644", runner.Value.Start());
        }

        [Fact]
        public void SceneFileSavedAndOpenedBringsBackTheValues()
        {
            Assert.Equal("0|-300|0", runner.Value.SceneRoundTrip());
        }

        [Fact]
        public void OutputGainAndDelayEditsReachTheCenControlWindowAsTheirFrames()
        {
            // Output 2 (compile index 257): OutputCtrl 0D, item 3, -6.00 dB, channel 2 (its ValidChanGain follows, item 8, which
            // the window has no entry for); Delay channel 3 (170): Delay 07, item 2, 1.50 ms as three bytes.
            Assert.Equal("257;3;-600|A5AC0D0003FDA800000101B7|257;8;-600|A5AC0D0003FDA800000101B7|170;2;150|A5AC070002000096000202A3",
                runner.Value.CenControlFrames());
        }

        [Fact]
        public void VersionSelectSavesModuleConfig()
        {
            Assert.Equal("DAMX 8x8|7", runner.Value.VersionSelect());
        }

        [Fact]
        public void LanguageItemSavesSysConfigAndRelabels()
        {
            Assert.Equal("en-US|en-US|文件", runner.Value.ChangeLanguage());
        }

        [Fact]
        public void CtrlCOnOneStripAndCtrlVOnAnotherCopiesItsSettings()
        {
            Assert.Equal("-600|-600", runner.Value.CopyPaste());
        }

        [Fact]
        public void HiddenStripLeavesTheViewAndGroupButtonBindsTheGroup()
        {
            Assert.Equal("False|True|34|True|True|True", runner.Value.GroupConfig());
        }

        public class Runner : MarshalByRefObject
        {
            MainForm form;

            /// <summary>
            /// The exe's files are copied beside the test output; the program reads them from its
            /// start folder.
            /// </summary>
            void Open()
            {
                if (form != null)
                    return;
                string from = AppDomain.CurrentDomain.BaseDirectory;
                foreach (string file in Directory.GetFiles(from, "*.xml").Concat(Directory.GetFiles(Path.Combine(from, "config"))))
                {
                    string to = Path.Combine(Application.StartupPath, file.Substring(from.Length).TrimStart(Path.DirectorySeparatorChar));
                    Directory.CreateDirectory(Path.GetDirectoryName(to));
                    if (to != file)
                        File.Copy(file, to, true);
                }
                form = new MainForm();
                NetMessageDisPacther.Instance.Start(form);
                ParamResetService.Init();
                form.Show();
                Application.DoEvents();
            }

            /// <summary>A job of another test class, run in this domain on the opened program.</summary>
            public string Run(Func<string> job)
            {
                Open();
                return job();
            }

            static Inputter Input0
            {
                get { return (Inputter)VertexCollectionManager.CurrentVertex.DspParamDic["InputSource"][0]; }
            }

            T Member<T>(string name)
            {
                return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            }

            void Keys(Keys keys)
            {
                typeof(MainForm).GetMethod("MainForm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new KeyEventArgs(keys) });
            }

            /// <summary>
            /// The language items are made hidden; their click is what the menu runs.
            /// </summary>
            public string ChangeLanguage()
            {
                Open();
                ToolStripMenuItem file = Member<ToolStripMenuItem>("ToolStripMenuItem_File");
                Func<string, ToolStripItem> item = code => file.DropDownItems.Cast<ToolStripItem>().First(i => code.Equals(i.Tag));
                file.Text = "";
                item("en-US").PerformClick();
                string saved = XDocument.Load(Path.Combine(Application.StartupPath, "SysConfig.xml")).Root.Element("Language").Value;
                string result = saved + "|" + Thread.CurrentThread.CurrentUICulture.Name + "|" + file.Text;
                item("zh-CN").PerformClick();
                return result;
            }

            public string CopyPaste()
            {
                Open();
                // Strips 3 and 4: the scene test reads the first input.
                var strips = InputCollectionView.InputViewAllList.OfType<InputView>().Skip(2).ToList();
                var gains = strips.Take(2).Select(s => s.InpViewData.ChanGain).ToList();
                gains[0].Value = -600;
                strips[0].IsSelected = true;
                Keys(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C);
                strips[1].IsSelected = true;
                Keys(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V);
                return gains[0].Value + "|" + gains[1].Value;
            }

            public string GroupConfig()
            {
                Open();
                ChanViewDetail first = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.First(c => c.ContainType == ContainerType.Input).ChanViewDetailList.First(d => d.ID == 0);
                var strip = (InputView)InputCollectionView.InputViewAllList.First(v => v.GroupID == 0);
                first.IsVisible = false;
                bool shownHidden = strip.Parent != null;
                first.IsVisible = true;
                bool shownAgain = strip.Parent != null;
                Member<RadioCheckButton>("checkedButton_InputGroup1").Checked = true;
                var group = (InputGroupView)InputCollectionView.InputViewAllList.First(v => v.GroupID == 34);
                int mark = Member<NotifyValue<int>>("InputGroupMark").Value;
                // The model has no USB strips, so the last input and output keep their own slots in the group.
                var last = (InputView)InputCollectionView.InputViewAllList.First(v => v.GroupID == 7);
                Member<RadioCheckButton>("checkedButton_OutputGroup1").Checked = true;
                var outputs = OutputCollectionView.OutputViewAllList.OfType<OutputGroupView>().First().GrouperViewData.GrouperParam.ChanValueList;
                var lastOutput = (OutputView)OutputCollectionView.OutputViewAllList.First(v => v.GroupID == 7);
                return shownHidden + "|" + shownAgain + "|" + mark + "|" + (strip.CheckedGroup == group.GrouperViewData.GrouperParam.ChanValueList[0])
                    + "|" + (last.CheckedGroup == group.GrouperViewData.GrouperParam.ChanValueList[7]) + "|" + (lastOutput.CheckedGroup == outputs[7]);
            }

            public string Start()
            {
                Open();
                string views = string.Join(",", new[] { ContainerType.Input, ContainerType.Output, ContainerType.Detail, ContainerType.Menu }
                    .Select(t => ContainerCollection.GetContainer(t).View.Name));
                // The offline device (127.0.0.1) holds the default topology file's vertices.
                global::ZenriLor.SubDevice.devinfo local;
                global::ZenriLor.Interface.GetDevInfo(System.Net.IPAddress.Loopback, out local);
                return views + "|" + form.Visible + "|" + BasicConfig.TopoKey.ToString("X") + "|" + local.topomatStruct.TopoFileData.TotalVexNum;
            }

            public string SceneRoundTrip()
            {
                Open();
                string file = Path.Combine(Path.GetTempPath(), "winui-scene.dat");
                int before = Input0.ChanGain.Value;
                VertexCollectionManager.CurrentVertex.Save(file);
                Input0.ChanGain.Value = -300;
                int changed = Input0.ChanGain.Value;
                VertexCollectionManager.CurrentVertex.Load(BasicConfig.TopoKey, file);
                return before + "|" + changed + "|" + Input0.ChanGain.Value;
            }

            /// <summary>Edits as a view makes them, with the central-control window open as MainForm opens it.</summary>
            public string CenControlFrames()
            {
                Open();
                string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config");
                Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Config"));
                foreach (string file in Directory.GetFiles(from))
                    File.Copy(file, Path.Combine(Application.StartupPath, "Config", Path.GetFileName(file)), true);
                var frames = new System.Collections.Generic.List<string>();
                using (var cen = new global::Smart.CenterControlCommand.CenControlForm { Tag = form })
                {
                    cen.Show();
                    var box = (global::Smart.WinUI.UserControls.MyTextBox)typeof(global::Smart.CenterControlCommand.CenControlForm)
                        .GetField("textBox_cmd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(cen);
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
                        global::ZenriLor.InformUI.CenControlEvent -= handler;
                    }
                }
                return string.Join("|", frames);
            }

            public string VersionSelect()
            {
                Open();
                string file = Path.Combine(Application.StartupPath, "ModuleConfig.xml");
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
