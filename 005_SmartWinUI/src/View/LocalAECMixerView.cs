/*
 * Shows the mixer page for the near-end AEC mix as a grid of toggle buttons: 18 local inputs, 16
 * network inputs, two auto-mixer switches and an ANS level box, all kept in step with a
 * LocalAECMixerViewData model. Assigning LocalAECMixerData unhooks the old model, pushes the new
 * model's values into the buttons, runs every change handler once to settle derived state, and
 * only then subscribes to the model's events. From then on the handlers keep channels exclusive: a
 * channel sent to the remote mix, or held by an active auto mixer, has its local mix cleared and
 * its button disabled. The two auto mixers switch each other off. A changing-event on each local
 * mix value caps how many can be on at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;

namespace Smart.WinUI.View
{
    public partial class LocalAECMixerView : BaseView
    {
        #region Private Data Member

        /// <summary>
        /// Local input buttons in channel order. Index i shows MixerValues[i] and InputChanName[i],
        /// so the list order must match the model's channel order.
        /// </summary>
        private List<CheckedButton> CheckedButtonList;
        /// <summary>
        /// Network input buttons. Index i shows MixerValues[i + MaxInChannelCount], so these sit
        /// after the local channels in the model's arrays.
        /// </summary>
        private List<CheckedButton> checkButtonDAPList;
        private LocalAECMixerViewData localAECMixerData;
        /// <summary>
        /// Cached enabled state of the AutoMixer button. It starts true, matching the designer
        /// default, so the setter only touches the button when the computed state differs.
        /// </summary>
        private bool isAutoMixerEnable = true;
        private bool isGateAutoMixerEnable = true;

        #endregion

        #region Constructor

        public LocalAECMixerView()
        {
            this.InitializeComponent();
            // Built after InitializeComponent, because the designer creates the buttons that these
            // lists hold.
            CheckedButtonList = new List<CheckedButton>()
            { this.checkedButton_InAllMixer_0,
              this.checkedButton_InAllMixer_1 ,
              this.checkedButton_InAllMixer_2,
              this.checkedButton_InAllMixer_3,
              this.checkedButton_InAllMixer_4,
              this.checkedButton_InAllMixer_5,
              this.checkedButton_InAllMixer_6,
              this.checkedButton_InAllMixer_7,
              this.checkedButton_InAllMixer_8 ,
              this.checkedButton_InAllMixer_9 ,
              this.checkedButton_InAllMixer_10,
              this.checkedButton_InAllMixer_11 ,
              this.checkedButton_InAllMixer_12 ,
              this.checkedButton_InAllMixer_13,
              this.checkedButton_InAllMixer_14,
              this.checkedButton_InAllMixer_15,
              this.checkedButton_InAllMixer_16,
              this.checkedButton_InAllMixer_17,
            };

            checkButtonDAPList = new List<CheckedButton>()
            { this.checkedButton_DOutMixer_1,
              this.checkedButton_DOutMixer_2,
              this.checkedButton_DOutMixer_3,
              this.checkedButton_DOutMixer_4,
              this.checkedButton_DOutMixer_5,
              this.checkedButton_DOutMixer_6,
              this.checkedButton_DOutMixer_7,
              this.checkedButton_DOutMixer_8,
              this.checkedButton_DOutMixer_9,
              this.checkedButton_DOutMixer_10,
              this.checkedButton_DOutMixer_11,
              this.checkedButton_DOutMixer_12,
              this.checkedButton_DOutMixer_13,
              this.checkedButton_DOutMixer_14,
              this.checkedButton_DOutMixer_15,
              this.checkedButton_DOutMixer_16
            };
            // 给 ANS 混响等级数据源
            List<DorpDownPair<string, object>> list = new List<DorpDownPair<string, object>>();
            // The ANS level offers five choices, 0 to 4. Each item's display text is the number as
            // a string, which ANSLevel_PropertyChanged relies on when it writes MyText.
            for (int i = 0; i < 5; i++)
            {
                DorpDownPair<string, object> dorpDown = new DorpDownPair<string, object>(i.ToString(), i);
                list.Add(dorpDown);
            }
            comboFormBox_Level.DataSource = list;
        }

        #endregion

        #region Public Functions

        public LocalAECMixerViewData LocalAECMixerData
        {
            get
            {
                return localAECMixerData;
            }
            set
            {
                // Nothing runs when the same instance is assigned again. A new instance first has
                // the old model's handlers removed, so the old model no longer drives this view.
                if (localAECMixerData != value)
                {
                    UnBindValue();
                    localAECMixerData = value;
                    UpdateParam();
                }
            }
        }

        /// <summary>
        /// 视图数据，为子类数据模型
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return localAECMixerData;
            }
            set
            {
                // Unlike LocalAECMixerData, this only stores the field; no unbinding, refresh or
                // binding happens here. A value of another type throws InvalidCastException, while
                // null is accepted.
                localAECMixerData = (LocalAECMixerViewData)value;
            }
        }

        #endregion

        #region Private function

        private void UpdateParam()
        {
            // Handlers are detached while the controls and model are brought into line. The forced
            // writes below, such as setting AutoMixerValues to false, then cannot re-enter the
            // handlers midway.
            UnBindValue();

            // 控件是否可见
            this.checkedButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            this.checkedButton_GateAutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            this.checkedButton_Ducker.Visible = BasicConfig.ModuleInfo.IsHaveDuckSPL;
            this.checkedButton_SPL.Visible = BasicConfig.ModuleInfo.IsHaveDuckSPL;
            // The network input group appears only on Dante modules. However, SetLabelD can still
            // pick a Cobranet or I2S caption for the label.
            this.uPanel1.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            this.label_D.Visible = this.uPanel1.Visible;

            // 设置标签名称
            SetLabelD();

            if (localAECMixerData != null)
            {
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    SetButtonVisible(i);
                    // The button is given the model's value object itself, not a copy of its
                    // state.
                    CheckedButtonList[i].Value = localAECMixerData.MixerValues[i];
                }
                // 设置DAP输入
                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    // Example: with MaxInChannelCount of 18, network button 0 (DOutMixer_1) shows
                    // MixerValues[18].
                    checkButtonDAPList[i].Value = localAECMixerData.MixerValues[i + BasicConfig.MaxInChannelCount];
                }

                checkedButton_AutoMixer.Value = localAECMixerData.AutoMixerValues;
                checkedButton_GateAutoMixer.Value = localAECMixerData.GateAutoMixerValues;
                comboFormBox_Level.Value = localAECMixerData.ANSLevel;
            }
            // Each handler runs once with null arguments to recompute enabled states, mutual
            // exclusion and tooltips from the fresh data. Only when IsHaveAutoMixer is true do the
            // first two calls reach SetCheckedButtonAPEnabled.
            InAutoMixerView_PropertyChanged(null, null);
            InGateAutoMixerView_PropertyChanged(null, null);
            localAECMixerView_PropertyChanged(null, null);
            ANSLevel_PropertyChanged(null, null);
            // Subscribing last means only later model changes reach the handlers.
            BindValue();
        }

        /// <summary>
        /// 设置按钮显示情况
        /// </summary>
        /// <param name="i"></param>
        private void SetButtonVisible(int i)
        {
            // With USB present and playback hidden, the last two input channels are not shown.
            // Example: with InChnnNum of 18, indices 16 and 17 are hidden and 0 to 15 are visible.
            if (BasicConfig.ModuleInfo.IsHaveUSB)
            {
                if (!SmartConfig.SysConfig.IsShowPlay)
                {
                    if (i == BasicConfig.ModuleInfo.InChnnNum - 1
                        || i == BasicConfig.ModuleInfo.InChnnNum - 2)
                    {
                        // For the two indices that reach this line, the comparison is always
                        // false, so they are always hidden.
                        CheckedButtonList[i].Visible = i < (BasicConfig.ModuleInfo.InChnnNum - 2);
                        return;
                    }
                }
                CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                return;
            }
            // Without USB, a button is visible exactly when its index is below the module's input
            // channel count.
            CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
        }

        /// <summary>
        /// 设置标签名
        /// </summary>
        private void SetLabelD()
        {
            // 设置标签名
            if (BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                // The caption is chosen in a fixed order: Cobranet first, then I2S, then Dante,
                // and the generic text otherwise.
                this.label_D.Text = Resources.DAllMixerView_DCobranet;
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.I2SEx)
            {
                this.label_D.Text = Resources.DAllMixerView_DI2S;
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
            {
                this.label_D.Text = Resources.DAllMixerView_DDante;
            }
            else
            {
                this.label_D.Text = Resources.DAllMixerView_DEx;
            }
            this.label_A.Text = Resources.DAllMixerView_A;
            // Tooltips are rebuilt too, because they use the localized alias prefix.
            localAECMixerView_PropertyChanged(null, null);
        }

        #region Bind&UnBind Value

        /// <summary>
        /// 绑定值
        /// </summary>
        private void BindValue()
        {
            if (localAECMixerData != null)
            {
                // BindValue and UnBindValue must list the same events and handlers. Removal with a
                // new delegate only detaches a handler with the same target and method, so an
                // entry missing from UnBindValue would stay attached.
                localAECMixerData.AutoMixerValues.PropertyChanged += new PropertyChangedEventHandler(AutoMixerValues_PropertyChanged);
                localAECMixerData.GateAutoMixerValues.PropertyChanged += new PropertyChangedEventHandler(GateAutoMixerValues_PropertyChanged);
                localAECMixerData.AutoMixerBypass.PropertyChanged += new PropertyChangedEventHandler(InAutoMixerView_PropertyChanged);
                localAECMixerData.GateAutoMixerBypass.PropertyChanged += new PropertyChangedEventHandler(InGateAutoMixerView_PropertyChanged);

                localAECMixerData.ANSLevel.PropertyChanged += new PropertyChangedEventHandler(ANSLevel_PropertyChanged);

                for (int i = 0; i < localAECMixerData.InAutoMixerValues.Length; i++)
                {
                    localAECMixerData.InAutoMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(InAutoMixerView_PropertyChanged);
                    localAECMixerData.InGateAutoMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(InGateAutoMixerView_PropertyChanged);
                }

                for (int i = 0; i < localAECMixerData.RemoteMixerValues.Length; i++)
                {
                    localAECMixerData.RemoteMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(LocalAECMixerViewValue_PropertyChanged);
                }

                for (int i = 0; i < localAECMixerData.MixerValues.Length; i++)
                {
                    // This uses PropertyChanging rather than PropertyChanged, so the cap can
                    // rewrite a pending value before it is stored.
                    localAECMixerData.MixerValues[i].PropertyChanging += new PropertyChangingEventHandler(LocalAECMixerLocalValues_PropertyChanging);
                }

                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    localAECMixerData.InputChanName[i].PropertyChanged += new PropertyChangedEventHandler(localAECMixerView_PropertyChanged);
                }

                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    // InputChanName needs at least MaxInChannelCount plus 16 entries, or this
                    // indexing throws.
                    localAECMixerData.InputChanName[i + BasicConfig.MaxInChannelCount].PropertyChanged += new PropertyChangedEventHandler(localAECMixerView_PropertyChanged);
                }
            }
        }

        /// <summary>
        ///  解绑值
        /// </summary>
        private void UnBindValue()
        {
            if (localAECMixerData != null)
            {
                localAECMixerData.AutoMixerValues.PropertyChanged -= new PropertyChangedEventHandler(AutoMixerValues_PropertyChanged);
                localAECMixerData.GateAutoMixerValues.PropertyChanged -= new PropertyChangedEventHandler(GateAutoMixerValues_PropertyChanged);
                localAECMixerData.AutoMixerBypass.PropertyChanged -= new PropertyChangedEventHandler(InAutoMixerView_PropertyChanged);
                localAECMixerData.GateAutoMixerBypass.PropertyChanged -= new PropertyChangedEventHandler(InGateAutoMixerView_PropertyChanged);

                localAECMixerData.ANSLevel.PropertyChanged -= new PropertyChangedEventHandler(ANSLevel_PropertyChanged);

                for (int i = 0; i < localAECMixerData.InAutoMixerValues.Length; i++)
                {
                    localAECMixerData.InAutoMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(InAutoMixerView_PropertyChanged);
                    localAECMixerData.InGateAutoMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(InGateAutoMixerView_PropertyChanged);
                }
                for (int i = 0; i < localAECMixerData.RemoteMixerValues.Length; i++)
                {
                    localAECMixerData.RemoteMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(LocalAECMixerViewValue_PropertyChanged);
                }
                for (int i = 0; i < localAECMixerData.MixerValues.Length; i++)
                {
                    localAECMixerData.MixerValues[i].PropertyChanging -= new PropertyChangingEventHandler(LocalAECMixerLocalValues_PropertyChanging);
                }

                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    localAECMixerData.InputChanName[i].PropertyChanged -= new PropertyChangedEventHandler(localAECMixerView_PropertyChanged);
                }

                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    localAECMixerData.InputChanName[i + BasicConfig.MaxInChannelCount].PropertyChanged -= new PropertyChangedEventHandler(localAECMixerView_PropertyChanged);
                }
            }
        }

        private void ANSLevel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null)
            {
                // This shows the level as text through MyText, not as a selected item. Values 0 to
                // 4 match the display text of the list items.
                comboFormBox_Level.MyText = localAECMixerData.ANSLevel.Value.ToString();
            }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            localAECMixerView_PropertyChanged(null, null);
            SetLabelD();
        }

        /// <summary>
        /// 显示用户自定义名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void localAECMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData == null)
            {
                return;
            }
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                // This assumes MaxInChannelCount is no larger than 18 and MaxInDigitalChannelCount
                // no larger than 16, the sizes of the two button lists.
                toolTip.SetToolTip(CheckedButtonList[i], Resources.InputChanAlias + localAECMixerData.InputChanName[i].Value);
            }
            for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++)
            {
                this.toolTip.SetToolTip(this.checkButtonDAPList[i], Resources.InputChanAlias + localAECMixerData.InputChanName[i + BasicConfig.MaxInChannelCount].Value);
            }
        }

        /// <summary>
        /// 自动混音开启时，关闭参与自动混音通道的本地混音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null)
            {
                // While the auto mixer is on, channels in its group lose their local mix. The gate
                // auto mixer is switched off so that only one is active.
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer && localAECMixerData.AutoMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                    {
                        if (localAECMixerData.InAutoMixerValues[i].Value)
                        {
                            localAECMixerData.MixerValues[i].Value = false;
                        }
                    }
                    // This write can fire GateAutoMixerValues_PropertyChanged. With the value
                    // false, that handler only refreshes enabled states, so the two handlers
                    // cannot loop.
                    localAECMixerData.GateAutoMixerValues.Value = false;
                }
            }
            SetCheckedButtonAPEnabled();
        }

        private void GateAutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null)
            {
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer && localAECMixerData.GateAutoMixerValues.Value)
                {
                    for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                    {
                        if (localAECMixerData.InGateAutoMixerValues[i].Value)
                        {
                            // This mirrors AutoMixerValues_PropertyChanged for the gate auto
                            // mixer's group, and it switches the plain auto mixer off.
                            localAECMixerData.MixerValues[i].Value = false;
                        }
                    }
                    localAECMixerData.AutoMixerValues.Value = false;
                }
            }
            SetCheckedButtonAPEnabled();
        }

        #endregion

        #endregion

        #region DC Value Change

        /// <summary>
        /// 禁用CheckedButton
        /// </summary>
        private void SetCheckedButtonAPEnabled()
        {
            int i = 0;
            if (localAECMixerData != null && (localAECMixerData.AutoMixerValues.Value
                || localAECMixerData.GateAutoMixerValues.Value))
            {
                // Each loop index goes through ViewDataService.GetInputChan, and the returned
                // channel picks both the data entry and the button. A button is disabled if its
                // channel belongs to the active auto mixer, then the active gate auto mixer, then
                // the remote mix, and is enabled otherwise.
                for (int j = 0; j < BasicConfig.ModuleInfo.InChnnNum; j++)
                {
                    i = ViewDataService.GetInputChan(j);
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && localAECMixerData.AutoMixerValues.Value && localAECMixerData.InAutoMixerValues[i].Value)
                    {
                        CheckedButtonList[i].Enabled = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && localAECMixerData.GateAutoMixerValues.Value && localAECMixerData.InGateAutoMixerValues[i].Value)
                    {
                        CheckedButtonList[i].Enabled = false;
                    }
                    else if (localAECMixerData.RemoteMixerValues[i].Value)
                    {
                        CheckedButtonList[i].Enabled = false;
                    }
                    else
                    {
                        CheckedButtonList[i].Enabled = true;
                    }
                }
                for (int j1 = BasicConfig.MaxInChannelCount; j1 < (BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount); j1++)
                {
                    i = ViewDataService.GetInputChan(j1);
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && localAECMixerData.AutoMixerValues.Value && localAECMixerData.InAutoMixerValues[i].Value)
                    {
                        // Network buttons are indexed from zero. For example, with
                        // MaxInChannelCount of 18, channel 20 maps to checkButtonDAPList[2].
                        checkButtonDAPList[i - BasicConfig.MaxInChannelCount].Enabled = false;
                    }
                    else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && localAECMixerData.GateAutoMixerValues.Value && localAECMixerData.InGateAutoMixerValues[i].Value)
                    {
                        checkButtonDAPList[i - BasicConfig.MaxInChannelCount].Enabled = false;
                    }
                    else if (localAECMixerData.RemoteMixerValues[i].Value)
                    {
                        checkButtonDAPList[i - BasicConfig.MaxInChannelCount].Enabled = false;
                    }
                    else
                    {
                        checkButtonDAPList[i - BasicConfig.MaxInChannelCount].Enabled = true;
                    }
                }
            }
            else
            {
                // With neither auto mixer on, only remote-mix membership disables a button.
                for (int j = 0; j < BasicConfig.ModuleInfo.InChnnNum; j++)
                {
                    i = ViewDataService.GetInputChan(j);
                    if (localAECMixerData.RemoteMixerValues[i].Value)
                    {
                        CheckedButtonList[i].Enabled = false;
                    }
                    else
                    {
                        CheckedButtonList[i].Enabled = true;
                    }
                }
                for (int j = BasicConfig.MaxInChannelCount;
                     j < (BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount); j++)
                {
                    i = ViewDataService.GetInputChan(j);
                    if (localAECMixerData.RemoteMixerValues[i].Value)
                    {
                        checkButtonDAPList[i - BasicConfig.MaxInChannelCount].Enabled = false;
                    }
                    else
                    {
                        checkButtonDAPList[i - BasicConfig.MaxInChannelCount].Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 远程混音通道改变，将本地的值随之改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LocalAECMixerViewValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null)
            {
                for (int i = 0; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++)
                {
                    // A channel routed to the remote mix cannot also be in the local mix, so its
                    // local value is cleared.
                    if (localAECMixerData.RemoteMixerValues[i].Value)
                    {
                        localAECMixerData.MixerValues[i].Value = false;
                    }
                }
            }
            SetCheckedButtonAPEnabled();
        }

        /// <summary>
        /// 限制本地通道混音最大数目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LocalAECMixerLocalValues_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            if (localAECMixerData != null)
            {
                // This counts the local mix values that are on before the pending change. Example:
                // with InChnnNum of 18 and 16 network channels, the limit is 33. Once 33 are on,
                // any further change is rewritten to false, so at most 33 can be on.
                int count = localAECMixerData.MixerValues.Where(info => info.Value).Count();
                if (count >= ((long)BasicConfig.ModuleInfo.InChnnNum
                    + (long)BasicConfig.MaxInDigitalChannelCount) - 1)
                {
                    (sender as NotifyValue<bool>).newValue = false;
                }
            }
        }

        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null)
            {
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    // The auto mixer can be on only if at least one channel belongs to its group
                    // and its bypass is off. An empty group counts as none.
                    IsAutoMixerEnable = !localAECMixerData.InAutoMixerValues.All(v => !v.Value)
                                        && !localAECMixerData.AutoMixerBypass.Value;

                    if (!IsAutoMixerEnable)
                    {
                        localAECMixerData.AutoMixerValues.Value = false;
                    }
                    // This is called directly so that button states are recomputed even when
                    // AutoMixerValues was already false and raised no event.
                    AutoMixerValues_PropertyChanged(null, null);
                }
            }
        }

        private void InGateAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (localAECMixerData != null)
            {
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                {
                    // This uses the same rule as the auto mixer, applied to the gate auto mixer's
                    // group and bypass flag.
                    IsGateAutoMixerEnable = !localAECMixerData.InGateAutoMixerValues.All(v => !v.Value)
                                            && !localAECMixerData.GateAutoMixerBypass.Value;

                    if (!IsGateAutoMixerEnable)
                    {
                        localAECMixerData.GateAutoMixerValues.Value = false;
                    }
                    GateAutoMixerValues_PropertyChanged(null, null);
                }
            }
        }

        private bool IsAutoMixerEnable
        {
            get
            {
                return isAutoMixerEnable;
            }
            set
            {
                if (isAutoMixerEnable != value)
                {
                    isAutoMixerEnable = value;
                    this.checkedButton_AutoMixer.Enabled = isAutoMixerEnable;
                }
            }
        }

        private bool IsGateAutoMixerEnable
        {
            get
            {
                return isGateAutoMixerEnable;
            }
            set
            {
                if (isGateAutoMixerEnable != value)
                {
                    isGateAutoMixerEnable = value;
                    this.checkedButton_GateAutoMixer.Enabled = isGateAutoMixerEnable;
                }
            }
        }

        /// <summary>
        /// 用户右处理
        /// </summary>
        public override void OperateByRight()
        {
            if (DevManager.ConnState)
            {
                // While connected, the controls are enabled only for user types at or below
                // USER_DESIGNER in the enum's order. While offline, everything is enabled.
                EnableCtrl(this, (UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER));
            }
            else
            {
                EnableCtrl(this, true);
            }
        }

        /// <summary>
        /// 递归设置控件使能
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="enable"></param>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            // A UPanel is not descended into: only its direct children named uPanel1 or uPanel2
            // are switched. Other children of the panel, such as SPL and Ducker, keep their state.
            if (ctrl is UserControls.UPanel)
            {
                SetPanelEnable(ctrl, enable);
            }
            else if (ctrl.Controls.Count > 0)
            {
                foreach (Control item in ctrl.Controls)
                {
                    EnableCtrl(item, enable);

                }
            }
            else
            {
                // Labels are always left enabled, so captions stay readable when editing is
                // locked.
                if (ctrl is Label)
                {
                    ctrl.Enabled = true;
                }
                else
                {
                    ctrl.Enabled = enable;
                }
            }
        }

        /// <summary>
        /// 设置组框使能
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="enable"></param>
		private void SetPanelEnable(Control ctrl, bool enable)
        {
            foreach (Control item in ctrl.Controls)
            {
                // This matches on the designer names, so renaming either inner panel would stop it
                // from being switched.
                if (item.Name == "uPanel1" || item.Name == "uPanel2")
                {
                    item.Enabled = enable;
                }
            }
        }

        #endregion

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Handlers are detached before disposal, so the model no longer calls into a disposed
            // view.
            UnBindValue();
            base.Dispose();
        }
    }
}
