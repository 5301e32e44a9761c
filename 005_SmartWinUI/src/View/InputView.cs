/*
 * Shows one input channel strip: it binds its controls to one InputViewData and keeps that data's
 * change handlers in step with it. Assigning InpViewData (or ViewData) first detaches the handlers
 * on the previous data, then binds the controls and attaches handlers to the new data. The group
 * and DCA view lists feed SetValidGainValue, which computes an effective gain for the slider while
 * no device is connected. CopyViewDataList gathers the channel's related view data for copying,
 * and ViewDispose detaches every handler before the control is disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using Smart.Basic;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class InputView : BaseView
    {
        /// <summary>
        /// Backing field for CheckedEnabled; its setter also pushes the value to the group button's
        /// Enabled state.
        /// </summary>
        private bool checkedEnabled;
        /// <summary>
        /// 分组选择
        /// </summary>
        private NotifyValue<bool> checkedGroup = new NotifyValue<bool>();

        /// <summary>
        /// Group views whose gains count toward this channel's effective gain. ReBindGroupAndDCA
        /// subscribes to their gains.
        /// </summary>
        private List<InputGroupView> inputGroupViewList = new List<InputGroupView>();

        private List<InputDCAView> inputDCAViewList = new List<InputDCAView>();

        /// <summary>
        /// Cached result of CopyViewDataList. It is rebuilt only when it is empty or its first
        /// entry is no longer the bound InpViewData.
        /// </summary>
        private List<IViewData> copyViewDataListlist = new List<IViewData>();
        public InputView()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            // Runs after InitializeComponent, so the meter's divided points set here replace the
            // two designer points with eight.
            base.Init();
            this.ViewType = ViewType.Input;
            levelDisplay_Meter.DividedPoints = new float[] { -60f, -48f, -36f, -24f, -12f, 0f, 12f, 24f };
            instructLamp_InputStatus.Value = new NotifyValue<bool>();
            radioCheckButton_Pre.IsAllowUnChecked = true;
            radioCheckButton_M.IsAllowUnChecked = true;
            // UpdateParam later sets this lamp's visibility again from the channel index, so its
            // choice overrides this one once data is bound.
            this.instructLamp_InputStatus.Visible = !(BasicConfig.ModuleConfig.ModuleInfo.TopoType == 14);
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)
            {
                this.levelDisplay_Meter.DownToUpImage = global::Smart.WinUI.Properties.Resources.AVA_Level_Dispaly_Chan;
                this.levelDisplay_Meter.MeterBackImage = global::Smart.WinUI.Properties.Resources.AVA_Level_Dispaly_Bg_Chan;               
            }
  
            checkedButton_Group1.Visible = SmartConfig.SysConfig.IsShowGroup;
            this.Refresh();
            // This runs after Refresh, so the trackbar's new divided points are not part of that
            // repaint.
            this.levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
        public NotifyValue<bool> CheckedGroup
        {
            get
            {
                return checkedGroup;
            }
            set
            {
                checkedGroup = value;
                // The button receives the same NotifyValue instance, so both sides see later
                // changes to its Value.
                checkedButton_Group1.Value = checkedGroup;
            }
        }
        public bool CheckedEnabled
        {
            get
            {
                return checkedEnabled;
            }
            set
            {
                checkedEnabled = value;
                checkedButton_Group1.Enabled = checkedEnabled;
            }
        }

        private InputViewData inpViewData;
        public InputViewData InpViewData
        {
            get { return inpViewData; }
            set
            {
                // The old handlers must be detached before the field changes, because UnBindEvent
                // reads the current data to find them. Otherwise the old data would keep calling
                // into this view. Assigning null detaches them, and UpdateParam then does nothing.
                UnBindEvent();
                this.inpViewData = value;
                UpdateParam();
            }
        }

        //默认赋值为我们的主机输入视图
        public override IViewData ViewData
        {
            get
            {
                return this.InpViewData;
            }
            set
            {
                // A value that is not an InputViewData throws InvalidCastException here. Null
                // passes the cast.
                this.InpViewData = (InputViewData)value;
            }
        }

        private void UnBindEvent()
        {
            if (InpViewData != null)
            {
                inpViewData.ChanName.PropertyChanged -= ChanName_PropertyChanged;
                inpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                inpViewData.GenParam.Avail.PropertyChanged -= Mute_PropertyChanged;
                inpViewData.InpParam.Voice.PropertyChanged -= Mute_PropertyChanged;
                inpViewData.InpParam.Tel.PropertyChanged -= Mute_PropertyChanged;
                // Same index test as the subscription in UpdateParam, so the view detaches only
                // when it attached. Channels at index InChnnNum - 2 or above never subscribe.
                if (ViewDataService.GetInputChan(inpViewData.ChanNumber) < BasicConfig.ModuleInfo.InChnnNum - 2)
                {
                    VertexCollectionManager.CurrentVertex.SetInputVoiceLamp -= CurrentVertex_SetInputVoiceLamp;
                }
            }

        }

        private void ChanName_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only the first Input container config is used, and within it only the first detail
            // entry whose ID matches this view's GroupID is renamed. The name is Trim('\0')-ed,
            // which strips NUL padding from both ends.
            List<ChanViewMain> infos = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Input).ToList();
            //存在分组情况时分组名不会变成相应的输入通道名
            if (infos.Count > 0 && this.ViewType == ViewType.Input)
            {
                List<ChanViewDetail> detailInfs = infos[0].ChanViewDetailList.Where(detail => detail.ID == this.GroupID).ToList();
                if (detailInfs.Count > 0)
                {
                    detailInfs[0].ChanOrGroupName = InpViewData.ChanName.Value.Trim('\0');
                }
            }
        }
        private void UpdateParam()
        {
            if (inpViewData != null)
            {
                // The channel name, gain, Pre and Mute controls share the data's NotifyValue
                // objects, so control edits and data changes go through the same instances.
                myTextBox_ChnnName.Value = inpViewData.ChanName;
                levelTrackBar_Gain.Value = inpViewData.ChanGain;
                radioCheckButton_Pre.Value = inpViewData.IsPreMeter;
                levelTrackBar_Gain.ValidValue = inpViewData.ValidChanGain;
                radioCheckButton_M.Value = inpViewData.Mute;
                inpViewData.ChanName.PropertyChanged += ChanName_PropertyChanged;
                inpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
                levelDisplay_Meter.Value = inpViewData.MeterValue;
                // The gain text box and the slider share the same ChanGain value.
                myTextBox_Gain.Value = inpViewData.ChanGain;
                //遍历更新分组视图
                ReBindGroupAndDCA();
                inpViewData.GenParam.Avail.PropertyChanged += Mute_PropertyChanged;
                inpViewData.InpParam.Voice.PropertyChanged += Mute_PropertyChanged;
                inpViewData.InpParam.Tel.PropertyChanged += Mute_PropertyChanged;
                // Called once directly so the M button's enabled state matches Avail before any
                // change event arrives.
                Mute_PropertyChanged(null, null);
                // Input indexes at or above InChnnNum - 2 hide the lamp and skip the voice-lamp
                // subscription. UnBindEvent uses the same test to detach.
                if (ViewDataService.GetInputChan(inpViewData.ChanNumber) >= BasicConfig.ModuleInfo.InChnnNum - 2)
                {
                    this.instructLamp_InputStatus.Visible = false;
                }
                else
                {
                    this.instructLamp_InputStatus.Visible = true;
                    VertexCollectionManager.CurrentVertex.SetInputVoiceLamp += CurrentVertex_SetInputVoiceLamp;
                }
            }
        }

        void CurrentVertex_SetInputVoiceLamp(object sender, NetEventArgs e)
        {
            // The handler only proceeds when data is bound, the device is connected and the
            // channel's Voice flag is set. It returns early on an empty status array. Otherwise it
            // reads the entry for this channel's mapped input index from the first record.
            if (inpViewData != null && DevManager.ConnState && inpViewData.InpParam.Voice.Value)
            {
                ZenriLor.SubDevice.PannelCall_t[] warnInfo = (e.obj as ZenriLor.SubDevice.PannelCall_t[]);
                if (warnInfo.Length == 0)
                {
                    return;
                }
                int cham = ViewDataService.GetInputChan(inpViewData.ChanNumber);
                bool status = Convert.ToBoolean(warnInfo[0].Status[cham]);
            }
        }
        /// <summary>
        /// 静音
        /// </summary>
        void Mute_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only Avail decides the result; Voice and Tel changes rerun the same check. With no
            // data bound, the button stays enabled.
            if (inpViewData != null && !inpViewData.GenParam.Avail.Value)
            {
                radioCheckButton_M.Enabled = false;
            }
            else
            {
                radioCheckButton_M.Enabled = true;
            }
        }

        /// <summary>
        /// 在初始化输入通道视图时，为了提高速度，直接加上对应的分组视图，会在视图列显示时候根据这个绑定的视图属性计算增益
        /// 真正关联输入通道的增益值是在运行时开启分组和DCA处理的，否则会报错
        /// </summary>
        public void ReBindGroupAndDCA()
        {
            //移除绑定的事件
            for (int i = 0; i < InputGroupViewList.Count; i++)
            {
                // Removing before adding keeps a single ChanGain_PropertyChanged (and
                // Gain_PropertyChanged) per group or DCA gain when this runs again.
                InputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
                // Removing a handler that was never added does nothing, so the first run is
                // unaffected.
                InputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged -= Gain_PropertyChanged;
            }
            for (int i = 0; i < InputDCAViewList.Count; i++)
            {
                InputDCAViewList[i].DCAerViewData.DCAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            //重新绑定增益修改的视图事件
            for (int i = 0; i < InputGroupViewList.Count; i++)
            {
                InputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
                InputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged += Gain_PropertyChanged;
            }
            for (int i = 0; i < InputDCAViewList.Count; i++)
            {
                InputDCAViewList[i].DCAerViewData.DCAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }
            //增益处理显示的分割线处理
            if (InputGroupViewList.Count > 0 || InputDCAViewList.Count > 0)
            {
                // The slider shows group points whenever at least one group or DCA view is bound.
                levelTrackBar_Gain.IsShowGroupPoint = true;
            }
            else
            {
                levelTrackBar_Gain.IsShowGroupPoint = false;
            }
        }

        private void Gain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only logs. The effective-gain recalculation for group gain changes comes from
            // ChanGain_PropertyChanged, which is subscribed alongside this handler.
            System.Console.WriteLine("分组增益发生变化");
        }

        /// <summary>
        /// 当前主机输入通道绑定的分组视图
        /// </summary>
        public List<InputGroupView> InputGroupViewList
        {
            get
            {
                return inputGroupViewList;
            }
            set
            {
                inputGroupViewList = value;
                // Recomputes the effective gain for the new list. The list's gain events are not
                // subscribed until ReBindGroupAndDCA runs.
                ChanGain_PropertyChanged(this, null);
            }
        }
        /// <summary>
        /// 当前主机输入通道绑定的DCA视图
        /// </summary>
        public List<InputDCAView> InputDCAViewList
        {
            get
            {
                return inputDCAViewList;
            }
            set
            {
                inputDCAViewList = value;
                ChanGain_PropertyChanged(this, null);
            }
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.ViewType == ViewType.Input)
            {
                MenuView menuView = ViewCollection.GetView<MenuView>();
                // A click on this strip moves an already open input detail view to this channel.
                // It does not open the detail view otherwise.
                if (menuView.menuValue.Value == DetailViewType.InputDetailView)
                {
                    menuView.ShowDetailView(DetailViewType.InputDetailView, inpViewData.ChanNumber);
                }
                //让sources里的menu菜单也支持详细视图状态的显示
                MenuView sourcesMenu = ContainerCollection.Containers[ContainerType.Menu].View as MenuView;
                // The Menu container's view follows in both input and output detail modes, and
                // always switches to the input detail for this channel.
                if (sourcesMenu.menuValue.Value == DetailViewType.InputDetailView || sourcesMenu.menuValue.Value == DetailViewType.OutputDetailView)
                {
                    sourcesMenu.ShowDetailView(DetailViewType.InputDetailView, inpViewData.ChanNumber);
                }
            }
            base.OnControlAndChild_MouseDown(sender, e);
        }
        /// <summary>
        /// 视图关闭的时候取消事件绑定
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            // Unbind from the view data and the group and DCA gains after the base teardown but
            // before Dispose, so they stop calling into a disposed control.
            UnBindEvent();
            for (int i = 0; i < InputGroupViewList.Count; i++)
            {
                InputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
                InputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged -= Gain_PropertyChanged;
            }
            for (int i = 0; i < InputDCAViewList.Count; i++)
            {
                InputDCAViewList[i].DCAerViewData.DCAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            this.Dispose();
        }
        /// <summary>
        /// 查找当前显示的输入通道对应的所有有复制需求的视图，准备进入复制
        /// </summary>
        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // Example: after InpViewData switches to another channel, entry 0 no longer
                // matches, so the list is cleared and rebuilt for the new channel.
                if (copyViewDataListlist.Count == 0 || copyViewDataListlist[0] as InputViewData != inpViewData)
                {
                    copyViewDataListlist.Clear();
                    copyViewDataListlist.Add(InpViewData);
                    // A negative channel number leaves the list holding only the input view data
                    // itself.
                    if (inpViewData.ChanNumber >= 0)
                    {
                        copyViewDataListlist.Add(ViewDataService.GetViewData<InputSourceViewData>(inpViewData.ChanNumber));
                        copyViewDataListlist.Add(ViewDataService.GetViewData<ExpanderViewData>(inpViewData.ChanNumber));
                        // Topology 0 or 13 copies GEQ data in the EQ slot; every other topology
                        // copies EQ data. The order is input, source, expander, EQ or GEQ,
                        // compressor, AGC.
                        if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 0 || BasicConfig.ModuleConfig.ModuleInfo.TopoType == 13)
                        {
                            copyViewDataListlist.Add(ViewDataService.GetViewData<GEQViewData>(inpViewData.ChanNumber));
                        }
                        else
                        {
                            copyViewDataListlist.Add(ViewDataService.GetViewData<EQViewData>(inpViewData.ChanNumber));
                        }
                        copyViewDataListlist.Add(ViewDataService.GetViewData<CompressViewData>(inpViewData.ChanNumber));
                        copyViewDataListlist.Add(ViewDataService.GetViewData<AGCViewData>(inpViewData.ChanNumber));
                    }
                }

                return copyViewDataListlist;
            }
        }

        private void InputView_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void ChanGain_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The effective gain is computed here only while disconnected. When connected, the
            // handler only logs ValidChanGain.
            if (!DevManager.ConnState)
            {
                SetValidGainValue();
            }
            System.Console.WriteLine("输入通道编号{0}有效增益值是{1}",inpViewData.ChanNumber,inpViewData.ValidChanGain.Value);
           
        }
        /// <summary>
        /// 如果输入通道被其他分组或DCA控制的时候，需要单独计算有效增益值
        /// </summary>
        private void SetValidGainValue()
        {
            // Group gains are summed, and DCA gains are treated as percent factors multiplied in
            // order. Example: DCAs at 50 and 80 give 100*50/100 = 50, then 50*80/100 = 40.
            int totalGroupGain = 0;
            for (int i = 0; i < InputGroupViewList.Count; i++)
            {
                totalGroupGain += InputGroupViewList[i].GrouperViewData.GrouperParam.Gain.Value;
            }
            int totalDCAGainCoef = 100;
            for (int i = 0; i < InputDCAViewList.Count; i++)
            {
                totalDCAGainCoef = totalDCAGainCoef * InputDCAViewList[i].DCAerViewData.DCAerParam.Gain.Value / 100;
            }
            //当前输入通道的增益值，发送到设备的是STA+(原始增益值+分组增益值)*DCA的系数,当前取的是原始的增益值
            int partValue = inpViewData.chanGain.Value - (int)inpViewData.chanGain.Min;
            int tempValidValue = 0;
            // With no groups or DCAs, the factor is 100 and nothing is removed, so the effective
            // gain equals the raw gain. A combined value at or below the minimum clamps to Min.
            if (partValue + totalGroupGain > 0)
            {
                tempValidValue = partValue + totalGroupGain;
                tempValidValue = tempValidValue * (100 - totalDCAGainCoef) / 100;
                levelTrackBar_Gain.CurrentValidValue = inpViewData.chanGain.Value + totalGroupGain - tempValidValue;
            }
            else
            {
                levelTrackBar_Gain.CurrentValidValue = (int)inpViewData.chanGain.Min;
            }
            // The result is written back to the data's ValidChanGain, which is bound to the
            // slider's valid value in UpdateParam.
            inpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
        }
        public override void OperateByRight()
        {
            isAdmin = true;
        }
    }
}
