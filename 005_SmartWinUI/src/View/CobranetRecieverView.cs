/*
 * Shows the receiver settings of eight Cobranet entries, each as a bundle-index box, a status lamp
 * and eight channel boxes, and keeps them in step with device login and logoff. Init collects the
 * channel boxes into eight lists, requests data if a Cobranet device is already logged in, and
 * then subscribes to the manager events. Each data arrival sorts the received entries and copies
 * them onto the controls through BindParam. A logoff unbinds and drops the stored entries and
 * zeroes every control through ClearParam. The Refresh button asks for the data again.
 */
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    public partial class CobranetRecieverView : BaseView
    {
        #region Field
        /// <summary>
        /// Entries from the latest accepted response, in the same order as the eight display rows;
        /// null until the first response of exactly eight entries arrives.
        /// </summary>
        List<CobranetInfo> CobranetInfoList;
        /// <summary>
        /// Tx1List to Tx8List each hold the eight channel boxes of one row in channel order, so
        /// element i shows Chan_Tx[i] of that row's entry.
        /// </summary>
        List<MyTextBox> Tx1List;
        List<MyTextBox> Tx2List;
        List<MyTextBox> Tx3List;
        List<MyTextBox> Tx4List;
        List<MyTextBox> Tx5List;
        List<MyTextBox> Tx6List;
        List<MyTextBox> Tx7List;
        List<MyTextBox> Tx8List;
        #endregion

        #region Ctor
        public CobranetRecieverView()
        {
            InitializeComponent();

            // Init builds the box lists and hooks the events, so the designer controls must
            // already exist when it runs.
            Init();
        }
        #endregion
        
        #region Binding
        private void Binding()
        {
            CobranetManager.GetCobranet += new EventHandler<NetEventArgs>(CobranetManager_GetCobranet);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
        }

        private void UnBinding()
        {
            CobranetManager.GetCobranet -= new EventHandler<NetEventArgs>(CobranetManager_GetCobranet);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
        }
        #endregion

        #region Language
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
        }
        #endregion

        #region Init

        /// <summary>
        /// Can run more than once; it rebuilds the lists and re-subscribes each time.
        /// </summary>
        public override void Init()
        {
            base.Init();

            // Removing the handlers first keeps a repeated Init from subscribing them twice, which
            // would bind every response twice.
            UnBinding();

            Tx1List = new List<MyTextBox>
            {
                myTextBox_1Tx1,myTextBox_2Tx1,myTextBox_3Tx1,myTextBox_4Tx1,myTextBox_5Tx1,myTextBox_6Tx1,myTextBox_7Tx1,myTextBox_8Tx1
            };
            Tx2List = new List<MyTextBox>
            {
                myTextBox_1Tx2,myTextBox_2Tx2,myTextBox_3Tx2,myTextBox_4Tx2,myTextBox_5Tx2,myTextBox_6Tx2,myTextBox_7Tx2,myTextBox_8Tx2
            };
            Tx3List = new List<MyTextBox>
            {
                myTextBox_1Tx3,myTextBox_2Tx3,myTextBox_3Tx3,myTextBox_4Tx3,myTextBox_5Tx3,myTextBox_6Tx3,myTextBox_7Tx3,myTextBox_8Tx3
            };
            Tx4List = new List<MyTextBox>
            {
                myTextBox_1Tx4,myTextBox_2Tx4,myTextBox_3Tx4,myTextBox_4Tx4,myTextBox_5Tx4,myTextBox_6Tx4,myTextBox_7Tx4,myTextBox_8Tx4
            };
            Tx5List = new List<MyTextBox>
            {
                myTextBox_1Tx5,myTextBox_2Tx5,myTextBox_3Tx5,myTextBox_4Tx5,myTextBox_5Tx5,myTextBox_6Tx5,myTextBox_7Tx5,myTextBox_8Tx5
            };
            Tx6List = new List<MyTextBox>
            {
                myTextBox_1Tx6,myTextBox_2Tx6,myTextBox_3Tx6,myTextBox_4Tx6,myTextBox_5Tx6,myTextBox_6Tx6,myTextBox_7Tx6,myTextBox_8Tx6
            };
            Tx7List = new List<MyTextBox>
            {
                myTextBox_1Tx7,myTextBox_2Tx7,myTextBox_3Tx7,myTextBox_4Tx7,myTextBox_5Tx7,myTextBox_6Tx7,myTextBox_7Tx7,myTextBox_8Tx7
            };
            Tx8List = new List<MyTextBox>
            {
                myTextBox_1Tx8,myTextBox_2Tx8,myTextBox_3Tx8,myTextBox_4Tx8,myTextBox_5Tx8,myTextBox_6Tx8,myTextBox_7Tx8,myTextBox_8Tx8
            };
            // Acts as if a login had just happened so a device that is already connected gets its
            // data requested; the handler ignores its arguments, so nulls are fine.
            DevManager_DeviceLogined(null, null);
            Binding();
        }
        #endregion

        #region Method
        /// <summary>
        /// Fills the eight rows from entries already sorted by Index, so array position 0 goes to
        /// row 1 and position 7 to row 8.
        /// </summary>
        void BindParam(ZenriLor.SubDevice.CobranetInfo_t[] cobranetInfos)
        {
            // Any other count is ignored without error, and the controls and CobranetInfoList keep
            // what the previous response put there.
            if (cobranetInfos.Length == 8)
            {
                // A new list replaces the old one on each response, so the logoff handler only
                // unbinds entries from the most recent response.
                CobranetInfoList = new List<CobranetInfo>();
                for (int i = 0; i < cobranetInfos.Length; i++)
                {
                    CobranetInfoList.Add(new CobranetInfo(cobranetInfos[i]));
                }
                ///1
                myTextBox_BN1.Value = CobranetInfoList[0].BundleIndex;
                instructLamp_Status1.Value = CobranetInfoList[0].Status;
                if (Tx1List != null)
                {
                    // Reads Chan_Tx[0] through Chan_Tx[Count-1], so each entry needs at least as
                    // many channels as the row has boxes, which is eight.
                    for (int i = 0; i < Tx1List.Count; i++)
                    {
                        Tx1List[i].Value = CobranetInfoList[0].Chan_Tx[i];
                    }
                }

                ///2
                myTextBox_BN2.Value = CobranetInfoList[1].BundleIndex;
                instructLamp_Status2.Value = CobranetInfoList[1].Status;
                if (Tx2List != null)
                {
                    for (int i = 0; i < Tx2List.Count; i++)
                    {
                        Tx2List[i].Value = CobranetInfoList[1].Chan_Tx[i];
                    }
                }

                ///3
                myTextBox_BN3.Value = CobranetInfoList[2].BundleIndex;
                instructLamp_Status3.Value = CobranetInfoList[2].Status;
                if (Tx3List != null)
                {
                    for (int i = 0; i < Tx3List.Count; i++)
                    {
                        Tx3List[i].Value = CobranetInfoList[2].Chan_Tx[i];
                    }
                }

                ///4
                myTextBox_BN4.Value = CobranetInfoList[3].BundleIndex;
                instructLamp_Status4.Value = CobranetInfoList[3].Status;
                if (Tx4List != null)
                {
                    for (int i = 0; i < Tx4List.Count; i++)
                    {
                        Tx4List[i].Value = CobranetInfoList[3].Chan_Tx[i];
                    }
                }

                ///5
                myTextBox_BN5.Value = CobranetInfoList[4].BundleIndex;
                instructLamp_Status5.Value = CobranetInfoList[4].Status;
                if (Tx5List != null)
                {
                    for (int i = 0; i < Tx5List.Count; i++)
                    {
                        Tx5List[i].Value = CobranetInfoList[4].Chan_Tx[i];
                    }
                }

                ///6
                myTextBox_BN6.Value = CobranetInfoList[5].BundleIndex;
                instructLamp_Status6.Value = CobranetInfoList[5].Status;
                if (Tx6List != null)
                {
                    for (int i = 0; i < Tx6List.Count; i++)
                    {
                        Tx6List[i].Value = CobranetInfoList[5].Chan_Tx[i];
                    }
                }

                ///7
                myTextBox_BN7.Value = CobranetInfoList[6].BundleIndex;
                instructLamp_Status7.Value = CobranetInfoList[6].Status;
                if (Tx7List != null)
                {
                    for (int i = 0; i < Tx7List.Count; i++)
                    {
                        Tx7List[i].Value = CobranetInfoList[6].Chan_Tx[i];
                    }
                }

                ///8
                myTextBox_BN8.Value = CobranetInfoList[7].BundleIndex;
                instructLamp_Status8.Value = CobranetInfoList[7].Status;
                if (Tx8List != null)
                {
                    for (int i = 0; i < Tx8List.Count; i++)
                    {
                        Tx8List[i].Value = CobranetInfoList[7].Chan_Tx[i];
                    }
                }
            }
        }
        /// <summary>
        /// Zeroes the inner values held by the controls' Value objects rather than replacing those
        /// objects, giving 0 in each box and false on each lamp.
        /// </summary>
        void ClearParam()
        {
            ///1
            myTextBox_BN1.Value.Value = 0;
            instructLamp_Status1.Value.Value = false;
            // The lists are null only before Init has run, and then that row's channel boxes are
            // skipped.
            if (Tx1List != null)
            {
                for (int i = 0; i < Tx1List.Count; i++)
                {
                    Tx1List[i].Value.Value = 0;
                }
            }

            ///2
            myTextBox_BN2.Value.Value = 0;
            instructLamp_Status2.Value.Value = false;
            if (Tx2List != null)
            {
                for (int i = 0; i < Tx2List.Count; i++)
                {
                    Tx2List[i].Value.Value = 0;
                }
            }

            ///3
            myTextBox_BN3.Value.Value = 0;
            instructLamp_Status3.Value.Value = false;
            if (Tx3List != null)
            {
                for (int i = 0; i < Tx3List.Count; i++)
                {
                    Tx3List[i].Value.Value = 0;
                }
            }

            ///4
            myTextBox_BN4.Value.Value = 0;
            instructLamp_Status4.Value.Value = false;
            if (Tx4List != null)
            {
                for (int i = 0; i < Tx4List.Count; i++)
                {
                    Tx4List[i].Value.Value = 0;
                }
            }

            ///5
            myTextBox_BN5.Value.Value = 0;
            instructLamp_Status5.Value.Value = false;
            if (Tx5List != null)
            {
                for (int i = 0; i < Tx5List.Count; i++)
                {
                    Tx5List[i].Value.Value = 0;
                }
            }

            ///6
            myTextBox_BN6.Value.Value = 0;
            instructLamp_Status6.Value.Value = false;
            if (Tx6List != null)
            {
                for (int i = 0; i < Tx6List.Count; i++)
                {
                    Tx6List[i].Value.Value = 0;
                }
            }

            ///7
            myTextBox_BN7.Value.Value = 0;
            instructLamp_Status7.Value.Value = false;
            if (Tx7List != null)
            {
                for (int i = 0; i < Tx7List.Count; i++)
                {
                    Tx7List[i].Value.Value = 0;
                }
            }

            ///8
            myTextBox_BN8.Value.Value = 0;
            instructLamp_Status8.Value.Value = false;
            if (Tx8List != null)
            {
                for (int i = 0; i < Tx8List.Count; i++)
                {
                    Tx8List[i].Value.Value = 0;
                }
            }
        }
        #endregion

        #region Event
        void CobranetManager_GetCobranet(object sender, NetEventArgs e)
        {
            // Sorting by Index makes the row order independent of the order in which the device
            // reports its receivers; for Index values 5, 2 and 7 the rows would show 2, 5 and 7.
            ZenriLor.SubDevice.CobranetInfo_t[] cobranetInfos = CobranetManager.CurrentCobranet.Recieverinfos.OrderBy(info => info.Index).ToArray();
            BindParam(cobranetInfos);
        }

        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Does nothing if no complete response was ever bound, or if the module is not set up
            // for Cobranet, so the controls keep their values in those cases.
            if (CobranetInfoList != null && CobranetInfoList.Count > 0 && BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                for (int i = 0; i < CobranetInfoList.Count; i++)
                {
                    // Each stored entry is unbound before the list is cleared, because the list
                    // reference is the only way this view reaches those entries.
                    CobranetInfoList[i].UnBind();
                }
                CobranetInfoList.Clear();
                ClearParam();
            }
        }

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // A request is sent only when a device is current and the module is set up for
            // Cobranet; the answer comes back later through the GetCobranet event, not as a return
            // value.
            if (DevManager.CurrentDevice != null&&BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                CobranetManager.CurrentCobranet.Get();
            }
        }
        #endregion

        /// <summary>
        /// Reaches only MyTextBox controls placed directly in uPanel1; boxes nested inside other
        /// containers keep their ReadOnly state.
        /// </summary>
        void SetControlEnabled(bool isEnabled)
        {
            for (int i = 0; i < uPanel1.Controls.Count; i++)
            {
                if (uPanel1.Controls[i] is MyTextBox)
                {
                    (uPanel1.Controls[i] as MyTextBox).ReadOnly = !isEnabled;
                }
            }
        }
 
        private void checkedButton_Refresh_CheckedChanged(object sender, EventArgs e)
        {
            // Only the change to checked sends a request; the change back to unchecked also raises
            // this event and is ignored.
            if (checkedButton_Refresh.Checked)
            {
                DevManager_DeviceLogined(null, null);
            }
        }

        private void checkedButton_Refresh_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing Checked on mouse release makes the button act like a push button, ready for
            // the next press.
            checkedButton_Refresh.Checked = false;
        }

        #region Dispose
        public override void ViewDispose()
        {
            base.ViewDispose();

            // The manager events hold references to this view's handlers, so without this they
            // would keep the view alive and call into it after disposal.
            UnBinding();

            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer-created components only on an explicit dispose, not during
            // finalization, then leaves the rest to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
