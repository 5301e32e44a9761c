/*
 * Shows one input group (name, gain, mute) and keeps input views' group membership in step with
 * the group's per-channel flags. Assigning GrouperViewData unhooks the old data's change events,
 * pushes the new values into the controls, and hooks the new data. When a channel flag changes,
 * chanChecked_PropertyChanged rebuilds the member list and updates each InputView's group list.
 * Assigning that list writes the member channel numbers into the input group config and raises
 * IsChannColorChanged. Offline, a mute change is copied to every member input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;
using Smart.WinUI.UserControls;
using Smart.Common.Lib;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class InputGroupView : BaseView
    {
        public InputGroupView()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            // Replaces the designer's two marks {-84, 0} with eight evenly spaced marks, 1200
            // apart, from -8400 to 0.
            levelTrackBar_Gain.DividedPoints = new int[] { -8400, -7200, -6000, -4800, -3600, -2400, -1200, 0000};
            radioCheckButton_M.IsAllowUnChecked = true;
        }

        private GroupViewData groupViewData;
        /// <summary>
        /// 修改时需要显示视图的数据
        /// </summary>
        public GroupViewData GrouperViewData   
        {
            get
            {
                return groupViewData;
            }
            set
            {
                // The old data is unhooked first so its events stop reaching this view once it is
                // replaced. UpdateParam reads groupViewData without a null check, so value must
                // not be null.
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
                return this.GrouperViewData;
            }
            set
            {
                this.GrouperViewData = (GroupViewData)value;
            }
        }

        private void UnBinding()
        {
            if (groupViewData != null)
            {
                foreach (var item in groupViewData.GrouperParam.ChanValueList)
                {
                    item.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(chanChecked_PropertyChanged);
                }
                groupViewData.GrouperParam.GroupName.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(ChanName_PropertyChanged);
                groupViewData.GrouperParam.Mute.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Mute_PropertyChanged);
            }
        }

        private void Binding()
        {
            if (groupViewData != null)
            {
                foreach (var item in groupViewData.GrouperParam.ChanValueList)
                {
                    item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(chanChecked_PropertyChanged);
                }
                groupViewData.GrouperParam.GroupName.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ChanName_PropertyChanged);
                groupViewData.GrouperParam.Mute.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Mute_PropertyChanged);
            }
        }

        private void UpdateParam()
        {
            myTextBox_ChnnName.Value = groupViewData.GrouperParam.GroupName;
            myTextBox_Gain.Value = groupViewData.GrouperParam.Gain;
            levelTrackBar_Gain.Value = groupViewData.GrouperParam.Gain;
            radioCheckButton_M.Value = groupViewData.GrouperParam.Mute;
            // Runs both handlers once with null arguments, so membership and mute follow the new
            // data at once instead of waiting for the next change.
            chanChecked_PropertyChanged(null, null);
            Mute_PropertyChanged(null, null);
        }

        public static event EventHandler<NetEventArgs> IsChannColorChanged;
        private void chanChecked_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            List<InputView> assignViewList = new List<InputView>();
            //更新分组参数
            if (BasicConfig.ModuleInfo.IsDante)
            {
                // On Dante modules the scan also covers MaxInDigitalChannelCount digital channels
                // after the analog ones.
                AddOrDeleteGroupView((int)BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount, assignViewList);
            }
            else
            {
                AddOrDeleteGroupView((int)BasicConfig.ModuleInfo.InChnnNum, assignViewList);
            }
            // A new list is assigned each time, so the reference check in the setter always passes
            // and the config is rewritten on every flag change.
            AssignViewList = assignViewList;
            
        }

        //添加或者删除GroupView ，取决于是否参与数字和模拟通道分配组
        private void AddOrDeleteGroupView(int ChanNumber, List<InputView> assignInputViewList)
        {
            int Chann = 0;
            for (int j = 0; j < ChanNumber; j++)
            {
                Chann = j;
                // Indexes past the analog count are moved up to start at MaxInChannelCount. For
                // example, with InChnnNum 8 and MaxInChannelCount 16, j = 9 gives Chann 17.
                if (j >= BasicConfig.ModuleInfo.InChnnNum)
                {
                    Chann = j - (int)BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInChannelCount;
                }
                List<BaseView> result = InputCollectionView.InputViewAllList.Where(info => info.GroupID == Chann).ToList();//分配组

                if (result.Count > 0)
                {
                    InputView input = result[0] as InputView;
                    // The input joins the group when this group's flag for that channel is set.
                    // Otherwise it is removed from the group only if it is already listed.
                    if (Chann < groupViewData.GrouperParam.ChanValueList.Count && groupViewData.GrouperParam.ChanValueList[ViewDataService.GetInputChan(Chann)].Value)
                    {
                        if (!input.InputGroupViewList.Contains(this))
                        {
                            var list = input.InputGroupViewList;
                            list.Add(this);
                            // The list is assigned back to the property, so any logic in the
                            // InputGroupView setter runs.
                            input.InputGroupViewList = list;

                        }
                        assignInputViewList.Add(input);
                    }
                    else if (input.InputGroupViewList != null && input.InputGroupViewList.Contains(this))
                    {
                        var list = input.InputGroupViewList;
                        list.Remove(this);
                        input.InputGroupViewList = list;
                    }
                    // Every matching input is re-bound, whether it joined, left, or stayed
                    // unchanged.
                    input.ReBindGroupAndDCA();
                }
            }
        }
        private List<InputView> assignViewList = new List<InputView>();
        public List<InputView> AssignViewList
        {
            get
            {
                return assignViewList;
            }
            set
            {
                if (assignViewList != value)
                {
                    assignViewList = value;
                    AssisnViewListChange();
                }
            }
        }
        void ChanName_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Output group views read the Output config entry instead; only the first matching
            // entry is used.
            var result = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Input).ToList();
            if (this.ViewType == ViewType.OutputGroup)
            {
                result = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Output).ToList();//输出
            }

            if (result.Count > 0)
            {
                var unG = result[0].ChanViewDetailList.Where(detail => detail.ID == this.GroupID).ToList();
                if (unG.Count > 0)
                {
                    // Trailing NUL characters are trimmed from the name before it is stored.
                    unG[0].ChanOrGroupName = groupViewData.GrouperParam.GroupName.Value.Trim('\0');
                }
            }
        }

        void AssisnViewListChange()
        {
            List<ChanViewDetail> Detil = new List<ChanViewDetail>();
            // Indexing with [0] requires at least one Input-type config entry to exist.
            Detil = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(conf => conf.ContainType == ContainerType.Input).ToList()[0].ChanViewDetailList.Where(detail => detail.ID == GroupID).ToList();
            if (Detil.Count > 0)
            {
                //更新文件
                string Channs = "";
                // Builds a comma-separated list of channel numbers, for example members 1, 3 and 4
                // give "1,3,4". An empty member list gives "".
                for (int i = 0; i < AssignViewList.Count; i++)
                {
                    if (i == AssignViewList.Count - 1)
                    {
                        Channs += AssignViewList[i].InpViewData.ChanNumber.ToString();
                    }
                    else
                    {
                        Channs += AssignViewList[i].InpViewData.ChanNumber.ToString() + ",";
                    }
                }
                Detil[0].ChanIndexstr = Channs;

            }

            // Raised even when no config detail matched, so listeners refresh their channel
            // colours on every membership change.
            EventHelper.RaiseNetEvent(IsChannColorChanged, null, null);
        }

        private void Mute_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // While connected, member inputs keep their own mute; the group mute is copied to them
            // only offline.
            if (!DevManager.ConnState)//在线的不改变自己跟随其他输入通道
            {
                AssignViewList.ForEach(input =>
                    {
                        input.InpViewData.Mute.Value = groupViewData.GrouperParam.Mute.Value;
                    });
            }
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // The group's events are unhooked before disposal so the data does not keep calling
            // into a disposed control.
            this.UnBinding();
            this.Dispose();
        }
        
        public override void OperateByRight()
        {
            // Only direct child controls are enabled, and here they are enabled for every user.
            foreach (Control item in this.Controls)
            {
                item.Enabled = true;
            }
            // isAdmin is true when offline, or when connected with a user type no higher than
            // USER_DESIGNER.
            isAdmin = (!DevManager.ConnState || (DevManager.ConnState && !(UserInfoManager.CurrentUser.UserType > ZenriLor.SubDevice.eUserType.USER_DESIGNER)));
        }
    }
}
