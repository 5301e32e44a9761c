/*
 * Keeps the main form's group and DCA display in step with the device state. When an output group
 * mark changes, it copies the chosen group's or DCA's per-channel flags into each output strip's
 * CheckedGroup, then enables or disables those checkboxes depending on whether the mark is zero.
 * When the selection changes, it gathers the group and DCA views listed on the selected input and
 * output strips and highlights the matching entries in InputGroupList and OutputGroupList. Two
 * click handlers open a modal GroupForm for inputs or outputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.WinUI.Forms;
using Smart.WinUI.Properties;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.View;
using CenControl;
using Smart.WinUI.UserControls;
using Smart.Basic;

namespace Smart.WinUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 按输出分配按钮
        /// </summary>
        void OutputGroupMark_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Picks the views whose GroupID equals the sender's value, so the sender must be a
            // NotifyValue<int>. Every later step reads element 0, so at least one view must match.
            List<BaseView> selOutGroupDetail = OutputCollectionView.OutputViewAllList.Where(info => info.GroupID == (sender as NotifyValue<int>).Value).ToList();
            int OutChnnNum = 0;
            // Dante modules add MaxOutDigitalChannelCount digital strips after the analog output
            // channels, so both groups are walked.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                OutChnnNum = (int)BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.MaxOutDigitalChannelCount;
            }
            else
            {
                OutChnnNum = (int)BasicConfig.ModuleInfo.OutChnnNum;
            }

            // Within the standard channel limit, the USB output has no strip (see
            // OutputCollectionView.AddOutput), so one fewer view is updated. The same count is
            // passed to SetOutputCheckedEnabled.
            int usb = BasicConfig.ModuleInfo.IsHaveUSB ? 1 : 0;
            if (BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
            {
                OutChnnNum -= usb;
            }
            // Here i indexes the strip list, while _index indexes ChanValueList, whose digital
            // part begins at MaxOutChannelCount. The two diverge only in the Dante case inside the
            // channel limit.
            for (int i = 0; i < OutChnnNum; i++)
            {
                int _index = i;
                // When OutChnnNum is above MaxOutChannelCount, _index stays equal to i.
                if (BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
                {
                    if (BasicConfig.ModuleInfo.IsDante)
                    {
                        // On Dante modules, positions after the analog strips skip ahead to the
                        // digital section, which starts at MaxOutChannelCount. For example, with
                        // OutChnnNum 8, USB and MaxOutChannelCount 16, i = 6 stays 6, i = 7
                        // becomes 16, and i = 8 becomes 17.
                        if (_index >= BasicConfig.ModuleInfo.OutChnnNum - usb)
                        {
                            _index = i - ((int)BasicConfig.ModuleInfo.OutChnnNum) + BasicConfig.MaxOutChannelCount + usb;
                        }
                    }
                }

                // The type of the first matching view decides whether the group parameter list or
                // the DCA parameter list is read. Strips that are not OutputView are left
                // unchanged.
                if (selOutGroupDetail[0] is OutputGroupView && OutputCollectionView.OutputViewAllList[i] is OutputView)
                {
                    (OutputCollectionView.OutputViewAllList[i] as OutputView).CheckedGroup = (selOutGroupDetail[0] as OutputGroupView).GrouperViewData.GrouperParam.ChanValueList[_index];
                }
                else if (selOutGroupDetail[0] is OutputDCAView && OutputCollectionView.OutputViewAllList[i] is OutputView)
                {
                    (OutputCollectionView.OutputViewAllList[i] as OutputView).CheckedGroup = (selOutGroupDetail[0] as OutputDCAView).DCAerViewData.DCAerParam.ChanValueList[_index];
                }
            }
            // Receives the same count as the loop above, so exactly the strips that were updated
            // get their enabled state set.
            SetOutputCheckedEnabled(sender, OutChnnNum);
        }

        void SetOutputCheckedEnabled(object sender, int OutChnnNum)
        {
            // A mark value of 0 disables the group checkboxes on the strips. Any other value
            // enables them.
            if ((sender as NotifyValue<int>).Value == 0)
            {
                for (int i = 0; i < OutChnnNum; i++)
                {
                    if (OutputCollectionView.OutputViewAllList[i] is OutputView) (OutputCollectionView.OutputViewAllList[i] as OutputView).CheckedEnabled = false;
                }
            }
            else
            {
                for (int i = 0; i < OutChnnNum; i++)
                {
                    if (OutputCollectionView.OutputViewAllList[i] is OutputView) (OutputCollectionView.OutputViewAllList[i] as OutputView).CheckedEnabled = true;
                }
            }
        }

        /// <summary>
        /// 输入打开
        /// </summary>
        void CheckedButton_GroupInput_Click(object sender, EventArgs e)
        {
            GroupForm groupForm = new GroupForm(ViewType.Input);
            // IsCenControlOpen is cleared before the dialog opens and is not set back after it
            // closes. ShowDialog blocks until the dialog is dismissed.
            IsCenControlOpen = false;
            groupForm.ShowDialog();
        }
        /// <summary>
        /// 输出打开
        /// </summary>
        void CheckedButton_GroupOutput_Click(object sender, EventArgs e)
        {
            GroupForm groupForm = new GroupForm(ViewType.Output);
            IsCenControlOpen = false;
            groupForm.ShowDialog();
        }
        /// <summary>
        /// 当选中的状态发生变化时,进行判断设置输入输出的背景色
        /// </summary>
        void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            List<BaseView> selChandetail = new List<BaseView>();
            // A fresh list is built on each change, so views from an earlier selection never carry
            // over into the highlighting.
            GetAddGroupOrDCAList(selChandetail);
            SetSelChandetailColor(selChandetail);
        }

        void GetAddGroupOrDCAList(List<BaseView> selChandetail)
        {
            // A mixed selection adds input entries first and output entries second. Both blocks
            // append to the same list, and duplicates are kept.
            if (SelectedBinding.SelectedList.Count > 0)
            {
                if (SelectedBinding.SelectedList.Exists(vb => vb is InputView))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is InputView)
                        {
                            InputView inputView = SelectedBinding.SelectedList[i] as InputView;
                            // Each selected input strip adds all of its attached group views and
                            // DCA views, cast to BaseView.
                            selChandetail.AddRange(inputView.InputGroupViewList.Select(info => info as BaseView).ToArray());
                            selChandetail.AddRange(inputView.InputDCAViewList.Select(info => info as BaseView).ToArray());
                        }
                    }
                }
            }
            if (SelectedBinding.SelectedList.Count > 0)
            {
                if (SelectedBinding.SelectedList.Exists(vb => vb is OutputView))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is OutputView)
                        {
                            OutputView outputView = SelectedBinding.SelectedList[i] as OutputView;
                            selChandetail.AddRange(outputView.OutputGroupViewList.Select(info => info as BaseView).ToArray());
                            selChandetail.AddRange(outputView.OutputDCAViewList.Select(info => info as BaseView).ToArray());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both sides are processed on every call, so clearing the selection removes the
        /// highlighting from inputs and outputs alike.
        /// </summary>
        void SetSelChandetailColor(List<BaseView> baseViews)
        {
            SetInGroupOrDCA(baseViews);
            SetOutGroupOrDCA(baseViews);
        }

        void SetInGroupOrDCA(List<BaseView> baseViews)
        {
            // All input entries are cleared first. Only groups and DCAs of the current selection
            // stay highlighted, and an empty list leaves none.
            for (int i = 0; i < InputGroupList.Count; i++)
            {
                InputGroupList[i].IsSelected = false;
            }

            if (baseViews.Exists(info => info.ViewType == ViewType.InputGroup || info.ViewType == ViewType.InputDCA))
            {
                for (int i = 0; i < baseViews.Count; i++)
                {
                    if (baseViews[i] is InputGroupView)
                    {
                        // The list index is GroupID minus 34, so GroupID 34 maps to entry 0 and
                        // GroupID 37 maps to entry 3. Group and DCA views share this numbering.
                        InputGroupList[(baseViews[i] as InputGroupView).GroupID - 34].IsSelected = true;
                    }
                    if (baseViews[i] is InputDCAView)
                    {
                        InputGroupList[(baseViews[i] as InputDCAView).GroupID - 34].IsSelected = true;
                    }
                }
            }
        }

        void SetOutGroupOrDCA(List<BaseView> baseViews)
        {
            for (int i = 0; i < OutputGroupList.Count; i++)
            {
                OutputGroupList[i].IsSelected = false;
            }

            if (baseViews.Exists(info => info.ViewType == ViewType.OutputGroup || info.ViewType == ViewType.OutputDCA))
            {
                // The output offset is 29 normally and 32 when OutChnnNum exceeds
                // MaxOutChannelCount. For example, GroupID 33 selects entry 4 in the first case
                // and entry 1 in the second.
                int GroupID = 29;
                if (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount)
                {
                    GroupID = 32;
                }
                for (int i = 0; i < baseViews.Count; i++)
                {
                    if (baseViews[i] is OutputGroupView)
                    {
                        OutputGroupList[(baseViews[i] as OutputGroupView).GroupID - GroupID].IsSelected = true;
                    }
                    if (baseViews[i] is OutputDCAView)
                    {
                        OutputGroupList[(baseViews[i] as OutputDCAView).GroupID - GroupID].IsSelected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Standard form disposal: it releases the designer's component container only when called
        /// from Dispose, then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
