using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.WinUI;
using Smart.WinUI.Forms;
using Smart.WinUI.Service;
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
            Assert.Equal("InputCollectionView,OutputCollectionView,MainView,MenuView|True|10007|694", runner.Value.Start());
        }

        [Fact]
        public void SceneFileSavedAndOpenedBringsBackTheValues()
        {
            Assert.Equal("0|-300|0", runner.Value.SceneRoundTrip());
        }

        [Fact]
        public void VersionSelectSavesModuleConfig()
        {
            Assert.Equal("DAMX 8x8|7", runner.Value.VersionSelect());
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
