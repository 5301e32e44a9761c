/*
 * Displays and drives one output group: a name box, a gain fader with its text box, and a mute
 * button, all bound to a GroupViewData. Assigning the data unhooks the old handlers, pushes the
 * new parameters into the controls, recomputes which OutputView instances belong to the group, and
 * hooks handlers onto the new data. Any change to a channel-selection flag rebuilds that
 * membership by scanning OutputCollectionView.OutputViewAllList and adding this view to, or
 * removing it from, each output's OutputGroupViewList. A new member list rewrites the matching
 * level-meter detail and raises the static IsChannColorChanged event. Mute is copied onto member
 * outputs only while DevManager.ConnState is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class OutputGroupView : BaseView
    {
        /// <summary>
        /// 输出均衡数据
        /// </summary>
        private GroupViewData groupViewData;

        /// <summary>
        /// 添加List<OutputView> 与 List<OutputGroupView>互相引用
        /// </summary>
        private List<OutputView> assignViewList = new List<OutputView>();

        /// <summary>
        /// 初始化输出均衡
        /// </summary>
        public OutputGroupView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer's two divided points with eight marks, spaced 1200 apart from
        /// -8400 up to 0, and lets the mute button be unchecked.
        /// </summary>
        public override void Init()
        {
            base.Init();

            levelTrackBar_Gain.DividedPoints = new[] { -8400, -7200, -6000, -4800, -3600, -2400, -1200, 0 };
            radioCheckButton_M.IsAllowUnChecked = true;
        }

        /// <summary>
        /// 数据
        /// </summary>
        public GroupViewData GrouperViewData
        {
            get
            {
                return groupViewData;
            }
            // The order matters: handlers come off the old data first so it stops driving this
            // view, then the controls and membership are refreshed, and only then are handlers
            // attached to the new data. A null value just detaches the old data and leaves the
            // controls showing their previous values.
            set
            {
                UnBinding();
                groupViewData = value;
                UpdateParam();
                Binding();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return GrouperViewData;
            }
            set
            {
                // A value of another IViewData type throws InvalidCastException here, while null
                // passes through.
                GrouperViewData = (GroupViewData)value;
            }
        }

        /// <summary>
        /// 解除事件绑定
        /// </summary>
        private void UnBinding()
        {
            if (groupViewData != null)
            {
                // Iterates over a copy of the list; removing a handler that was never attached is
                // a no-op in C#.
                groupViewData.GrouperParam.ChanValueList.ToArray().ToList().ForEach(eventValue =>
                {
                    eventValue.PropertyChanged -= chanChecked_PropertyChanged;
                });
                groupViewData.GrouperParam.GroupName.PropertyChanged -= ChanName_PropertyChanged;//输出名称10011

                groupViewData.GrouperParam.Mute.PropertyChanged -= Mute_PropertyChanged;//10022
            }
        }

        /// <summary>
        /// 添加事件绑定
        /// </summary>
        private void Binding()
        {
            if (groupViewData != null)
            {
                // Every selection flag gets the same handler, so toggling any channel recomputes
                // the whole membership.
                groupViewData.GrouperParam.ChanValueList.ForEach(eventvalue =>
                {
                    eventvalue.PropertyChanged += chanChecked_PropertyChanged;
                });

                groupViewData.GrouperParam.GroupName.PropertyChanged += ChanName_PropertyChanged;//输出名称10011

                groupViewData.GrouperParam.Mute.PropertyChanged += Mute_PropertyChanged;//10022
            }
        }

        /// <summary>
        /// 更新界面参数显示
        /// </summary>
        private void UpdateParam()
        {
            if (groupViewData != null)
            {
                myTextBox_ChnnName.Value = groupViewData.GrouperParam.GroupName;
                myTextBox_Gain.Value = groupViewData.GrouperParam.Gain;
                levelTrackBar_Gain.Value = groupViewData.GrouperParam.Gain;
                radioCheckButton_M.Value = groupViewData.GrouperParam.Mute;

                // The handlers ignore their arguments, so passing nulls applies the initial
                // membership and offline mute straight away.
                chanChecked_PropertyChanged(null, null);
                Mute_PropertyChanged(null, null);
            }
        }

        /// <summary>
        /// Static, so every group view raises the same event; subscribers receive a null sender and
        /// null args.
        /// </summary>
        public static event EventHandler<NetEventArgs> IsChannColorChanged;

        /// <summary>
        /// A fresh list is built on every call, so the AssignViewList setter's reference check
        /// always sees a new object and always refreshes the meter detail.
        /// </summary>
        private void chanChecked_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //为组分配通道
            List<OutputView> assignOutputViewList = new List<OutputView>();

            // When IsDante is set, MaxOutDigitalChannelCount extra slots are scanned after the
            // OutChnnNum regular ones.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                AddOrDeleteGroupView(
                    (int)BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.MaxOutDigitalChannelCount, assignOutputViewList);
            }
            else
            {
                AddOrDeleteGroupView(
                    (int)BasicConfig.ModuleInfo.OutChnnNum,
                    assignOutputViewList);
            }

            AssignViewList = assignOutputViewList;
        }

        /// <summary>
        /// Slot indexes below OutChnnNum are used unchanged. Higher ones are shifted so the first
        /// extra slot lands at MaxOutChannelNumCount when OutChnnNum exceeds MaxOutChannelCount, or
        /// at MaxOutChannelCount otherwise. For example, with OutChnnNum 8 and MaxOutChannelCount
        /// 16, i = 9 gives 9 - 8 + 16 = 17.
        /// </summary>
        private void AddOrDeleteGroupView(int chanNumber, List<OutputView> assignOutputViewList)
        {
            //BasicConfig.ModuleInfo.OutChnnNum 的值为实际调试界面的输出数量
            int outGroupIndex = 0;
            for (int i = 0; i < chanNumber; i++)
            {
                outGroupIndex = i;
                if (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount)
                {
                    if (i >= BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        //特殊机型
                        outGroupIndex = i - (int)BasicConfig.ModuleInfo.OutChnnNum + (int)BasicConfig.MaxOutChannelNumCount;
                    }
                }
                else//针对某些机型
                {
                    if (i >= BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        //数字级音频卡
                        outGroupIndex = i - (int)BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.MaxOutChannelCount;
                    }
                }

                // Only the first output view carrying this GroupID is used; a slot with no
                // matching view is skipped entirely.
                var list = OutputCollectionView.OutputViewAllList.Where(info => info.GroupID == outGroupIndex).ToList();
                if (list.Count > 0)
                {
                    var outputView = list[0] as OutputView;
                    //groupViewData.GrouperParam.ChanValueList.Count 为数字卡+模拟级输出数量
                    if (outGroupIndex < groupViewData.GrouperParam.ChanValueList.Count && groupViewData.GrouperParam.ChanValueList[ViewDataService.GetOutputChan(outGroupIndex)].Value)
                    {
                        // The Contains guard keeps this view from appearing twice in an output's
                        // group list.
                        if (!outputView.OutputGroupViewList.Contains(this))
                        {
                            var outputGroupViewList = outputView.OutputGroupViewList;
                            outputGroupViewList.Add(this);
                            outputView.OutputGroupViewList = outputGroupViewList;
                        }

                        assignOutputViewList.Add(outputView);
                    }
                    else
                    {
                        if (outputView.OutputGroupViewList != null && outputView.OutputGroupViewList.Contains(this))
                        {
                            var outputGroupViewList = outputView.OutputGroupViewList;
                            outputGroupViewList.Remove(this);
                            outputView.OutputGroupViewList = outputGroupViewList;
                        }
                    }

                    // Called for every matched output, whether or not its membership actually
                    // changed.
                    outputView.ReBindGroupAndDCA();
                }
            }
        }


        /// <summary>
        /// 被分配的输出通道------属性
        /// </summary>
        public List<OutputView> AssignViewList
        {
            get
            {
                return assignViewList;
            }
            set
            {
                // Assigning the same list instance again does nothing.
                if (!ReferenceEquals(assignViewList, value))
                {
                    assignViewList = value;
                    AssisnViewListChange();
                }
            }
        }

        /// <summary>
        /// 监听输出组名称，同步改变电平指示灯名称
        /// </summary>
        private void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var outContain =
               InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Output).ToList();
            if (outContain.Count > 0)
            {
                // Only the first Output container and the first detail whose ID equals GroupID are
                // updated; Trim removes NUL characters from both ends of the name.
                var outList = outContain[0].ChanViewDetailList.Where(detail => detail.ID == GroupID).ToList();
                if (outList.Count > 0)
                {
                    outList[0].ChanOrGroupName = groupViewData.GrouperParam.GroupName.Value.Trim('\0');//当组名称修改时，修改电平的名称
                }
            }
        }

        private void AssisnViewListChange()
        {
            List<ChanViewDetail> chanViewDetailList = new List<ChanViewDetail>();
            // Takes the first Output container, then the details whose ID matches this group.
            chanViewDetailList = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos
              .Where(conf => conf.ContainType == ContainerType.Output)
              .ToList()[0].ChanViewDetailList.Where(detail => detail.ID == GroupID).ToList();
            if (chanViewDetailList.Count > 0)
            {
                string chanIndex = "";
                // Joins the mapped channel numbers with commas. For example, outputs mapping to 1,
                // 3 and 4 give "1,3,4", and an empty member list gives "".
                for (int i = 0; i < AssignViewList.Count; i++)
                {
                    if (i == AssignViewList.Count - 1)
                    {
                        chanIndex +=
                            ViewDataService.GetOutputChan(AssignViewList[i].OutpViewData.ChanNumber).ToString();
                    }
                    else
                    {
                        chanIndex += ViewDataService.GetOutputChan(AssignViewList[i].OutpViewData.ChanNumber) +
                                     ",";
                    }
                }
                chanViewDetailList[0].ChanIndexstr = chanIndex;
            }

            // Raised even when no matching detail was found.
            EventHelper.RaiseNetEvent(IsChannColorChanged, null, null);
        }

        /// <summary>
        /// 静音输出
        /// </summary>
        private void Mute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // While connected nothing is copied here; offline, each member output's mute is set to
            // the group's mute value.
            if (!DevManager.ConnState)
            {
                AssignViewList.ForEach(output =>
                {
                    output.OutpViewData.Mute.Value = groupViewData.GrouperParam.Mute.Value;
                });
            }
        }

        public override void ViewDispose()
        {
            // Handlers are detached before the control is disposed, so the data no longer calls
            // into a disposed view.
            base.ViewDispose();
            UnBinding();
            Dispose();
        }

        public override void OperateByRight()
        {
            // Every child control is re-enabled first; isAdmin is then recomputed from the
            // connection state and the user type.
            foreach (Control childControl in Controls)
            {
                childControl.Enabled = true;
            }

            //在线：只有管理员权限才能操作 --在线：只读用户只能查看 -- 脱机：随便操作
            isAdmin = !DevManager.ConnState || DevManager.ConnState && UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER;
        }
    }
}
