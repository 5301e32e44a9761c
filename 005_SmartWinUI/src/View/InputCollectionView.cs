/*
 * Builds and maintains the input channel strip: one view per analog or digital input channel, plus
 * four group views and four DCA views, shown in the order of the visible entries in the input
 * container configuration. Init rebuilds everything. It unbinds handlers from the previous views,
 * clears the shared static lists, creates views into inputviewAllList, copies the visible subset
 * into inputviewList, lays it out and re-binds the selection, lamp and logoff events. Both static
 * lists are shared by every instance, so AddView and RemoveView keep inputviewList in step with
 * the panel. Selection changes recolour the input views that belong to a selected group or DCA.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using static ZenriLor.SubDevice;
using Smart.Basic;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class InputCollectionView : BaseCollectionView
    {
        private IContainer components;

        public static List<BaseView> InputViewList { get { return inputviewList; } }

        public static List<BaseView> InputViewAllList { get { return inputviewAllList; } }

        /// <summary>
        /// Shared by all instances and cleared and refilled by each Init; holds only the views
        /// placed in the panel, in display order.
        /// </summary>
        private static List<BaseView> inputviewList = new List<BaseView>();
        /// <summary>
        /// Every view Init created: input views, then the four group views, then the four DCA
        /// views; Insert and the binding calls look views up here by GroupID or type.
        /// </summary>
        private static List<BaseView> inputviewAllList = new List<BaseView>();
        /// <summary>
        /// IDs of channel details marked visible, in configuration Index order at Init; the
        /// visibility handler appends or removes IDs afterwards.
        /// </summary>
        private List<int> groupIDList = new List<int>();

        #region Init
        public override void Init()
        {
            PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();

            // Must run before the lists are cleared, because it unbinds by enumerating the views
            // left from the previous Init; removal with fresh delegates works because delegate
            // equality compares target and method.
            UnBinding();
            ClearView();
            inputviewList.Clear();
            inputviewAllList.Clear();
            groupIDList.Clear();
            // Uses the first configuration whose container type is Input, and its details in Index
            // order, which becomes the display order.
            foreach (ChanViewDetail chanDetail in InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(conf => conf.ContainType == ContainerType.Input).ToList()[0].ChanViewDetailList.OrderBy(detail => detail.Index).ToList())
            {
                // Removing before adding keeps the handler attached only once even when Init runs
                // repeatedly on the same detail objects.
                chanDetail.IsVisibleChanged -= chandetail_IsVisibleChanged;
                chanDetail.IsVisibleChanged += chandetail_IsVisibleChanged;
                if (Convert.ToBoolean(chanDetail.IsVisible))
                {
                    groupIDList.Add(chanDetail.ID);
                }
            }

            // With Dante, views for digital inputs are created after the analog ones.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                AddInput(BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount);
            }
            else
            {
                AddInput(BasicConfig.ModuleInfo.InChnnNum);
            }

            for (int i = 0; i < 4; i++)
            {
                // Group views get GroupIDs 34 to 37 (i + 34) and group view data index i.
                InputGroupView inputGroupView = Service.ViewCollection.GetView<InputGroupView>("InputGroupView" + i.ToString());
                inputGroupView.ViewType = ViewType.InputGroup;
                inputGroupView.ContainType = ContainerType.Input;
                inputGroupView.IsAllowDrop = false;
                inputGroupView.GroupID = i + 34;
                inputGroupView.Margin = new Padding(2);
                inputGroupView.GrouperViewData = ViewDataService.GetViewData<GroupViewData>(i);
                inputviewAllList.Add(inputGroupView);
            }

            for (int i = 0; i < 4; i++)
            {
                // DCA views continue the numbering with GroupIDs 38 to 41 and DCA view data index
                // i.
                InputDCAView inputDCAView = Service.ViewCollection.GetView<InputDCAView>("InputDCAView" + i.ToString());
                inputDCAView.ViewType = ViewType.InputDCA;
                inputDCAView.ContainType = ContainerType.Input;
                inputDCAView.GroupID = i + 34 + 4;
                inputDCAView.IsAllowDrop = false;
                inputDCAView.DCAerViewData = ViewDataService.GetViewData<DCAViewData>(i);
                inputDCAView.Margin = new Padding(2);
                inputviewAllList.Add(inputDCAView);
            }

            // The position i in the visible list, not the ID, sets the cap: without Dante only the
            // first InChnnNum visible entries are used, with Dante the first InChnnNum +
            // MaxInDigitalChannelCount. For example, without Dante, InChnnNum 8 and 10 visible IDs
            // leaves the last two out. An ID with no created view, such as a skipped USB channel,
            // is left out too.
            for (int i = 0; i < groupIDList.Count; i++)
            {
                if (i < BasicConfig.ModuleInfo.InChnnNum && !BasicConfig.ModuleInfo.IsDante)
                {
                    if (inputviewAllList.Where(info => info.GroupID == groupIDList[i]).ToList().Count > 0)
                    {
                        inputviewList.Add(inputviewAllList.Where(info => info.GroupID == groupIDList[i]).ToList()[0]);
                    }
                }
                else if (i < (BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount))
                {
                    if (BasicConfig.ModuleInfo.IsDante
                        && inputviewAllList.Where(info => info.GroupID == groupIDList[i]).ToList().Count > 0)
                    {
                        inputviewList.Add(inputviewAllList.Where(info => info.GroupID == groupIDList[i]).ToList()[0]);
                    }
                }
            }

            AddView(inputviewList.ToArray());

            //绑定所有的输入
            Binding();
            //间距控制
            AutoSetMargin();

            PageFlowLayoutPanelResumeLayout();
            this.pageFlowLayoutPanel.UpdatePanelStatus();

            //默认选择状态
            SelectedBinding_SelectedChanged(null, null);

            this.ResumeLayout(false);
        }


        /// <summary>
        /// Positions below InChnnNum are analog channels; later positions are digital. With USB
        /// present and playback hidden, the last two analog channels get no view. Digital position
        /// i maps to index i - InChnnNum + MaxInChannelCount: with InChnnNum 16 and
        /// MaxInChannelCount 32, position 16 becomes index 32.
        /// </summary>
        private void AddInput(long InChnnNum)
        {
            for (int i = 0; i < InChnnNum; i++)
            {
                if (i < BasicConfig.ModuleInfo.InChnnNum)
                {
                    if (BasicConfig.ModuleInfo.IsHaveUSB && !SmartConfig.SysConfig.IsShowPlay 
                        && (i == (BasicConfig.ModuleInfo.InChnnNum - 1) || i == (BasicConfig.ModuleInfo.InChnnNum - 2)))
                    {
                        continue;
                    }
                    SetInputView(i);
                }
                else
                {
                    int j = (int)(i - BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInChannelCount);
                    SetInputView(j);
                }
            }
        }

        /// <summary>
        /// The name suffix, the GroupID and the view data index all equal i, which is how Init
        /// matches visible IDs to views and how Insert finds them.
        /// </summary>
        private void SetInputView(int i)
        {
            InputView inputView = Service.ViewCollection.GetView<InputView>("InputView" + i.ToString());
            inputView.ContainType = ContainerType.Input;
            inputView.GroupID = i;
            inputView.IsAllowDrop = false;
            inputviewAllList.Add(inputView);
            inputView.Margin = new Padding(2);
            inputView.InpViewData = ViewDataService.GetViewData<InputViewData>(i);
        }
        private void AutoSetMargin()
        {
            // Fixed padding with automatic margins off; reapplied after every add, remove and
            // insert so the layout stays the same.
            this.pageFlowLayoutPanel.Padding = new Padding(1, 1, 20, 1);
            this.pageFlowLayoutPanel.IsAutoMargin = false;
        }

        /// <summary>
        /// Only edits groupIDList; the displayed views change at the next Init. A newly visible ID
        /// is appended at the end, so it ends up after the others rather than at its configured
        /// Index.
        /// </summary>
        private void chandetail_IsVisibleChanged(object sender, EventArgs e)
        {
            if (sender is ChanViewDetail)
            {
                ChanViewDetail chanDetail = sender as ChanViewDetail;
                if (chanDetail.IsVisible)
                {
                    groupIDList.Add(chanDetail.ID);
                }
                else
                {
                    if (groupIDList.Contains(chanDetail.ID))
                    {
                        groupIDList.Remove(chanDetail.ID);
                    }
                }
            }
        }
        #endregion

        public InputCollectionView()
        {
            InitializeComponent();
        }

        private void Binding()
        {
            // The lamp event is taken from the vertex that is current when binding; UnBinding
            // detaches from whichever vertex is current when it runs.
            VertexCollectionManager.CurrentVertex.SetInputVoiceLamp += new EventHandler<NetEventArgs>(CurrentVertex_SetInputVoiceLamp);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);

            SelectedBinding.SelectedChanged += new EventHandler(SelectedBinding_SelectedChanged);
            // Each view type is bound under its own selection key; only plain input views are
            // bound to the current I/O view.
            SelectedBinding.Binding("Inputs", InputViewAllList.Where(info => info is InputView).ToArray());
            SelectedBinding.Binding("InputGroup", InputViewAllList.Where(info => info is InputGroupView).ToArray());
            SelectedBinding.Binding("InputDCA", InputViewAllList.Where(info => info is InputDCAView).ToArray());
            CurrentIOView.Binding("Inputs", InputViewAllList.Where(info => info is InputView).ToArray());
            // These are static events on the group and DCA view classes; both share one handler
            // that recomputes the highlight.
            InputGroupView.IsChannColorChanged += new EventHandler<NetEventArgs>(InputGroupView_IsChannColorChanged);
            InputDCAView.IsChannColorChanged += new EventHandler<NetEventArgs>(InputGroupView_IsChannColorChanged);
        }

        private void UnBinding()
        {
            VertexCollectionManager.CurrentVertex.SetInputVoiceLamp -= new EventHandler<NetEventArgs>(CurrentVertex_SetInputVoiceLamp);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);

            SelectedBinding.SelectedChanged -= new EventHandler(SelectedBinding_SelectedChanged);
            SelectedBinding.UnBinding("Inputs", InputViewAllList.Where(info => info is InputView).ToArray());
            SelectedBinding.UnBinding("InputGroup", InputViewAllList.Where(info => info is InputGroupView).ToArray());
            SelectedBinding.UnBinding("InputDCA", InputViewAllList.Where(info => info is InputDCAView).ToArray());
            CurrentIOView.UnBinding("Inputs", InputViewAllList.Where(info => info is InputView).ToArray());
            InputGroupView.IsChannColorChanged -= new EventHandler<NetEventArgs>(InputGroupView_IsChannColorChanged);
            InputDCAView.IsChannColorChanged -= new EventHandler<NetEventArgs>(InputGroupView_IsChannColorChanged);
        }

        #region CurrentInputChanged

        /// <summary>
        /// Only the first status record is read. Element j of its Status array drives the lamp of
        /// the first visible InputView whose channel maps to j through GetInputChan; inputs with no
        /// visible view are ignored.
        /// </summary>
        private void CurrentVertex_SetInputVoiceLamp(object sender, NetEventArgs e)
        {
            bool isOn = false;
            PannelCall_t[] lampStates = e.obj as PannelCall_t[];
            if (lampStates.Length > 0)
            {
                for (int j = 0; j < lampStates[0].Status.Length; j++)
                {
                    isOn = Convert.ToBoolean(lampStates[0].Status[j]);
                    List<BaseView> viewList = inputviewList.Where(v => v is InputView).ToList().Where(info => ViewDataService.GetInputChan((info as InputView).InpViewData.ChanNumber) == j).ToList();
                    if (viewList.Count() > 0)
                    {
                        (viewList[0] as InputView).instructLamp_InputStatus.Value.Value = isOn;
                    }
                }
            }
        }

        /// <summary>
        /// Turns every visible input lamp off when a device logs off.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            foreach (BaseView view in inputviewList)
            {
                if (view is InputView)
                {
                    (view as InputView).instructLamp_InputStatus.Value.Value = false;
                }
            }
        }


        /// <summary>
        /// Collects the views assigned to selected groups. If any group is selected, selected DCAs
        /// are ignored; DCAs count only when no group is selected. With neither selected the list
        /// stays empty and all inputs get their default colour. Also called with null arguments
        /// from Init and the colour-change handler.
        /// </summary>
        private void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            List<BaseView> baseViews = new List<BaseView>();
            if ((SelectedBinding.SelectedList.Count > 0)
                && (SelectedBinding.SelectedList.Exists(vb => vb is InputGroupView)))
            {
                for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                {
                    if (SelectedBinding.SelectedList[i] is InputGroupView)
                    {
                        InputGroupView inputGroupView = SelectedBinding.SelectedList[i] as InputGroupView;
                        baseViews.AddRange(inputGroupView.AssignViewList.Select(info => (BaseView)info).ToArray());
                    }
                }
            }
            else if ((SelectedBinding.SelectedList.Count > 0)
                && (SelectedBinding.SelectedList.Exists(vb => vb is InputDCAView)))
            {
                for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                {
                    if (SelectedBinding.SelectedList[i] is InputDCAView)
                    {
                        InputDCAView inputDCA = SelectedBinding.SelectedList[i] as InputDCAView;
                        baseViews.AddRange(inputDCA.AssignViewList.Select(info => (BaseView)info).ToArray());
                    }
                }
            }
            SetSelGroupChandetailColor(baseViews);
        }


        /// <summary>
        /// Assigned views turn orange. Others start dark slate gray; with USB, channels from
        /// InChnnNum - 2 up to below MaxInChannelCount become light sea green, and otherwise
        /// channels at or above InChnnNum become dark sea green. With InChnnNum 16 and
        /// MaxInChannelCount 32, channels 14 and 15 are light sea green and channel 32 is dark sea
        /// green.
        /// </summary>
        private void SetSelGroupChandetailColor(List<BaseView> baseViews)
        {
            for (int i = 0; i < inputviewList.Count; i++)
            {
                if (inputviewList[i] is InputView)
                {
                    if (baseViews.Exists(info => (BaseView)info == inputviewList[i]))
                    {
                        (inputviewList[i] as InputView).BackColor = Color.Orange;
                    }
                    else
                    {
                        (inputviewList[i] as InputView).BackColor = Color.DarkSlateGray;

                        if (BasicConfig.ModuleInfo.IsHaveUSB && (BasicConfig.ModuleInfo.InChnnNum - (long)2) <= (inputviewList[i] as InputView).InpViewData.ChanNumber && (inputviewList[i] as InputView).InpViewData.ChanNumber < BasicConfig.MaxInChannelCount)
                        {
                            (inputviewList[i] as InputView).BackColor = Color.LightSeaGreen;
                        }
                        else if ((inputviewList[i] as InputView).InpViewData.ChanNumber >= BasicConfig.ModuleInfo.InChnnNum)
                        {
                            (inputviewList[i] as InputView).BackColor = Color.DarkSeaGreen;
                        }
                    }
                }
            }
        }

        private void InputGroupView_IsChannColorChanged(object sender, NetEventArgs e)
        {
            SelectedBinding_SelectedChanged(null, null);
        }
        #endregion

        /// <summary>
        /// Searches all created views, so a view not currently shown can be put back at the
        /// position of atGroupID; an unknown groupID does nothing.
        /// </summary>
        public void Insert(int atGroupID, int groupID)
        {
            AutoSetMargin();

            BaseView view = inputviewAllList.FirstOrDefault(input => input.GroupID == groupID);
            if (view != null)
            {
                InsertView(atGroupID, view);
            }
        }

        /// <summary>
        /// Keeps the static visible list in step with the panel, without duplicates.
        /// </summary>
        public override void AddView(BaseView view)
        {
            if (!inputviewList.Contains(view))
            {
                inputviewList.Add(view);
            }
            view.Margin = new Padding(2);
            AutoSetMargin();
            base.AddView(view);
        }

        public override void RemoveView(BaseView view)
        {
            if (inputviewList.Contains(view))
            {
                inputviewList.Remove(view);
            }

            AutoSetMargin();
            base.RemoveView(view);
        }

        /// <summary>
        /// Detaches the event and selection bindings so this view stops reacting after disposal.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBinding();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.pageFlowLayoutPanel.AllowDrop = true;
            this.pageFlowLayoutPanel.IsAutoMargin = false;
            this.pageFlowLayoutPanel.IsHideOutOfRect = false;
            this.pageFlowLayoutPanel.Size = new Size(470, 280);
            this.BackColor = Color.Transparent;
            this.Name = "InputCollectionView";
            this.Size = new Size(470, 280);
            this.ResumeLayout(false);
        }

    }
}
