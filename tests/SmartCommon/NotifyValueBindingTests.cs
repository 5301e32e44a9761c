/*
 * Checks that NotifyValueBinding keeps a NotifyValue and a set of radio buttons in step, and two
 * NotifyValues with each other, in both directions, and that unbinding ends the coupling.
 */
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;
using Xunit;

namespace Smart.Tests.SmartCommon
{
    // Windows Forms under Mono is not safe to start from several threads at once.
    [Collection("WinForms")]
    public class NotifyValueBindingTests
    {
        [Fact]
        public void RadioButtonsAndValueFollowEachOther()
        {
            NotifyValue<int> mark = new NotifyValue<int>();
            RadioCheckButton first = new RadioCheckButton(), second = new RadioCheckButton(), third = new RadioCheckButton();
            third.DesiredValue = 7;
            // The assertions rely on first and second standing for 1 and 2 from the start value 1,
            // and on third keeping its preset DesiredValue 7, which is what checking it writes to
            // mark.
            NotifyValueBinding.BindingRadio(mark, 1, first, second, third);

            mark.Value = 2;
            Assert.True(second.Checked);
            Assert.False(first.Checked);

            third.Checked = true;
            Assert.Equal(7, mark.Value);
            Assert.False(second.Checked);

            // After unbinding, checking first must leave mark at 7, because the button no longer
            // writes the value.
            NotifyValueBinding.UnBindingRadio(mark, first, second, third);
            first.Checked = true;
            Assert.Equal(7, mark.Value);
        }

        [Fact]
        public void BoundValuesWriteEachOtherThroughTheirFunctions()
        {
            NotifyValue<int> route = new NotifyValue<int>();
            NotifyValue<bool> testSignal = new NotifyValue<bool>();
            System.Func<int, bool, int> toRoute = (r, on) => on ? 5 : 0;
            System.Func<int, bool, bool> toSignal = (r, on) => r == 5;
            // toRoute writes route when testSignal changes (true gives 5), and toSignal writes
            // testSignal when route changes (only 5 gives true), so setting route to 3 turns the
            // signal off.
            NotifyValueBinding.BindingValue(route, testSignal, toRoute, toSignal);

            testSignal.Value = true;
            Assert.Equal(5, route.Value);
            route.Value = 3;
            Assert.False(testSignal.Value);

            // Unbinding is given the same two delegate instances, so they are kept in locals.
            NotifyValueBinding.UnBindingValue(route, testSignal, toRoute, toSignal);
            testSignal.Value = true;
            Assert.Equal(3, route.Value);
        }
    }
}
