/*
 * Checks UFlowLayoutPanel's paging: ten 50x40 controls in a 300x60 panel are shown a page at a
 * time, and the page-up/page-down flags and the down flag's change event follow.
 */
using System.Drawing;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Xunit;

namespace Smart.Tests.SmartCommon
{
    // Windows Forms under Mono is not safe to start from several threads at once.
    [Collection("WinForms")]
    public class UFlowLayoutPanelTests
    {
        [Fact]
        public void PagesThroughItsControls()
        {
            using (Form form = new Form())
            {
                UFlowLayoutPanel panel = new UFlowLayoutPanel { Size = new Size(300, 60) };
                form.Controls.Add(panel);
                form.Show();
                for (int i = 0; i < 10; i++)
                {
                    panel.AddControl(new Control { Size = new Size(50, 40), Margin = Padding.Empty });
                }
                int downChanges = 0;
                // The handler is added after the panel is filled, so only changes made by paging
                // are counted.
                panel.IsPageDownEnabledChange += (s, e) => downChanges++;

                Assert.False(panel.IsPageUpEnabled);
                Assert.True(panel.IsPageDownEnabled);

                panel.PageDown();
                // Six 50-pixel controls fit across 300 pixels and the 60-pixel height holds one
                // 40-pixel row, so the first page is indices 0-5 and PageDown starts at 6 with
                // control 6 at the left edge.
                Assert.Equal(6, panel.BeginShowIndex);
                Assert.Equal(0, panel.Controls[6].Left);
                Assert.False(panel.Controls[5].Visible);
                Assert.True(panel.IsPageUpEnabled);
                Assert.False(panel.IsPageDownEnabled);
                // The down flag goes from true to false once, so its event fires exactly once.
                Assert.Equal(1, downChanges);

                panel.PageUp();
                Assert.Equal(0, panel.BeginShowIndex);
                Assert.Equal(0, panel.Controls[0].Left);
                Assert.True(panel.IsPageDownEnabled);
            }
        }
    }
}
