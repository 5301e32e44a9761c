/*
 * Shows up to eight Cobranet transmitters in a fixed grid of rows. Each row has a bundle box, a
 * status lamp and eight channel boxes. The grid is built once in the constructor. Every
 * GetCobranet event unbinds the previous CobranetInfo objects and sorts the device's transmitters
 * by Index. It then wraps the first eight and copies their values into the row controls. Logoff
 * clears everything, and ViewDispose removes both event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Cobranet transmitters of the logged-in device, the counterpart of CobranetRecieverView: one
    /// row per transmitter with its bundle number, status lamp and channel map. An edit goes to the
    /// device through CobranetInfo.
    /// </summary>
    [ToolboxItem(false)]
    public class CobranetTransmitterView : BaseView
    {
        private const int RowCount = 8;
        private const int ChanCount = 8;
        private List<CobranetInfo> cobranetInfoList;
        private readonly List<MyTextBox> bundleBoxes = new List<MyTextBox>();
        private readonly List<InstructLamp> statusLamps = new List<InstructLamp>();
        private readonly List<List<MyTextBox>> chanBoxes = new List<List<MyTextBox>>();

        public CobranetTransmitterView()
        {
            Name = "CobranetTransmitterView";
            Title = "Cobranet Transmitter";
            IsShowTitle = true;
            BackColor = Color.FromArgb(64, 68, 75);
            ForeColor = Color.White;
            for (int row = 0; row < RowCount; row++)
            {
                // Rows are 28 pixels apart below the title. For example, row 2 starts at
                // TitleHeight + 64.
                int y = TitleHeight + 8 + row * 28;
                Controls.Add(new Label() { Text = "Tx" + (row + 1), Location = new Point(4, y), Size = new Size(32, 22), ForeColor = Color.White, BackColor = Color.Transparent });
                MyTextBox bundle = new MyTextBox() { Name = "myTextBox_BN" + (row + 1), Location = new Point(38, y), Size = new Size(56, 22), IsNumberText = true };
                InstructLamp lamp = new InstructLamp() { Name = "instructLamp_Status" + (row + 1), Location = new Point(98, y + 3), Size = new Size(16, 16) };
                List<MyTextBox> chans = new List<MyTextBox>();
                for (int c = 0; c < ChanCount; c++)
                {
                    // Channel boxes start at x = 120 and step 34 pixels, so the last one (c = 7)
                    // ends at 120 + 238 + 30 = 388.
                    MyTextBox chan = new MyTextBox() { Name = "myTextBox_" + (c + 1) + "Tx" + (row + 1), Location = new Point(120 + c * 34, y), Size = new Size(30, 22), IsNumberText = true };
                    chans.Add(chan);
                    Controls.Add(chan);
                }
                Controls.Add(bundle);
                Controls.Add(lamp);
                bundleBoxes.Add(bundle);
                statusLamps.Add(lamp);
                chanBoxes.Add(chans);
            }
            // The width is 120 + 8 × 34 + 8 = 400, which leaves a margin after the last channel
            // box. The height covers the title and 8 rows of 28.
            Size = new Size(120 + ChanCount * 34 + 8, TitleHeight + 8 + RowCount * 28 + 8);
            CobranetManager.GetCobranet += CobranetManager_GetCobranet;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
        }

        public override void ViewDispose()
        {
            CobranetManager.GetCobranet -= CobranetManager_GetCobranet;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            base.ViewDispose();
        }

        private void CobranetManager_GetCobranet(object sender, NetEventArgs e)
        {
            // Sorting by Index makes row n show the same transmitter every time, whatever order
            // the device sends them in.
            ZenriLor.SubDevice.CobranetInfo_t[] infos = CobranetManager.CurrentCobranet.Transimitterinfos.OrderBy(info => info.Index).ToArray();
            // Old bindings are dropped and all boxes are emptied first, so rows with no
            // transmitter in this reply stay blank.
            UnBindParam();
            // Transmitters beyond the eighth are ignored because the grid has only RowCount rows.
            cobranetInfoList = infos.Take(RowCount).Select(info => new CobranetInfo(info)).ToList();
            for (int row = 0; row < cobranetInfoList.Count; row++)
            {
                bundleBoxes[row].Value = cobranetInfoList[row].BundleIndex;
                statusLamps[row].Value = cobranetInfoList[row].Status;
                // The bound stops at whichever is shorter, the eight boxes or the transmitter's
                // channel array. Extra boxes keep the null set by UnBindParam.
                for (int c = 0; c < ChanCount && c < cobranetInfoList[row].Chan_Tx.Length; c++)
                {
                    chanBoxes[row][c].Value = cobranetInfoList[row].Chan_Tx[c];
                }
            }
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            UnBindParam();
        }

        private void UnBindParam()
        {
            if (cobranetInfoList != null)
            {
                // Each old CobranetInfo is unbound before the list is dropped, and the null list
                // makes a repeated call skip this step.
                cobranetInfoList.ForEach(info => info.UnBind());
                cobranetInfoList = null;
            }
            bundleBoxes.ForEach(box => box.Value = null);
            statusLamps.ForEach(lamp => lamp.Value = null);
            chanBoxes.ForEach(row => row.ForEach(box => box.Value = null));
        }
    }
}
