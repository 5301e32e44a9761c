using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CenControl.UserControls;
using Smart.CenterControlCommand;
using Smart.Tests.WinUI;
using Smart.WinUI.UserControls;
using Xunit;
using ZenriLor;

namespace Smart.Tests.CenControl
{
    /// <summary>
    /// The window as the main program opens it, in the program's process (WinUITests' runner): it reads Config\ beside the exe.
    /// </summary>
    public class CenControlFormTests
    {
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
            // 0F + FF(-1) + 01 + 01 + 02 + 03 = 0x115, kept mod 256 (a negative index comes out in lower case).
            Assert.Equal("A5AC0FFF0101000000020315|15", WinUITests.runner.Value.Run(() =>
            {
                using (CenControlForm form = OpenForm())
                {
                    Field<ComboBox>(form, "cbProcType").SelectedIndex = 12; // AFC, type 0x0F
                    Field<CenControlNumericUpDown>(form, "nudProcIndex").Value = -1;
                    Field<List<CenControlNumericUpDown>>(form, "ValueNumericUpDownList")[0].Value = 1;
                    Field<CenControlNumericUpDown>(form, "nudBeginChannel").Value = 3;
                    Field<CenControlNumericUpDown>(form, "nudEndChannel").Value = 4;
                    return Field<MyTextBox>(form, "textBox_cmd").MyText + "|" + Field<TextBox>(form, "txtCheckSum").Text;
                }
            }), ignoreCase: true);
        }

        [Fact]
        public void TypedValuesReachTheFrameOnEnterAndOnLeavingTheBox()
        {
            // V0 typed and Enter pressed (in the grid's editors, where Enter ended the program), then the end channel typed
            // and left: 0F + FF(-1) + 01 + 01 (+ 02) kept mod 256.
            Assert.Equal("A5AC0FFF0101000000000010|A5AC0FFF0101000000000212|True", WinUITests.runner.Value.Run(() =>
            {
                using (CenControlForm form = OpenForm())
                {
                    Field<ComboBox>(form, "cbProcType").SelectedIndex = 12; // AFC, type 0x0F
                    Field<CenControlNumericUpDown>(form, "nudProcIndex").Value = -1;
                    TextBox v0 = Field<List<CenControlNumericUpDown>>(form, "ValueNumericUpDownList")[0].Controls.OfType<TextBox>().First();
                    v0.Focus();
                    v0.SelectAll();
                    WinUITests.Runner.Type(v0, Keys.D1, Keys.Enter);
                    string afterEnter = Field<MyTextBox>(form, "textBox_cmd").MyText;
                    TextBox end = Field<CenControlNumericUpDown>(form, "nudEndChannel").Controls.OfType<TextBox>().First();
                    end.Focus();
                    end.SelectAll();
                    WinUITests.Runner.Type(end, Keys.D3);
                    Field<ComboBox>(form, "cbItem").Focus();
                    Application.DoEvents();
                    return afterEnter + "|" + Field<MyTextBox>(form, "textBox_cmd").MyText + "|" + form.Visible;
                }
            }), ignoreCase: true);
        }

        [Fact]
        public void ParameterEditReachesTheWindowAsItsFrame()
        {
            Assert.Equal("A5AC0A000101000000020210", WinUITests.runner.Value.Run(() =>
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
                    return Field<MyTextBox>(form, "textBox_cmd").MyText;
                }
            }));
        }
    }
}
