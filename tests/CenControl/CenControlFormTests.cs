using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CenControl.UserControls;
using Smart.CenterControlCommand;
using Smart.Tests.SmartBasic;
using Smart.WinUI.UserControls;
using Xunit;
using ZenriLor;

namespace Smart.Tests.CenControl
{
    public class CenControlFormTests
    {
        static CenControlFormTests()
        {
            // Settings and topology as 001's tests set them up (VertexCollectionManager started).
            RuntimeHelpers.RunClassConstructor(typeof(SmartBasicTests).TypeHandle);
            // The window reads Config\ beside the exe, which under dotnet test is the test host's folder.
            string target = Path.Combine(Application.StartupPath, "Config");
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config")))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
        }

        private static T Field<T>(CenControlForm form, string name)
        {
            return (T)typeof(CenControlForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The window as the main program opens it, the main form in Tag.
        /// </summary>
        private static CenControlForm OpenForm()
        {
            var form = new CenControlForm { Tag = new Form() };
            form.Show();
            return form;
        }

        [Fact]
        public void TypedValuesBuildTheFrameWithItsChecksum()
        {
            using (CenControlForm form = OpenForm())
            {
                Field<ComboBox>(form, "cbProcType").SelectedIndex = 12; // AFC, type 0x0F
                Field<CenControlNumericUpDown>(form, "nudProcIndex").Value = -1;
                Field<List<CenControlNumericUpDown>>(form, "ValueNumericUpDownList")[0].Value = 1;
                Field<CenControlNumericUpDown>(form, "nudBeginChannel").Value = 3;
                Field<CenControlNumericUpDown>(form, "nudEndChannel").Value = 4;

                // 0F + FF(-1) + 01 + 01 + 02 + 03 = 0x115, kept mod 256 (a negative index comes out in lower case).
                Assert.Equal("A5AC0FFF0101000000020315", Field<MyTextBox>(form, "textBox_cmd").MyText, ignoreCase: true);
                Assert.Equal("15", Field<TextBox>(form, "txtCheckSum").Text);
            }
        }

        [Fact]
        public void ParameterEditReachesTheWindowAsItsFrame()
        {
            using (CenControlForm form = OpenForm())
            {
                // As MainForm hands it on; only this test's message (other tests edit parameters too).
                EventHandler<CenControlEventArgs> handler = (s, e) =>
                {
                    if (e.CopyData.lpData.StartsWith("157;"))
                    {
                        form.RcvEventData(e);
                    }
                };
                InformUI.CenControlEvent += handler;
                try
                {
                    // Invert on, third channel of the Invert block (master channels at compile indices 155-167 in DspConfig.xml and CenControlDspConfig.xml).
                    InformUI.SendCenControlCmdMessage(157, 1, 1, new[] { 1 });
                    Application.DoEvents();
                }
                finally
                {
                    InformUI.CenControlEvent -= handler;
                }
                Assert.Equal("A5AC0A000101000000020210", Field<MyTextBox>(form, "textBox_cmd").MyText);
            }
        }
    }
}
