/*
 * Checks SelectedBinding's named groups through a minimal ISelectedable. Selecting an item
 * deselects the others in its group, selecting in another group clears the first group and makes
 * the new one current, and RevertLastSelectedGroup restores a group's last selection.
 */
using Smart.Common.Lib;
using Xunit;

namespace Smart.Tests.SmartCommon
{
    // Windows Forms under Mono is not safe to start from several threads at once.
    [Collection("WinForms")]
    public class SelectedBindingTests
    {
        /// <summary>
        /// Item takes a selection only while CanSelected is true and raises SelectedChanged only on
        /// a real change. The test never sets CanSelected, so its assertions rely on Binding
        /// enabling it.
        /// </summary>
        private class Item : ISelectedable
        {
            private bool isSelected;

            public bool CanSelected { get; set; }

            public bool IsSelected
            {
                get { return this.isSelected; }
                set
                {
                    if (value == this.isSelected || !this.CanSelected)
                    {
                        return;
                    }
                    this.isSelected = value;
                    if (this.SelectedChanged != null)
                    {
                        this.SelectedChanged(this, new SelectedChangedEventArgs(false));
                    }
                }
            }

            public event SelectedChangedEventHandler SelectedChanged;
        }

        [Fact]
        public void OneGroupIsSelectedAtATimeAndTheLastOneComesBack()
        {
            Item a = new Item(), b = new Item(), c = new Item();
            SelectedBinding.Binding("inputs", a, b);
            SelectedBinding.Binding("outputs", c);
            try
            {
                a.IsSelected = true;
                b.IsSelected = true;
                Assert.False(a.IsSelected);
                // Only b is left in SelectedList, because selecting b cleared a within the same
                // group.
                Assert.Equal(new ISelectedable[] { b }, SelectedBinding.SelectedList);

                c.IsSelected = true;
                Assert.False(b.IsSelected);
                Assert.Equal("outputs", SelectedBinding.CurrentGroupName);

                SelectedBinding.RevertLastSelectedGroup("inputs");
                Assert.True(b.IsSelected);
                Assert.False(c.IsSelected);
            }
            finally
            {
                // SelectedBinding keeps its groups in static state (SelectedList,
                // CurrentGroupName), so unbinding in finally keeps a failed assertion from leaving
                // them to other tests.
                SelectedBinding.UnBinding("inputs");
                SelectedBinding.UnBinding("outputs");
            }
        }
    }
}
