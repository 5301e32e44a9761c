using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Basic.DspParams;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.WinUI.View;
using Xunit;
using ZenriLor;

// Controls are made by the tests of several classes; WinForms/libgdiplus under Mono is not safe for
// that from parallel threads (the test host aborts in fontconfig), so the classes run one at a time.

namespace Smart.Tests.WinUIViews
{
    /// <summary>
    /// Pages as the program joins them: ViewDataService builds the page data from the current vertex, the
    /// view binds its controls to it, a control edit changes the parameter, and the vertex turns that into
    /// the cmd_data it sends. BasicConfig is the one SmartBasicTests sets up, with the blocks these pages
    /// need added (compile indexes 9, 10). Needs a display (xvfb-run).
    /// </summary>
    public class WinUIViewsTests
    {
        static WinUIViewsTests()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Smart.Tests.SmartBasic.SmartBasicTests).TypeHandle);
            BasicConfig.DspConfigs.Add(new DspConfig { DspName = "Expander", DspType = "Expander", CompileIndexs = "9", CustomPropertys = new List<PropertyValue>() });
            BasicConfig.DspConfigs.Add(new DspConfig { DspName = "Limiter", DspType = "Limiter", CompileIndexs = "10", CustomPropertys = new List<PropertyValue>() });
            VertexCollectionManager.Start();
        }

        static ParmControl.cmd_data EditThroughKnob(BaseView view, INotifyValue value, int newValue)
        {
            TurnKnob knob = view.Controls.OfType<TurnKnob>().Single(k => k.Value == value);
            knob.CurrentValue = newValue;
            Assert.Equal(newValue, Convert.ToInt32(value.Value));
            ParmControl.cmd_data cmd;
            Assert.True(VertexCollectionManager.CurrentVertex.GetCommandDataByNotifyValue(value, out cmd));
            return cmd;
        }

        [Fact]
        public void InputDetailExpanderEditBecomesCmdData()
        {
            var view = new ExpanderView();
            view.ExpViewData = ViewDataService.GetViewData<ExpanderViewData>(0);
            byte[] wire = EditThroughKnob(view, view.ExpViewData.ExpParam.EThresHold, -4000).ToBytes();
            Assert.Equal(9u, BitConverter.ToUInt32(wire, 0));
            Assert.Equal(6u, BitConverter.ToUInt32(wire, 4));
            Assert.Equal(-4000, BitConverter.ToInt32(wire, 12));
        }

        [Fact]
        public void OutputDetailLimiterEditBecomesCmdData()
        {
            var view = new LimiterNewView();
            view.LimViewData = ViewDataService.GetViewData<LimiterViewData>(0);
            byte[] wire = EditThroughKnob(view, view.LimViewData.LimParam.LThresHold, -2400).ToBytes();
            Assert.Equal(10u, BitConverter.ToUInt32(wire, 0));
            Assert.Equal(-2400, BitConverter.ToInt32(wire, 12));
        }

        [Fact]
        public void InputDataWithoutAMeterClonesItsChannel()
        {
            Assert.Equal(5, ((InputViewData)new InputViewData { ChanNumber = 5 }.Clone()).ChanNumber);
        }

        [Fact]
        public void OutputDataWithoutAMeterClonesItsChannelAndSensitivity()
        {
            var data = new OutputViewData { ChanNumber = 6 };
            data.Sensitivity.Value = 3;
            var clone = (OutputViewData)data.Clone();
            Assert.Equal("6|3", clone.ChanNumber + "|" + clone.Sensitivity.Value);
        }

        [Fact]
        public void FilterEditorLoadedAgainKeepsOneFilterTypeHandlerAndDisposedNone()
        {
            Func<int> handlers = () =>
            {
                var click = (Delegate)typeof(ComboBoxEx).GetField("filterClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
                return click == null ? 0 : click.GetInvocationList().Length;
            };
            int before = handlers(), shown;
            using (var form = new System.Windows.Forms.Form())
            {
                var editor = new Smart.WinUI.UserControls.Component.FilterDetailControl();
                form.Controls.Add(editor);
                form.Show();
                // Loaded again when its handle is made again.
                typeof(System.Windows.Forms.Control).GetMethod("RecreateHandle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(editor, null);
                shown = handlers();
            }
            Assert.Equal((before + 1) + "|" + before, shown + "|" + handlers());
        }

        static NotifyValue<bool>[] Flags(int n) { return Enumerable.Range(0, n).Select(i => new NotifyValue<bool>()).ToArray(); }

        /// <summary>Data of one EX output as ViewDataService lays it out: AFCValue is this output's own AFC route,
        /// so it is also one of the values that decide the AFC bypass.</summary>
        static DAllMixerViewData ExOutput()
        {
            int n = BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2;
            var data = new DAllMixerViewData
            {
                MixerValues = Flags(n), InAFCMixerValues = Flags(n), InANSMixerValues = Flags(n), InLocalAECMixerValues = Flags(n), InRemoteAECMixerValues = Flags(n),
                InAutoMixerValues = Flags(n), InGateAutoMixerValues = Flags(n), MixerGain = new NotifyValue<int>[39],
                InputChanName = Enumerable.Range(0, n).Select(i => new NotifyValue<string> { Value = "" }).ToArray(),
                AfcBypassDecideValues = Flags(4), AnsBypassDecideValues = Flags(4), AecBypassDecideValues = Flags(4),
                AfcBypassDecideValues_S = Flags(4), AnsBypassDecideValues_S = Flags(4), AecBypassDecideValues_S = Flags(4),
                MeterValue = new NotifyValue<float>()
            };
            data.AfcBypassDecideValues[0] = data.AFCValue;
            data.AnsBypassDecideValues[0] = data.ANSValue;
            return data;
        }

        [Fact]
        public void RoutingAnOutputThroughAfcTakesItsInputsOutOfTheDirectMixAndRecomputesBypass()
        {
            var view = new DAllMixerView();
            view.Init();
            DAllMixerViewData data = ExOutput();
            data.InAFCMixerValues[1].Value = true;
            data.MixerValues[1].Value = true;
            data.MixerValues[2].Value = true;
            data.InANSMixerValues[3].Value = true;
            data.ANSValue.Value = true;
            view.DAllMixerData = data;
            Assert.True(data.ANSValue.Value);

            data.AFCValue.Value = true;
            Assert.False(data.MixerValues[1].Value);
            Assert.True(data.MixerValues[2].Value);
            Assert.False(data.ANSValue.Value);
            Assert.False(data.AfcParam.ByPass.Value);
            Assert.True(data.AnsParam.ByPass.Value);

            data.AFCValue.Value = false;
            Assert.True(data.AfcParam.ByPass.Value);
        }
    }
}
