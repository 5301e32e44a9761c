/*
 * Runs one output channel's mixer strip: eighteen per-input mixer buttons, AutoMixer,
 * GateAutoMixer, AFC, ANS and AEC buttons, and a channel-name button. Assigning AllMixerData
 * detaches handlers from the old data, pushes values and gains into the buttons, lays them out,
 * then attaches handlers. Those handlers keep the processing modes exclusive, clear direct mix
 * entries for routed inputs, set bypass flags and recompute which buttons are usable.
 * IsDigitalOrDante chooses the analog layout with algorithm buttons or an offset digital layout
 * without them. Init must run before data is assigned.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.WinUI.UserControls;
using Smart.WinUI.UserControls.Component;
using Smart.WinUI.Service;
using Smart.Basic;
using Smart.WinUI.Configuration;
using Smart.Basic.Configuration;
namespace Smart.WinUI.View
{
    /// <summary>
    /// 折叠功能与折叠状态通知
    /// </summary>
    public partial class ChanMixerView : BaseView
    {
        /// <summary>
        /// 折叠状态改变
        /// </summary>
        public event EventHandler<CollapsedChangedEventArgs> CollapsedChanged;
        /// <summary>
        /// Raises CollapsedChanged with the new expanded flag and which edge moved (Up or Down).
        /// HookEvents subscribes every child AllMixerGainControl to this event, so each child
        /// receives it as well as any outside subscriber.
        /// </summary>
        private void OnCollapsedChanged(bool visible, CollapsedChangedEventArgs.State state)
        {
            // With no subscriber the event field is null, so raising it is skipped instead of
            // throwing a NullReferenceException.
            if (CollapsedChanged != null)
            {
                CollapsedChanged(this, new CollapsedChangedEventArgs(visible, state));
            }
        }

        /// <summary>
        /// 声道名称
        /// </summary>
        public NotifyValue<string> ChanName
        {
            // Set-only property. A null value is ignored and the current name kept. Otherwise the
            // label handler is moved from the old NotifyValue to the new one and then called once
            // directly, so the button shows the new name at once and later edits of a replaced
            // name no longer reach this label.
            set
            {
                if (value != null)
                {
                    // Detaching first keeps the previous NotifyValue from updating this label. On
                    // the first call the old value is the empty one made by the field initializer,
                    // and removing a handler it never had is a no-op in C#.
                    channame.PropertyChanged -= Name_PropertyChanged;
                    channame = value;
                    channame.PropertyChanged += Name_PropertyChanged;
                    // Null sender and arguments are enough here, since Name_PropertyChanged reads
                    // only channame.Value.
                    Name_PropertyChanged(null, null);
                }
            }
        }
        /// <summary>
        /// UP展开
        /// </summary>
        private bool isVisiblePanelUP;
        /// <summary>
        /// Upward expand or collapse keeps the top edge fixed: only Height changes, 170 pixels open
        /// and 17 closed, and the name button is placed at Y 0 in both cases.
        /// </summary>
        public bool IsVisiblePanelUP
        {
            get { return isVisiblePanelUP; }
            set
            {
                isVisiblePanelUP = value;
                if (isVisiblePanelUP)
                {
                    ChangeLocation(true);
                    // 170 is the full panel height; IsVisiblePanelDOWN relies on the same 170 and
                    // 17 to compute its 153-pixel shift.
                    this.Height = 170;
                }
                else
                {
                    ChangeLocation(true);
                    this.Height = 17;
                }
                // Children are notified after the resize, so their handlers see the new height.
                // BringToFront then raises this panel to the top of the z-order among its
                // siblings.
                OnCollapsedChanged(isVisiblePanelUP, CollapsedChangedEventArgs.State.Up);
                this.BringToFront();
            }
        }
        /// <summary>
        /// Down展开
        /// </summary>
        private bool isVisiblePanelDOWN;
        /// <summary>
        /// Downward expansion keeps the bottom edge fixed: the panel grows from 17 to 170 and
        /// Location.Y moves up by the difference, 170 - 17 = 153, while the name button moves to Y
        /// 153, the bottom strip. Collapsing moves Y back down by 153, returns the button to Y 0
        /// and shrinks to 17. Each call shifts the panel by 153 whatever its previous state, so
        /// true and false must alternate to keep the position.
        /// </summary>
        public bool IsVisiblePanelDOWN
        {
            get { return isVisiblePanelDOWN; }
            set
            {
                isVisiblePanelDOWN = value;
                if (isVisiblePanelDOWN)
                {
                    this.Height = 170;
                    // Example: a collapsed panel at Y 400 becomes Y 247 with height 170, so its
                    // bottom stays at 417.
                    this.Location = new Point(this.Location.X, this.Location.Y - 153);
                    ChangeLocation(false);
                }
                else
                {
                    // Moving before shrinking puts the 17-pixel strip back where it was before
                    // expanding; from Y 247 it returns to 400.
                    this.Location = new Point(this.Location.X, this.Location.Y + 153);
                    ChangeLocation(true);
                    this.Height = 17;
                }
                OnCollapsedChanged(isVisiblePanelDOWN, CollapsedChangedEventArgs.State.Down);
                this.BringToFront();
            }
        }
        /// <summary>
        /// 模拟 或 数字
        /// </summary>
        private bool isDigitalOrDante;
        /// <summary>
        /// True selects the analog layout: MixerValues from index 0, the module's input count of
        /// slots and visible algorithm buttons. False selects the range offset by MaxInChannelCount
        /// with the algorithm buttons hidden. The backing field defaults to false, so data assigned
        /// before this is set uses the second layout. Setting it re-applies the whole parameter
        /// set; with no data assigned only the flag is stored.
        /// </summary>
        public bool IsDigitalOrDante
        {
            get { return isDigitalOrDante; }
            set
            {
                isDigitalOrDante = value;
                if (IsDigitalOrDante)
                {
                    UpdateDigital();
                }
                else
                {
                    UpdateDante();
                }
            }
        }
        /// <summary>
        /// AutoMixer按钮状态
        /// </summary>
        private bool isAutoMixerEnable;
        /// <summary>
        /// Writing false also switches AutoMixerValue off, so a button that becomes unusable never
        /// stays on; writing true only re-enables the button and leaves the value unchanged. The
        /// button is usable only when the module also reports an auto mixer.
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get { return isAutoMixerEnable; }
            set
            {
                isAutoMixerEnable = value;
                allMixerGainControl_AutoMixer.MixEnbled = isAutoMixerEnable && BasicConfig.ModuleInfo.IsHaveAutoMixer;
                if (!isAutoMixerEnable && allMixerData != null)
                {
                    // This write raises AutoMixerValue's change notification, which runs
                    // checkedButton_MixerDuckerValue_PropertyChanged through the binding made in
                    // BindValue.
                    allMixerData.AutoMixerValue.Value = false;
                }
            }
        }
        /// <summary>
        /// GateAutoMixer按钮状态
        /// </summary>
        private bool isGateAutoMixerEnable;
        /// <summary>
        /// Same rule as IsAutoMixerEnable, applied to the GateAutoMixer button and
        /// GateAutoMixerValue, with the module's auto mixer flag gating both.
        /// </summary>
        private bool IsGateAutoMixerEnable
        {
            get { return isGateAutoMixerEnable; }
            set
            {
                isGateAutoMixerEnable = value; 
                allMixerGainControl_GateAutoMixer.MixEnbled = isGateAutoMixerEnable && BasicConfig.ModuleInfo.IsHaveAutoMixer;
                if (!isGateAutoMixerEnable && allMixerData != null)
                {
                    allMixerData.GateAutoMixerValue.Value = false;
                }
            }
        }
        /// <summary>
        /// AFC按钮状态
        /// </summary>
        private bool isAFCEnable = true;
        /// <summary>
        /// Starts true. InAFCMixerValue_PropertyChanged sets it to whether any InAFCMixerValues
        /// entry is true; false disables the AFC button and switches AFCValue off, true only
        /// re-enables the button.
        /// </summary>
        private bool IsAFCEnable
        {
            get { return isAFCEnable; }
            set
            {
                isAFCEnable = value;
                allMixerGainControl_AFC.MixEnbled = isAFCEnable;
                if (!isAFCEnable && allMixerData != null)
                {
                    allMixerData.AFCValue.Value = false;
                }
            }
        }
        /// <summary>
        /// AEC按钮状态
        /// </summary>
        private bool isAECEnable = true;
        /// <summary>
        /// Starts true. InAECMixerValue_PropertyChanged sets it to whether any local or remote AEC
        /// routing entry is true; false disables the AEC button and switches AECValue off.
        /// </summary>
        private bool IsAECEnable
        {
            get { return isAECEnable; }
            set
            {
                isAECEnable = value;
                allMixerGainControl_AEC.MixEnbled = isAECEnable;
                if (!isAECEnable && allMixerData != null)
                {
                    allMixerData.AECValue.Value = false;
                }
            }
        }
        /// <summary>
        /// ANS按钮状态
        /// </summary>
        private bool isANSEnable = true;
        /// <summary>
        /// Starts true. InANSMixerValue_PropertyChanged sets it to whether any InANSMixerValues
        /// entry is true; false disables the ANS button and switches ANSValue off.
        /// </summary>
        private bool IsANSEnable
        {
            get { return isANSEnable; }
            set
            {
                isANSEnable = value;
                allMixerGainControl_ANS.MixEnbled = isANSEnable;
                if (!isANSEnable && allMixerData != null)
                {
                    allMixerData.ANSValue.Value = false;
                }
            }
        }

        /// <summary>
        /// Layout slots recorded by OraigeLocationAP from the designer positions: entries 0 to 17
        /// are the eighteen input buttons, followed by AutoMixer, GateAutoMixer, AFC, ANS, AEC and
        /// the name button, 24 in all. The layout methods pack the visible algorithm buttons and
        /// the name button into consecutive slots after the last visible input, so every computed
        /// index must stay below 24.
        /// </summary>
        private List<Point> listLocaitonAP = new List<Point>();

        /// <summary>
        /// Starts as an empty NotifyValue so the ChanName setter can always detach from the current
        /// value without a null check.
        /// </summary>
        private NotifyValue<string> channame = new NotifyValue<string>();

        /// <summary>
        /// Only builds the designer controls; the button list, layout slots and event wiring are
        /// created later in Init.
        /// </summary>
        public ChanMixerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unhooking before base.Init and hooking again at the end leaves each child subscribed
        /// exactly once, even when Init runs several times. The algorithm buttons are first enabled
        /// from the module's capability flags; SetAlgorithm and the Is*Enable setters overwrite
        /// this once data arrives.
        /// </summary>
        public override void Init()
        {
            UnHookEvents();
            base.Init();
            this.allMixerGainControl_AEC.MixEnbled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAEC;
            this.allMixerGainControl_ANS.MixEnbled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveANS;
            this.allMixerGainControl_AFC.MixEnbled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAFC;
            this.allMixerGainControl_AutoMixer.MixEnbled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            this.allMixerGainControl_GateAutoMixer.MixEnbled = BasicConfig.ModuleConfig.ModuleInfo.IsHaveAutoMixer;
            // The list order defines the channel index used everywhere else: entry i shows
            // MixerValues[i] or its offset digital entry, is the button a context-menu index i
            // refers to, and owns layout slot i.
            allMixerGainControlAPList = new List<AllMixerGainControl>{allMixerGainControl_OutMixer_1,
                allMixerGainControl_OutMixer_2, allMixerGainControl_OutMixer_3, 
                allMixerGainControl_OutMixer_4, allMixerGainControl_OutMixer_5,
                allMixerGainControl_OutMixer_6, allMixerGainControl_OutMixer_7, 
                allMixerGainControl_OutMixer_8, allMixerGainControl_OutMixer_9, 
                allMixerGainControl_OutMixer_10, allMixerGainControl_OutMixer_11,
                allMixerGainControl_OutMixer_12, allMixerGainControl_OutMixer_13, 
                allMixerGainControl_OutMixer_14, allMixerGainControl_OutMixer_15,
                allMixerGainControl_OutMixer_16, allMixerGainControl_OutMixer_17,
                allMixerGainControl_OutMixer_18};
            // Lets the name button be clicked back to unchecked instead of staying checked like a
            // plain radio button.
            this.radioCheckedButton_ChanName.IsAllowUnChecked = true;
            // Must run after the list is built and before any layout method moves the buttons, so
            // the recorded slots are the designer positions.
            OraigeLocationAP();
            HookEvents();
        }

        public void HookEvents()
        {
            // Only the direct children of this view are searched; AllMixerGainControls nested in
            // other containers are not subscribed.
            AllMixerGainControlAddEvents(this.Controls);
        }

        /// <summary>
        /// Does nothing for a null collection.
        /// </summary>
        private void AllMixerGainControlAddEvents(Control.ControlCollection items)
        {
            if (items == null)
            {
                return;
            }
            foreach (var obj in items)
            {
                var allMixerGainControl = obj as AllMixerGainControl;
                if (allMixerGainControl != null)
                {
                    // The child's own handler is subscribed, so every later OnCollapsedChanged
                    // reaches it directly.
                    this.CollapsedChanged += allMixerGainControl.CollapsedChanged;
                    // Each child is told at once that the view is in the Normal, not expanded
                    // state, matching the collapsed 17-pixel height the view starts with.
                    allMixerGainControl.CollapsedChanged(null, new CollapsedChangedEventArgs(false, CollapsedChangedEventArgs.State.Normal));
                }
            }
        }

        /// <summary>
        /// Removes the subscriptions made by HookEvents; removing a handler that was never added is
        /// a no-op, so calling this first in Init needs no guard.
        /// </summary>
        public void UnHookEvents()
        {
            AllMixerGainControlClearEvents(this.Controls);
        }

        private void AllMixerGainControlClearEvents(Control.ControlCollection items)
        {
            if (items == null)
            {
                return;
            }
            foreach (var obj in items)
            {
                var allMixerGainControl = obj as AllMixerGainControl;
                if (allMixerGainControl != null)
                {
                    this.CollapsedChanged -= allMixerGainControl.CollapsedChanged;
                }
            }
        }

        /// <summary>
        /// Tooltips are rebuilt from the resource string before the base class refreshes the rest,
        /// so the alias text follows the new language.
        /// </summary>
        public override void ChangeLanguage()
        {
            AllMixerView_PropertyChanged(null, null);
            base.ChangeLanguage();
        }

        /// <summary>
        /// 数据
        /// </summary>
        private AllMixerViewData allMixerData;
        /// <summary>
        /// Order matters. Handlers leave the old data first so it stops updating this view; then
        /// the new data is pushed into the buttons; only then are handlers attached. Writes made
        /// while UpdateParam runs therefore do not re-enter this view's handlers. Assigning null
        /// detaches and leaves the buttons showing their last values. Init must have run, since
        /// SetParam indexes allMixerGainControlAPList.
        /// </summary>
        public AllMixerViewData AllMixerData
        {
            set
            {
                UnBindValue();
                allMixerData = value;
                UpdateParam();
                BindValue();
            }
            get { return allMixerData; }

        }

        /// <summary>
        /// List集合
        /// </summary>
        public List<AllMixerGainControl> allMixerGainControlAPList;
        public override IViewData ViewData
        {
            set
            {
                // This setter goes through AllMixerData, so handlers are moved to the new data.
                AllMixerData = (AllMixerViewData)value;
            }
            // Returns the same object AllMixerData holds, typed as IViewData.
            get
            {
                return allMixerData;
            }
        }


        /// <summary>
        /// PanelApp右键菜单单击触发
        /// </summary>
        /// <param name="behavior">行为</param>
        /// <param name="index">声道号</param>
        public void ContentMenu_Click(ContentMenuHandle behavior, int index)
        {
            // Every branch reads allMixerData, so AllMixerData must be assigned first. Index 0xff
            // applies the action to every button; 18 to 22 address AutoMixer, GateAutoMixer, AFC,
            // ANS and AEC in that order; any other value is an input channel. The D-prefixed
            // actions work on the entries offset by MaxInChannelCount and have no algorithm
            // buttons.
            switch (behavior)
            {
                case ContentMenuHandle.emSelectAll:

                    if (index == 0xff)
                    {
                        // The pattern usable && true || current yields true when the button is
                        // usable and otherwise keeps the current value, so select-all never
                        // changes a disabled entry. Example: AFC button disabled and AFCValue
                        // false gives false || false, which stays false.
                        allMixerData.AutoMixerValue.Value = allMixerGainControl_AutoMixer.MixEnbled && true || allMixerData.AutoMixerValue.Value;
                        allMixerData.GateAutoMixerValue.Value = allMixerGainControl_GateAutoMixer.MixEnbled && true || allMixerData.GateAutoMixerValue.Value;
                        allMixerData.AFCValue.Value = allMixerGainControl_AFC.MixEnbled && true || allMixerData.AFCValue.Value;
                        // AEC and ANS also need to be Visible here, since the layout code hides
                        // them when the module lacks them; the single-index branches below check
                        // only MixEnbled.
                        allMixerData.AECValue.Value = allMixerGainControl_AEC.MixEnbled && allMixerGainControl_AEC.Visible && true || allMixerData.AECValue.Value;
                        allMixerData.ANSValue.Value = allMixerGainControl_ANS.MixEnbled && allMixerGainControl_ANS.Visible && true || allMixerData.ANSValue.Value;
                        // This loop stops at the module's InChnnNum inputs, so input buttons
                        // beyond that count keep their current values.
                        for (int i = 0; i < allMixerGainControlAPList.Count; i++)
                        {
                            if (i < BasicConfig.ModuleInfo.InChnnNum)
                            {
                                // For input buttons the test is the control's Enabled state, which
                                // the enable logic sets, rather than MixEnbled, which OperateRight
                                // sets from user rights.
                                allMixerData.MixerValues[i].Value = allMixerGainControlAPList[i].Enabled && true || allMixerData.MixerValues[i].Value; //数字使能控制
                            }
                        }
                    }
                    else if (index == 18)
                    {
                        allMixerData.AutoMixerValue.Value = allMixerGainControl_AutoMixer.MixEnbled && true || allMixerData.AutoMixerValue.Value;
                    }
                    else if (index == 19)
                    {
                        allMixerData.GateAutoMixerValue.Value = allMixerGainControl_GateAutoMixer.MixEnbled && true || allMixerData.GateAutoMixerValue.Value;
                    }
                    else if (index == 20)
                    {
                        allMixerData.AFCValue.Value = allMixerGainControl_AFC.MixEnbled && true || allMixerData.AFCValue.Value;
                    }
                    else if (index == 21)
                    {
                        allMixerData.ANSValue.Value = allMixerGainControl_ANS.MixEnbled && true || allMixerData.ANSValue.Value;
                    }
                    else if (index == 22)
                    {
                        allMixerData.AECValue.Value = allMixerGainControl_AEC.MixEnbled && true || allMixerData.AECValue.Value;
                    }
                    else
                    {
                        // A single input is bounded by MaxInChannelCount; larger indices that are
                        // not 18 to 22 and not 0xff are ignored.
                        if (index < BasicConfig.MaxInChannelCount)
                        {
                            allMixerData.MixerValues[index].Value = allMixerGainControlAPList[index].Enabled && true || allMixerData.MixerValues[index].Value;
                        }
                    }
                    break;
                case ContentMenuHandle.emDSelectAll:
                    //数字
                    if (index == 0xff)
                    {
                        // Digital entries follow the analog ones: button i maps to MixerValues[i +
                        // MaxInChannelCount]. Example: if MaxInChannelCount were 16, button 2
                        // would write MixerValues[18].
                        for (int i = 0; i < allMixerGainControlAPList.Count; i++)
                        {
                            if (i < BasicConfig.MaxInDigitalChannelCount)
                            {
                                allMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value = allMixerGainControlAPList[i].Enabled && true || allMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value;
                            }
                        }
                    }
                    else
                    {
                        // Single digital indices are bounded by MaxInDigitalChannelCount and use
                        // the same offset as the loop above.
                        if (index < BasicConfig.MaxInDigitalChannelCount)
                        {
                            allMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value = allMixerGainControlAPList[index].Enabled && true || allMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value;
                        }
                    }
                    break;
                case ContentMenuHandle.emClear:
                    // Clear mirrors select: !usable && current is false for usable buttons and
                    // keeps the current value for disabled ones, so a disabled entry that is true
                    // stays true. For AEC and ANS a hidden button also counts as unusable.
                    if (index == 0xff)
                    {
                        allMixerData.AutoMixerValue.Value = !allMixerGainControl_AutoMixer.MixEnbled && allMixerData.AutoMixerValue.Value;
                        allMixerData.GateAutoMixerValue.Value = !allMixerGainControl_GateAutoMixer.MixEnbled && allMixerData.GateAutoMixerValue.Value;
                        allMixerData.AFCValue.Value = !allMixerGainControl_AFC.MixEnbled && allMixerData.AFCValue.Value;
                        allMixerData.AECValue.Value = (!allMixerGainControl_AEC.MixEnbled || !allMixerGainControl_AEC.Visible) && allMixerData.AECValue.Value;
                        allMixerData.ANSValue.Value = (!allMixerGainControl_ANS.MixEnbled || !allMixerGainControl_ANS.Visible) && allMixerData.ANSValue.Value;
                        // Unlike select-all, this loop is bounded by MaxInChannelCount rather than
                        // the module's InChnnNum.
                        for (int i = 0; i < allMixerGainControlAPList.Count; i++)
                        {
                            if (i < BasicConfig.MaxInChannelCount)
                            {
                                allMixerData.MixerValues[i].Value = !allMixerGainControlAPList[i].Enabled && allMixerData.MixerValues[i].Value;//数字使能控制
                            }
                        }
                    }
                    else if (index == 18)
                    {
                        allMixerData.AutoMixerValue.Value = !allMixerGainControl_AutoMixer.MixEnbled && allMixerData.AutoMixerValue.Value;
                    }
                    else if (index == 19)
                    {
                        allMixerData.GateAutoMixerValue.Value = !allMixerGainControl_GateAutoMixer.MixEnbled && allMixerData.GateAutoMixerValue.Value;
                    }
                    else if (index == 20)
                    {
                        allMixerData.AFCValue.Value = !allMixerGainControl_AFC.MixEnbled && allMixerData.AFCValue.Value;
                    }
                    else if (index == 21)
                    {
                        allMixerData.ANSValue.Value = !allMixerGainControl_ANS.MixEnbled && allMixerData.ANSValue.Value;
                    }
                    else if (index == 22)
                    {
                        allMixerData.AECValue.Value = !allMixerGainControl_AEC.MixEnbled && allMixerData.AECValue.Value;
                    }
                    else
                    {
                        // Single analog inputs are cleared only when below MaxInChannelCount.
                        if (index < BasicConfig.MaxInChannelCount)
                        {
                            allMixerData.MixerValues[index].Value = !allMixerGainControlAPList[index].Enabled && allMixerData.MixerValues[index].Value;
                        }
                    }
                    break;
                case ContentMenuHandle.emDClear:
                    //数字
                    if (index == 0xff)
                    {
                        // Digital clear uses the same i + MaxInChannelCount offset, bounded by
                        // MaxInDigitalChannelCount.
                        for (int i = 0; i < allMixerGainControlAPList.Count; i++)
                        {
                            if (i < BasicConfig.MaxInDigitalChannelCount)
                            {
                                allMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value = !allMixerGainControlAPList[i].Enabled && allMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value;
                            }
                        }
                    }
                    else
                    {
                        // The single digital index is written with the same offset as in the loop.
                        allMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value = !allMixerGainControlAPList[index].Enabled && allMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value;
                    }
                    break;
                case ContentMenuHandle.emInvert:
                    // Invert toggles only usable entries: usable ? !current : current. Example:
                    // AFC button usable and AFCValue true gives false; if the button were disabled
                    // the value would stay true.
                    if (index == 0xff)
                    {
                        allMixerData.AutoMixerValue.Value = allMixerGainControl_AutoMixer.MixEnbled ? !allMixerData.AutoMixerValue.Value : allMixerData.AutoMixerValue.Value;
                        allMixerData.GateAutoMixerValue.Value = allMixerGainControl_GateAutoMixer.MixEnbled ? !allMixerData.GateAutoMixerValue.Value : allMixerData.GateAutoMixerValue.Value;
                        allMixerData.AFCValue.Value = allMixerGainControl_AFC.MixEnbled ? !allMixerData.AFCValue.Value : allMixerData.AFCValue.Value;
                        allMixerData.AECValue.Value = allMixerGainControl_AEC.MixEnbled && allMixerGainControl_AEC.Visible ? !allMixerData.AECValue.Value : allMixerData.AECValue.Value;
                        allMixerData.ANSValue.Value = allMixerGainControl_ANS.MixEnbled && allMixerGainControl_ANS.Visible ? !allMixerData.ANSValue.Value : allMixerData.ANSValue.Value;
                        // Like clear, this loop is bounded by MaxInChannelCount.
                        for (int i = 0; i < allMixerGainControlAPList.Count; i++)
                        {
                            if (i < BasicConfig.MaxInChannelCount)
                            {
                                allMixerData.MixerValues[i].Value = allMixerGainControlAPList[i].Enabled ? !allMixerData.MixerValues[i].Value : allMixerData.MixerValues[i].Value;
                            }
                        }
                    }
                    else if (index == 18)
                    {
                        allMixerData.AutoMixerValue.Value = allMixerGainControl_AutoMixer.MixEnbled ? !allMixerData.AutoMixerValue.Value : allMixerData.AutoMixerValue.Value;
                    }
                    else if (index == 19)
                    {
                        allMixerData.GateAutoMixerValue.Value = allMixerGainControl_GateAutoMixer.MixEnbled ? !allMixerData.GateAutoMixerValue.Value : allMixerData.GateAutoMixerValue.Value;
                    }
                    else if (index == 20)
                    {
                        allMixerData.AFCValue.Value = allMixerGainControl_AFC.MixEnbled ? !allMixerData.AFCValue.Value : allMixerData.AFCValue.Value;
                    }
                    else if (index == 21)
                    {
                        allMixerData.ANSValue.Value = allMixerGainControl_ANS.MixEnbled ? !allMixerData.ANSValue.Value : allMixerData.ANSValue.Value;
                    }
                    else if (index == 22)
                    {
                        allMixerData.AECValue.Value = allMixerGainControl_AEC.MixEnbled ? !allMixerData.AECValue.Value : allMixerData.AECValue.Value;
                    }
                    else
                    {
                        if (index < BasicConfig.MaxInChannelCount)
                        {
                            allMixerData.MixerValues[index].Value = allMixerGainControlAPList[index].Enabled ? !allMixerData.MixerValues[index].Value : allMixerData.MixerValues[index].Value;
                        }
                    }
                    break;
                case ContentMenuHandle.emDInvert:
                    //数字
                    if (index == 0xff)
                    {
                        // Digital invert toggles MixerValues[i + MaxInChannelCount] for each
                        // enabled button below MaxInDigitalChannelCount.
                        for (int i = 0; i < allMixerGainControlAPList.Count; i++)
                        {
                            if (i < BasicConfig.MaxInDigitalChannelCount)
                            {
                                allMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value = allMixerGainControlAPList[i].Enabled ? !allMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value : allMixerData.MixerValues[i + BasicConfig.MaxInChannelCount].Value;
                            }
                        }
                    }
                    else
                    {
                        allMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value = allMixerGainControlAPList[index].Enabled ? !allMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value : allMixerData.MixerValues[index + BasicConfig.MaxInChannelCount].Value;
                    }
                    break;
            }
        }

        /// <summary>
        /// 解绑数据
        /// </summary>
        private void UnBindValue()
        {
            // Must detach exactly what BindValue attached, array by array, or the old data keeps
            // calling into this view after it is replaced. With no data assigned there is nothing
            // to detach.
            if (allMixerData != null)
            {
                allMixerData.AFCValue.PropertyChanged -= this.checkedButton_AFCValue_PropertyChanged;
                allMixerData.ANSValue.PropertyChanged -= this.checkedButton_ANSValue_PropertyChanged;
                allMixerData.AECValue.PropertyChanged -= this.checkedButton_AECValue_PropertyChanged;
                allMixerData.AutoMixerValue.PropertyChanged -= this.checkedButton_MixerDuckerValue_PropertyChanged;
                allMixerData.GateAutoMixerValue.PropertyChanged -= this.checkedButton_MixerSPLValue_PropertyChanged;
                allMixerData.AutoMixerByPass.PropertyChanged -= this.AutoMixerBypass_PropertyChanged;
                allMixerData.GateAutoMixerByPass.PropertyChanged -= this.GateAutoMixerBypass_PropertyChanged;
                // This loop is bounded by InAFCMixerValues.Length but also indexes the ANS and
                // both AEC arrays, so those need at least as many entries.
                for (int i = 0; i < allMixerData.InAFCMixerValues.Length; i++)
                {
                    allMixerData.InAFCMixerValues[i].PropertyChanged -= this.InAFCMixerValue_PropertyChanged;
                    allMixerData.InANSMixerValues[i].PropertyChanged -= this.InANSMixerValue_PropertyChanged;
                    allMixerData.InRemoteAECMixerValues[i].PropertyChanged -= this.InAECMixerValue_PropertyChanged;
                    allMixerData.InLocalAECMixerValues[i].PropertyChanged -= this.InAECMixerValue_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InAutoMixerValues.Length; i++)
                {
                    allMixerData.InAutoMixerValues[i].PropertyChanged -= this.DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InGateAutoMixerValues.Length; i++)
                {
                    allMixerData.InGateAutoMixerValues[i].PropertyChanged -= this.DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InputChanName.Length; i++)
                {
                    allMixerData.InputChanName[i].PropertyChanged -= this.AllMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindValue()
        {
            // The five mode values and the two bypass flags each get their own handler; every
            // per-input routing flag leads to an enable recalculation; channel name changes
            // refresh the tooltips. Initial values are applied by UpdateParam before this runs,
            // not through these events.
            if (allMixerData != null)
            {
                allMixerData.AFCValue.PropertyChanged += this.checkedButton_AFCValue_PropertyChanged;
                allMixerData.ANSValue.PropertyChanged += this.checkedButton_ANSValue_PropertyChanged;
                allMixerData.AECValue.PropertyChanged += this.checkedButton_AECValue_PropertyChanged;
                allMixerData.AutoMixerValue.PropertyChanged += this.checkedButton_MixerDuckerValue_PropertyChanged;
                allMixerData.GateAutoMixerValue.PropertyChanged += this.checkedButton_MixerSPLValue_PropertyChanged;
                allMixerData.AutoMixerByPass.PropertyChanged += this.AutoMixerBypass_PropertyChanged;
                allMixerData.GateAutoMixerByPass.PropertyChanged += this.GateAutoMixerBypass_PropertyChanged;
                for (int i = 0; i < allMixerData.InAFCMixerValues.Length; i++)
                {
                    allMixerData.InAFCMixerValues[i].PropertyChanged += this.InAFCMixerValue_PropertyChanged;
                    allMixerData.InANSMixerValues[i].PropertyChanged += this.InANSMixerValue_PropertyChanged;
                    // Local and remote AEC routing share one handler, since either side counts as
                    // routing an input into AEC.
                    allMixerData.InRemoteAECMixerValues[i].PropertyChanged += this.InAECMixerValue_PropertyChanged;
                    allMixerData.InLocalAECMixerValues[i].PropertyChanged += this.InAECMixerValue_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InAutoMixerValues.Length; i++)
                {
                    // Auto and gate mixer routing share DuckerSPLAutoMixer_PropertyChanged, which
                    // re-runs all three algorithm checks and both mixer checks.
                    allMixerData.InAutoMixerValues[i].PropertyChanged += this.DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InGateAutoMixerValues.Length; i++)
                {
                    allMixerData.InGateAutoMixerValues[i].PropertyChanged += this.DuckerSPLAutoMixer_PropertyChanged;
                }
                for (int i = 0; i < allMixerData.InputChanName.Length; i++)
                {
                    // Any input name change rebuilds all eighteen tooltips, not only the changed
                    // one.
                    allMixerData.InputChanName[i].PropertyChanged += this.AllMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// GateAutoMixer和AutoMixer Bypass改变
        /// </summary>
        private void AutoMixerBypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The AutoMixer button is usable when at least one input feeds the auto mixer and it
            // is not bypassed. !All(v => !v.Value) means any entry is true; for an empty array All
            // returns true, giving false. Example: entries {false, true} with bypass false gives
            // true; with bypass true gives false, which also switches AutoMixerValue off.
            this.IsAutoMixerEnable = !allMixerData.InAutoMixerValues.All(v => !v.Value) && !allMixerData.AutoMixerByPass.Value;
        }

        /// <summary>
        /// GateAutoMixer和AutoMixer Bypass改变
        /// </summary>
        private void GateAutoMixerBypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Same rule for GateAutoMixer, using InGateAutoMixerValues and GateAutoMixerByPass.
            this.IsGateAutoMixerEnable = !allMixerData.InGateAutoMixerValues.All(v => !v.Value) && !allMixerData.GateAutoMixerByPass.Value;
        }

        /// <summary>
        /// 参数不需要外部保存
        /// </summary>
        private void UpdateParam()
        {
            // Nothing happens until data is assigned; the branch matches the IsDigitalOrDante
            // setter.
            if (allMixerData != null)
            {
                if (IsDigitalOrDante)
                {
                    UpdateDigital();
                }
                else
                {
                    UpdateDante();
                }
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        private void UpdateDigital()
        {
            if (allMixerData != null)
            {
                SetParam();
                // The slot count comes from the module's InChnnNum; ChangeLocationAP may reduce it
                // by two before laying out.
                ChangeLocationAP((int)BasicConfig.ModuleInfo.InChnnNum);
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        private void UpdateDante()
        {
            if (allMixerData != null)
            {
                SetParam();
                // The digital layout always shows MaxInDigitalChannelCount input buttons,
                // independent of the module's input count.
                ChangeLocationDAP(BasicConfig.MaxInDigitalChannelCount);
            }
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        private void SetParam()
        {
            // index1 is the zero-based output number shown on the name button. With more outputs
            // than MaxOutChannelCount, channel numbers from MaxOutChannelNumCount up are reduced
            // by that amount; otherwise numbers from MaxOutChannelCount up are reduced by
            // MaxOutChannelCount. Example: if MaxOutChannelCount were 8 and ChanNumber 10, index1
            // would be 2 and the label OUT3.
            int index1 = 0;
            if (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount)
            {
                if (allMixerData.ChanNumber >= BasicConfig.MaxOutChannelNumCount)
                {
                    index1 = allMixerData.ChanNumber - BasicConfig.MaxOutChannelNumCount; //主路声道号
                }
                else
                {
                    index1 = allMixerData.ChanNumber;
                }
            }
            else
            {

                if (allMixerData.ChanNumber >= BasicConfig.MaxOutChannelCount)
                {
                    index1 = allMixerData.ChanNumber - BasicConfig.MaxOutChannelCount; //主路声道号
                }
                else
                {
                    index1 = allMixerData.ChanNumber;
                }
            }
            // Each pass sets the rights-based enable for button i and binds its data; the name
            // button's text and DesiredValue do not depend on i, so every pass writes the same
            // values.
            for (int i = 0; i < allMixerGainControlAPList.Count; ++i)
            {
                OperateRight(i);
                // With USB present, the last output channel, OutChnnNum - 1, is labelled with the
                // REC resource text and its control renamed; any other channel shows OUT plus its
                // one-based number.
                if (BasicConfig.ModuleInfo.IsHaveUSB && allMixerData.ChanNumber == BasicConfig.ModuleInfo.OutChnnNum - 1)
                {
                    this.radioCheckedButton_ChanName.Name = "radioCheckedButton_REC";
                    this.radioCheckedButton_ChanName.MyText = Properties.Resources.MixerView_REC;
                }
                else
                {
                    this.radioCheckedButton_ChanName.Name = "radioCheckedButton_ChanName";
                    this.radioCheckedButton_ChanName.MyText = "OUT" + (index1 + 1).ToString().Trim();
                }
                // DesiredValue gets the one-based number even when the label shows REC.
                this.radioCheckedButton_ChanName.DesiredValue = index1 + 1;
                if (IsDigitalOrDante)
                {
                    SetDigital(i);
                }
                else
                {
                    SetDante(i);
                }
            }
            // Algorithm buttons are handled after the inputs because their handlers set the input
            // buttons' Enabled state; the panel then starts collapsed at 17 pixels.
            SetAlgorithm();
            this.Height = 17;
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        private void SetDigital(int i)
        {
            // The analog layout maps button i straight to MixerValues[i] and MixerGain[i]; buttons
            // at or past the MixerValues length get no data. The tooltip numbers inputs from 1.
            if (i < allMixerData.MixerValues.Length)
            {
                allMixerGainControlAPList[i].NewValue = allMixerData.MixerValues[i];
                allMixerGainControlAPList[i].MixerGain = allMixerData.MixerGain[i];
                this.toolTip.SetToolTip(allMixerGainControlAPList[i], Properties.Resources.InputChanAlias + (i + 1));
            }
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        private void SetDante(int i)
        {
            // The digital layout reads values offset by MaxInChannelCount and gains offset by
            // MaxInChannelCount + 5; buttons at or past MaxInDigitalChannelCount get no data.
            if (i < allMixerData.MixerValues.Length && i < BasicConfig.MaxInDigitalChannelCount)
            {
                allMixerGainControlAPList[i].NewValue = allMixerData.MixerValues[i + BasicConfig.MaxInChannelCount];
                allMixerGainControlAPList[i].MixerGain = allMixerData.MixerGain[i + BasicConfig.MaxInChannelCount + 5];
                this.toolTip.SetToolTip(allMixerGainControlAPList[i], Properties.Resources.InputChanAlias + (i + 1));

            }
        }

        /// <summary>
        /// 操作权限
        /// </summary>
        private void OperateRight(int i)
        {
            // While a device is connected, input buttons are usable only for users whose type
            // compares at or below USER_DESIGNER in enum order; offline, every input button is
            // usable.
            if (DevManager.ConnState)
            {
                this.allMixerGainControlAPList[i].MixEnbled = (UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
            }
            else
            {
                //设备不在线，根据开关量特征进行设置
                this.allMixerGainControlAPList[i].MixEnbled = true;
            }
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        private void SetAlgorithm()
        {
            // All five algorithm buttons are first made usable; the handlers below then narrow
            // this from the current data.
            allMixerGainControl_AFC.MixEnbled = true;
            allMixerGainControl_ANS.MixEnbled = true;
            allMixerGainControl_AEC.MixEnbled = true;
            allMixerGainControl_AutoMixer.MixEnbled = true;
            allMixerGainControl_GateAutoMixer.MixEnbled = true;
            // Gain slots used here are 18 AFC, 19 ANS, 20 AEC, 21 AutoMixer and 22 GateAutoMixer;
            // the context-menu indices 18 to 22 name the buttons in a different order.
            allMixerGainControl_AFC.MixerGain = allMixerData.MixerGain[18];
            allMixerGainControl_ANS.MixerGain = allMixerData.MixerGain[19];
            allMixerGainControl_AEC.MixerGain = allMixerData.MixerGain[20];
            allMixerGainControl_AutoMixer.MixerGain = allMixerData.MixerGain[21];
            allMixerGainControl_GateAutoMixer.MixerGain = allMixerData.MixerGain[22];
            // Run with null arguments to recompute exclusivity, bypass flags and input enables
            // from the current data, since no handler is bound yet during UpdateParam.
            checkedButton_AFCValue_PropertyChanged(null,null);
            checkedButton_ANSValue_PropertyChanged(null,null);
            checkedButton_AECValue_PropertyChanged(null,null);
            // The In*MixerValue handlers set each algorithm button's availability through the
            // Is*Enable setters, overriding the blanket enable above, and re-run their mode
            // handler.
            InAFCMixerValue_PropertyChanged(null,null);
            InANSMixerValue_PropertyChanged(null,null);
            InAECMixerValue_PropertyChanged(null, null);
            // Values are bound to the buttons last, after the data has been brought into a
            // consistent state.
            allMixerGainControl_AFC.NewValue = allMixerData.AFCValue;
            allMixerGainControl_ANS.NewValue = allMixerData.ANSValue;
            allMixerGainControl_AEC.NewValue = allMixerData.AECValue;
            allMixerGainControl_AutoMixer.NewValue = allMixerData.AutoMixerValue;
            allMixerGainControl_GateAutoMixer.NewValue = allMixerData.GateAutoMixerValue;
        }

        /// <summary>
        /// 通知窗口
        /// </summary>
        private void AllMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                for (int i = 0; i < allMixerGainControlAPList.Count; i++)
                {
                    // Here the alias number starts at 0, while SetDigital and SetDante number from
                    // 1, so the text shown depends on which ran last.
                    this.toolTip.SetToolTip(allMixerGainControlAPList[i], Properties.Resources.InputChanAlias + i);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通知窗口
        /// </summary>
        private void checkedButton_AFCValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Runs on AFCValue changes, on AFC routing changes and directly from SetAlgorithm.
            // With AFC on, each input routed into AFC loses its direct mix entry, inputs feeding a
            // mixer that AFC takes lose theirs, and ANS and AEC are switched off so at most one of
            // the three stays on. Bypass flags are recomputed whether AFC is on or off.
            if (allMixerData != null)
            {
                int index1 = 0;
                if (allMixerData.AFCValue.Value)
                {
                    //AFC声道开关量设置
                    for (int i = 0; i < allMixerData.InAFCMixerValues.Length; i++)
                    {
                        // GetInputChan maps the loop counter to a routing index. Indices below
                        // MaxInChannelCount use the same MixerValues entry; indices from
                        // MaxInChannelCount + 2 use the entry two lower; the two indices in
                        // between match neither branch and change nothing.
                        index1 = ViewDataService.GetInputChan(i); //获取声道索引
                        if (allMixerData.InAFCMixerValues[index1].Value)
                        {
                            if (index1 < BasicConfig.MaxInChannelCount)
                            {
                                // Inside this branch the routing flag is true, so the value
                                // written is always false.
                                allMixerData.MixerValues[index1].Value = !allMixerData.InAFCMixerValues[index1].Value;
                            }
                            else if (index1 >= BasicConfig.MaxInChannelCount + 2)
                            {
                                allMixerData.MixerValues[index1 - 2].Value = !allMixerData.InAFCMixerValues[index1].Value;
                            }
                        }
                    }
                    //AutoMixer声道开关量设置
                    if (allMixerData.InAFCMixerValues[18].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        //Auto开关量
                        for (int i = 0; i < allMixerData.InAutoMixerValues.Length; i++)
                        {
                            // Entry 18 of InAFCMixerValues marks the AutoMixer output as taken by
                            // AFC; every input feeding the auto mixer then loses its direct mix
                            // entry.
                            index1 = ViewDataService.GetInputChan(i);
                            if (allMixerData.InAutoMixerValues[index1].Value)
                            {
                                allMixerData.MixerValues[index1].Value = false;
                            }
                        }
                        // AutoMixerValue is switched off only when some input feeds the auto
                        // mixer; with none assigned it is left as it is.
                        if (!allMixerData.InAutoMixerValues.All(v => !v.Value))
                        {
                            allMixerData.AutoMixerValue.Value = false;
                        }
                    }
                    //DuckerSPL声道开关量设置
                    if (allMixerData.InAFCMixerValues[19].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        //Duck开关量
                        for (int i = 0; i < allMixerData.InGateAutoMixerValues.Length; i++)
                        {
                            // Entry 19 plays the same role for GateAutoMixer.
                            index1 = ViewDataService.GetInputChan(i);
                            if (allMixerData.InGateAutoMixerValues[index1].Value)
                            {
                                allMixerData.MixerValues[index1].Value = false;
                            }
                        }
                        if (!allMixerData.InGateAutoMixerValues.All(v => !v.Value))
                        {
                            allMixerData.GateAutoMixerValue.Value = false;
                        }
                    }
                    // Switching ANS and AEC off triggers their own handlers through the bindings;
                    // those see their value false, skip their clearing step, but still recompute
                    // their bypass flags.
                    allMixerData.ANSValue.Value = false;
                    allMixerData.AECValue.Value = false;
                }
                // The main AFC block is bypassed only when no entry in either decide array is
                // true; the _S block depends on its own array alone. Example: one true entry in
                // AfcBypassDecideValues and none in _S gives main ByPass false and _S ByPass true.
                allMixerData.AfcParam.ByPass.Value = allMixerData.AfcBypassDecideValues.All(v => !v.Value) && allMixerData.AfcBypassDecideValues_S.All(v => !v.Value);
                allMixerData.AfcParam_S.ByPass.Value = allMixerData.AfcBypassDecideValues_S.All(v => !v.Value);
            }
            // Input enables are refreshed even with no data; SetCheckedButtonAPEnabled checks for
            // that itself.
            if (IsDigitalOrDante)
            {
                SetCheckedButtonAPEnabled();
            }
            else
            {
                SetAutoMixerEnble();
            }
        }

        /// <summary>
        /// 通知窗口
        /// </summary>
        private void checkedButton_ANSValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Same pattern as the AFC handler, but the loops run over the module's InChnnNum
            // inputs by position, without GetInputChan and without the two-index shift.
            if (allMixerData != null)
            {
                if (allMixerData.ANSValue.Value)
                {
                    //ANS声道开关量设置
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        if (allMixerData.InANSMixerValues[i].Value)
                        {
                            allMixerData.MixerValues[i].Value = false;
                        }
                    }
                    //AutoMixer声道开关量设置
                    if (allMixerData.InANSMixerValues[18].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        {
                            if (allMixerData.InAutoMixerValues[i].Value)
                            {
                                allMixerData.MixerValues[i].Value = false;
                            }
                        }
                        if (!allMixerData.InAutoMixerValues.All(v => !v.Value))
                        {
                            allMixerData.AutoMixerValue.Value = false;
                        }
                    }
                    //DuckerSPL开关量设置
                    if (allMixerData.InANSMixerValues[19].Value && BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                        {
                            if (allMixerData.InGateAutoMixerValues[i].Value)
                            {
                                allMixerData.MixerValues[i].Value = false;
                            }
                        }
                        if (!allMixerData.InGateAutoMixerValues.All(v => !v.Value))
                        {
                            allMixerData.GateAutoMixerValue.Value = false;
                        }
                    }
                    // Switching AFC and AEC off keeps ANS the only one of the three that is on.
                    allMixerData.AFCValue.Value = false;
                    allMixerData.AECValue.Value = false;
                }
                // ANS decides each block from its own array; unlike AFC, the main block does not
                // also depend on the _S array.
                allMixerData.AnsParam.ByPass.Value = allMixerData.AnsBypassDecideValues.All(v => !v.Value);
                //处理后数据
                allMixerData.AnsParam_S.ByPass.Value = allMixerData.AnsBypassDecideValues_S.All(v => !v.Value);
            }
            if (IsDigitalOrDante)
            {
                SetCheckedButtonAPEnabled();
            }
            else
            {
                SetAutoMixerEnble();
            }
        }

        /// <summary>
        /// 通知窗口
        /// </summary>
        private void checkedButton_AECValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (allMixerData != null)
            {
                // An input counts as routed into AEC when either its local or its remote flag is
                // set.
                if (allMixerData.AECValue.Value)
                {
                    //AEC声道开关量设置
                    int index = 0;
                    for (int i = 0; i < allMixerData.InLocalAECMixerValues.Length; i++)
                    {
                        index = ViewDataService.GetInputChan(i);
                        if (allMixerData.InRemoteAECMixerValues[index].Value || allMixerData.InLocalAECMixerValues[index].Value)
                        {
                            if (index < BasicConfig.MaxInChannelCount)
                            {
                                allMixerData.MixerValues[index].Value = false;
                            }
                            else if (index > BasicConfig.MaxInChannelCount + 1)
                            {
                                // The test index > MaxInChannelCount + 1 matches the >=
                                // MaxInChannelCount + 2 test in the AFC handler, with the same
                                // two-lower mapping.
                                allMixerData.MixerValues[index - 2].Value = false;
                            }
                        }
                    }

                    //AutoMixer声道开关量设置
                    if (allMixerData.InRemoteAECMixerValues[18].Value || allMixerData.InLocalAECMixerValues[18].Value)
                    {
                        // Entry 18 of either AEC array marks the AutoMixer output as taken by AEC;
                        // clearing happens only when the module has an auto mixer.
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            //数字通道声道开关量
                            for (int i = 0; i < allMixerData.InAutoMixerValues.Length; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InAutoMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }
                            if (!allMixerData.InAutoMixerValues.All(v => !v.Value))
                            {
                                allMixerData.AutoMixerValue.Value = false;
                            }
                        }
                    }

                    //DuckerSPL声道开关量设置
                    if (allMixerData.InRemoteAECMixerValues[19].Value || allMixerData.InLocalAECMixerValues[19].Value)
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            for (int i = 0; i < allMixerData.InGateAutoMixerValues.Length; i++)
                            {
                                index = ViewDataService.GetInputChan(i);
                                if (allMixerData.InGateAutoMixerValues[index].Value)
                                {
                                    allMixerData.MixerValues[index].Value = false;
                                }
                            }

                            if (!allMixerData.InGateAutoMixerValues.All(v => !v.Value))
                            {
                                allMixerData.GateAutoMixerValue.Value = false;
                            }
                        }
                    }
                    // Switching AFC and ANS off keeps AEC the only one of the three that is on.
                    allMixerData.AFCValue.Value = false;
                    allMixerData.ANSValue.Value = false;
                }
                // The mode comes from system configuration only when a current device reports
                // IsHaveTiny; without a device, or without that flag, mode 1 is used.
                if (DevManager.CurrentDevice != null && DevManager.CurrentDevice.DevInfo.MainCtrlInfo.DevMode.IsHaveTiny)
                {
                    AECModeSelect(SmartConfig.SysConfig.AECMode);
                }
                else
                {
                    AECModeSelect("1");
                }
            }

            if (IsDigitalOrDante)
            {
                SetCheckedButtonAPEnabled();
            }
            else
            {
                SetAutoMixerEnble();
            }
        }

        /// <summary>
        /// Decides which AEC block is bypassed. Mode 1 always bypasses the _S block and keeps the
        /// main block active when any decide entry in either array is true; mode 2 is the reverse;
        /// mode 3 decides each block from its own array. Any other string leaves both ByPass values
        /// unchanged. Example: mode 3 with the main array all false and one true _S entry bypasses
        /// the main block and keeps _S active.
        /// </summary>
        private void AECModeSelect(string mode)
        {
            switch (mode)
            {
                case "1":
                    allMixerData.AecParam.ByPass.Value = allMixerData.AecBypassDecideValues.All(v => !v.Value) && allMixerData.AecBypassDecideValues_S.All(v => !v.Value);
                    allMixerData.AecParam_S.ByPass.Value = true;
                    break;
                case "2":
                    allMixerData.AecParam.ByPass.Value = true;
                    allMixerData.AecParam_S.ByPass.Value = allMixerData.AecBypassDecideValues.All(v => !v.Value) && allMixerData.AecBypassDecideValues_S.All(v => !v.Value);
                    break;
                case "3":
                    allMixerData.AecParam.ByPass.Value = allMixerData.AecBypassDecideValues.All(v => !v.Value);
                    allMixerData.AecParam_S.ByPass.Value = allMixerData.AecBypassDecideValues_S.All(v => !v.Value);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 通知窗口
        /// </summary>
        private void checkedButton_MixerDuckerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Runs on AutoMixerValue changes and on every auto or gate mixer routing change.
            // Turning AutoMixer on removes the direct mix entry of each input feeding it and
            // switches GateAutoMixer off, so at most one mixer stays on. This loop indexes by
            // position, without GetInputChan.
            if (allMixerData != null)
            {
                if (allMixerData.AutoMixerValue.Value)
                {
                    //开关量设置
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < allMixerData.InAutoMixerValues.Length; i++)
                        {
                            if (allMixerData.InAutoMixerValues[i].Value)
                            {
                                allMixerData.MixerValues[i].Value = false;
                            }
                        }
                    }
                    // The write fires the gate handler through its binding; it sees false and only
                    // refreshes enables.
                    allMixerData.GateAutoMixerValue.Value = false;
                }
                if (IsDigitalOrDante)
                {
                    SetCheckedButtonAPEnabled();
                }
                else
                {
                    SetAutoMixerEnble();
                }
            }
        }

        /// <summary>
        /// 通知窗口
        /// </summary>
        private void checkedButton_MixerSPLValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Mirror of the AutoMixer handler: turning GateAutoMixer on clears the direct entries
            // of its inputs and switches AutoMixer off.
            if (allMixerData != null)
            {
                if (allMixerData.GateAutoMixerValue.Value)
                {
                    //开关量设置
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        for (int i = 0; i < allMixerData.InGateAutoMixerValues.Length; i++)
                        {
                            if (allMixerData.InGateAutoMixerValues[i].Value)
                            {
                                allMixerData.MixerValues[i].Value = false;
                            }
                        }
                    }
                    allMixerData.AutoMixerValue.Value = false;
                }
                if (IsDigitalOrDante)
                {
                    SetCheckedButtonAPEnabled();
                }
                else
                {
                    SetAutoMixerEnble();
                }
            }
        }

        /// <summary>
        /// 通知窗口
        /// </summary>
        private void InAFCMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // AFC availability follows its routing; the mode handler then runs so a
            // now-unavailable AFC, switched off by the setter, is reflected in bypass flags and
            // input enables.
            if (allMixerData != null)
            {
                this.IsAFCEnable = !allMixerData.InAFCMixerValues.All(v => !v.Value);
                checkedButton_AFCValue_PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// 通知窗口
        /// </summary>
        private void InANSMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // ANS availability follows InANSMixerValues, then the ANS mode handler runs.
            if (allMixerData != null && allMixerData != null)
            {
                this.IsANSEnable = !allMixerData.InANSMixerValues.All(v => !v.Value);
                checkedButton_ANSValue_PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// 通知窗口
        /// </summary>
        private void InAECMixerValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // AEC is available when either the local or the remote routing array has a true entry.
            if (allMixerData != null && allMixerData != null)
            {
                this.IsAECEnable = !allMixerData.InLocalAECMixerValues.All(v => !v.Value) || !allMixerData.InRemoteAECMixerValues.All(v => !v.Value);
                checkedButton_AECValue_PropertyChanged(sender, e);
            }
        }

        /// <summary>
        /// 通知窗口
        /// </summary>
        private void DuckerSPLAutoMixer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A change in auto or gate mixer routing affects every algorithm that can take a
            // mixer's output, so all five checks run; the three In* handlers each re-run their
            // mode handler, so the enable logic runs several times per change.
            this.InAFCMixerValue_PropertyChanged(sender, e);
            this.InANSMixerValue_PropertyChanged(sender, e);
            this.InAECMixerValue_PropertyChanged(sender, e);
            this.checkedButton_MixerDuckerValue_PropertyChanged(sender, e);
            this.checkedButton_MixerSPLValue_PropertyChanged(sender, e);
        }

        /// <summary>
        /// 开关有效性控制
        /// </summary>
        private void SetCheckedButtonAPEnabled()
        {
            // Analog enable logic. With no mode on, inputs are enabled and both mixer buttons
            // follow routing and bypass. With any mode on, each of the InChnnNum inputs takes the
            // first matching rule: routed directly into an active AFC, ANS or AEC disables it;
            // otherwise, if an active algorithm takes the AutoMixer (18) or GateAutoMixer (19)
            // output, inputs feeding that mixer are disabled; otherwise an active mixer disables
            // its own inputs; anything else is enabled.
            int index1 = 0;
            if (allMixerData != null)
            {
                if (allMixerData.ANSValue.Value || allMixerData.AFCValue.Value
                    || allMixerData.AECValue.Value || allMixerData.GateAutoMixerValue.Value || allMixerData.AutoMixerValue.Value)
                {
                    for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
                    {
                        index1 = ViewDataService.GetInputChan(i); //获取声道索引

                        // Example: AFC on, InAFCMixerValues[18] true, mapped index 4 not routed to
                        // any algorithm but InAutoMixerValues[4] true; the first three tests fail,
                        // the fourth matches and button 4 is disabled.
                        if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[index1].Value)
                        {
                            allMixerGainControlAPList[index1].Enabled = false;
                        }
                        else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[index1].Value)
                        {
                            allMixerGainControlAPList[index1].Enabled = false;
                        }
                        else if (allMixerData.AECValue.Value &&
                            (allMixerData.InLocalAECMixerValues[index1].Value || allMixerData.InRemoteAECMixerValues[index1].Value))
                        {
                            allMixerGainControlAPList[index1].Enabled = false;
                        }
                        else if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[18].Value)
                        {//AFC和Auto联合处理
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[index1].Value)
                            {
                                allMixerGainControlAPList[index1].Enabled = false;
                            }
                            else
                            {
                                allMixerGainControlAPList[index1].Enabled = true;
                            }
                        }
                        else if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[19].Value)
                        {//AFC和DuckerSPL联合处理
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[index1].Value)
                            {
                                allMixerGainControlAPList[index1].Enabled = false;
                            }
                            else
                            {
                                allMixerGainControlAPList[index1].Enabled = true;
                            }
                        }
                        else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[18].Value)
                        {//ANS和Auto联合处理
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[index1].Value)
                            {
                                allMixerGainControlAPList[index1].Enabled = false;
                            }
                            else
                            {
                                allMixerGainControlAPList[index1].Enabled = true;
                            }
                        }
                        else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[19].Value)
                        {//ANS和DuckerSPL联合处理
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[index1].Value)
                            {
                                allMixerGainControlAPList[index1].Enabled = false;
                            }
                            else
                            {
                                allMixerGainControlAPList[index1].Enabled = true;
                            }
                        }
                        else if (allMixerData.AECValue.Value && (allMixerData.InLocalAECMixerValues[18].Value || allMixerData.InRemoteAECMixerValues[18].Value))
                        {//AEC和Auto联合处理
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[index1].Value)
                            {
                                allMixerGainControlAPList[index1].Enabled = false;
                            }
                            else
                            {
                                allMixerGainControlAPList[index1].Enabled = true;
                            }
                        }
                        else if (allMixerData.AECValue.Value && (allMixerData.InLocalAECMixerValues[19].Value || allMixerData.InRemoteAECMixerValues[19].Value))
                        {//AEC和DuckerSPL联合处理
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[index1].Value)
                            {
                                allMixerGainControlAPList[index1].Enabled = false;
                            }
                            else
                            {
                                allMixerGainControlAPList[index1].Enabled = true;
                            }
                        }
                        else if (allMixerData.GateAutoMixerValue.Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[index1].Value)
                            {
                                allMixerGainControlAPList[index1].Enabled = false;
                            }
                            else
                            {
                                allMixerGainControlAPList[index1].Enabled = true;
                            }
                        }
                        else if (allMixerData.AutoMixerValue.Value)
                        {
                            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[index1].Value)
                            {
                                allMixerGainControlAPList[index1].Enabled = false;
                            }
                            else
                            {
                                allMixerGainControlAPList[index1].Enabled = true;
                            }
                        }
                        else
                        {
                            // Reached only when a mode is on but none of the rules above applies
                            // to this input.
                            allMixerGainControlAPList[index1].Enabled = true;
                        }
                    }

                    // The AutoMixer button is forced unusable when an active algorithm takes its
                    // output through entry 18; otherwise it follows the routing-and-bypass rule
                    // used by AutoMixerBypass_PropertyChanged, or is unusable without an auto
                    // mixer.
                    if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[18].Value)
                    {
                        this.IsAutoMixerEnable = false;
                    }
                    else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[18].Value)
                    {
                        this.IsAutoMixerEnable = false;
                    }
                    else if (allMixerData.AECValue.Value && (allMixerData.InLocalAECMixerValues[18].Value || allMixerData.InRemoteAECMixerValues[18].Value))
                    {
                        this.IsAutoMixerEnable = false;
                    }
                    else
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            IsAutoMixerEnable = !allMixerData.InAutoMixerValues.All(v => !v.Value) && !allMixerData.AutoMixerByPass.Value;
                        }
                        else
                        {
                            IsAutoMixerEnable = false;
                        }
                    }

                    // Same decision for GateAutoMixer through entry 19.
                    if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[19].Value)
                    {
                        this.IsGateAutoMixerEnable = false;
                    }
                    else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[19].Value)
                    {
                        this.IsGateAutoMixerEnable = false;
                    }
                    else if (allMixerData.AECValue.Value && (allMixerData.InLocalAECMixerValues[19].Value || allMixerData.InRemoteAECMixerValues[19].Value))
                    {
                        this.IsGateAutoMixerEnable = false;
                    }
                    else
                    {
                        if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                        {
                            IsGateAutoMixerEnable = !allMixerData.InGateAutoMixerValues.All(v => !v.Value) && !allMixerData.GateAutoMixerByPass.Value;
                        }
                        else
                        {
                            IsGateAutoMixerEnable = false;
                        }
                    }
                }
                else
                {
                    // The loop runs over the MixerValues length, but only mapped indices below
                    // MaxInChannelCount touch a button.
                    for (int i = 0; i < allMixerData.MixerValues.Length; i++)
                    {
                        index1 = ViewDataService.GetInputChan(i); //获取声道索引
                        if (index1 < BasicConfig.MaxInChannelCount)
                        {
                            allMixerGainControlAPList[index1].Enabled = true;
                        }
                    }

                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        IsAutoMixerEnable = !allMixerData.InAutoMixerValues.All(v => !v.Value) && !allMixerData.AutoMixerByPass.Value;
                    }
                    else
                    {
                        IsAutoMixerEnable = false;
                    }

                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
                    {
                        IsGateAutoMixerEnable = !allMixerData.InGateAutoMixerValues.All(v => !v.Value) && !allMixerData.GateAutoMixerByPass.Value;
                    }
                    else
                    {
                        IsGateAutoMixerEnable = false;
                    }
                }
            }
        }

        /// <summary>
        /// Digital enable logic with the same rule order as SetCheckedButtonAPEnabled, over
        /// MaxInDigitalChannelCount routing indices starting at MaxInChannelCount + 2. The button
        /// is the mapped index minus MaxInChannelCount + 2, and the mixer routing arrays are read
        /// two lower. It needs allMixerData assigned and leaves the mixer buttons alone, which this
        /// layout hides.
        /// </summary>
        public void SetAutoMixerEnble()
        {
            int index1 = 0;
            // Example: a mapped index of MaxInChannelCount + 5 updates button 3 and reads
            // InAutoMixerValues[MaxInChannelCount + 3].
            for (int i = BasicConfig.MaxInChannelCount + 2; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount + 2; i++)
            {
                index1 = ViewDataService.GetInputChan(i); //获取声道索引

                if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[index1].Value)
                {
                    allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                }
                else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[index1].Value)
                {
                    allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                }
                else if (allMixerData.AECValue.Value &&
                    (allMixerData.InLocalAECMixerValues[index1].Value || allMixerData.InRemoteAECMixerValues[index1].Value))
                {
                    allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                }
                else if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[18].Value)
                {//AFC和Auto联合处理
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[index1 - 2].Value)
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (allMixerData.AFCValue.Value && allMixerData.InAFCMixerValues[19].Value)
                {//AFC和DuckerSPL联合处理
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[index1 - 2].Value)
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[18].Value)
                {//ANS和Auto联合处理
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[index1 - 2].Value)
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (allMixerData.ANSValue.Value && allMixerData.InANSMixerValues[19].Value)
                {//ANS和DuckerSPL联合处理
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[index1 - 2].Value)
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (allMixerData.AECValue.Value && (allMixerData.InLocalAECMixerValues[18].Value || allMixerData.InRemoteAECMixerValues[18].Value))
                {//AEC和Auto联合处理
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[index1 - 2].Value)
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (allMixerData.AECValue.Value && (allMixerData.InLocalAECMixerValues[19].Value || allMixerData.InRemoteAECMixerValues[19].Value))
                {//AEC和DuckerSPL联合处理
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[index1 - 2].Value)
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (allMixerData.GateAutoMixerValue.Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InGateAutoMixerValues[index1 - 2].Value)
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else if (allMixerData.AutoMixerValue.Value)
                {
                    if (BasicConfig.ModuleInfo.IsHaveAutoMixer && allMixerData.InAutoMixerValues[index1 - 2].Value)
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = false;
                    }
                    else
                    {
                        allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                    }
                }
                else
                {
                    allMixerGainControlAPList[index1 - BasicConfig.MaxInChannelCount - 2].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Called with null arguments by the ChanName setter; the text comes only from the current
        /// channame.
        /// </summary>
        private void Name_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.radioCheckedButton_ChanName.MyText = channame.Value;
        }

        /// <summary>
        /// Base cleanup runs first, then handlers leave the data so its events no longer hold
        /// delegates to this view, and finally the control and its designer components are
        /// disposed.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            this.Dispose();
        }

        /// <summary>
        /// Only the name button's Y changes: 0, the top strip, when isUP, and 153, the bottom strip
        /// of the 170-pixel panel, otherwise. The layout and IsShowPlay checks give the same Y in
        /// every branch, and X is kept.
        /// </summary>
        public void ChangeLocation(bool isUP)
        {
            if (isUP)
            {
                if (this.isDigitalOrDante)
                {
                    if (!SmartConfig.SysConfig.IsShowPlay)
                    {
                        this.radioCheckedButton_ChanName.Location = new Point(this.radioCheckedButton_ChanName.Location.X, 0);
                    }
                    else
                    {
                        this.radioCheckedButton_ChanName.Location = new Point(this.radioCheckedButton_ChanName.Location.X, 0);
                    }
                }
                else
                {
                    this.radioCheckedButton_ChanName.Location = new Point(this.radioCheckedButton_ChanName.Location.X, 0);
                }
            }
            else
            {
                if (this.isDigitalOrDante)
                {
                    if (!SmartConfig.SysConfig.IsShowPlay)
                    {
                        this.radioCheckedButton_ChanName.Location = new Point(this.radioCheckedButton_ChanName.Location.X, 153);
                    }
                    else
                    {
                        this.radioCheckedButton_ChanName.Location = new Point(this.radioCheckedButton_ChanName.Location.X, 153);
                    }
                }
                else
                {
                    this.radioCheckedButton_ChanName.Location = new Point(this.radioCheckedButton_ChanName.Location.X, 153);
                }
            }
        }

        /// <summary>
        /// Records the 24 slots in the order described at listLocaitonAP; Clear first, so repeated
        /// Init calls do not append duplicates. Running it after a layout pass would record moved
        /// positions and shift every later placement.
        /// </summary>
        private void OraigeLocationAP()
        {
            listLocaitonAP.Clear();
            for (int i = 0; i < allMixerGainControlAPList.Count; i++)
            {
                listLocaitonAP.Add(allMixerGainControlAPList[i].Location);
            }
            listLocaitonAP.Add(allMixerGainControl_AutoMixer.Location);
            listLocaitonAP.Add(allMixerGainControl_GateAutoMixer.Location);
            listLocaitonAP.Add(allMixerGainControl_AFC.Location);
            listLocaitonAP.Add(allMixerGainControl_ANS.Location);
            listLocaitonAP.Add(allMixerGainControl_AEC.Location);
            listLocaitonAP.Add(radioCheckedButton_ChanName.Location);
        }

        /// <summary>
        /// With IsShowPlay off and no more outputs than MaxOutChannelCount, two fewer input buttons
        /// are shown. Example: InChnnNum 12 gives chanNumber 10, buttons 0 to 9 visible, and the
        /// algorithm buttons start at slot 10. Hidden buttons keep their bound data.
        /// </summary>
        private void ChangeLocationAP(int chanNumber)
        {
            if (!SmartConfig.SysConfig.IsShowPlay && BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
            {
                chanNumber -= 2;
            }
            //无效置灰
            for (int i = 0; i < allMixerGainControlAPList.Count; i++)
            {
                this.allMixerGainControlAPList[i].Visible = i < chanNumber;
            }
            // Each placement computes its slot from the module flags alone, packing the visible
            // algorithm buttons and the name button without gaps.
            GetAutoMixerLocation(chanNumber);
            GetAFCLocation(chanNumber);
            GetANSLocation(chanNumber);
            GetAECLocation(chanNumber);
            GetChanNameLocation(chanNumber);
        }

        /// <summary>
        /// 根据算法模块是否存在获取其位置
        /// </summary>
        /// <param name="chanNumber"></param>
        private void GetAutoMixerLocation(int chanNumber)
        {
            // AutoMixer and GateAutoMixer take the first two free slots; without an auto mixer
            // they are hidden and keep their position.
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                allMixerGainControl_AutoMixer.Location = listLocaitonAP[chanNumber];
                allMixerGainControl_GateAutoMixer.Location = listLocaitonAP[chanNumber + 1];
            }
            allMixerGainControl_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            allMixerGainControl_GateAutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
        }

        /// <summary>
        /// 根据算法模块是否存在获取其位置
        /// </summary>
        /// <param name="chanNumber"></param>
        private void GetAFCLocation(int chanNumber)
        {
            // AFC's slot skips the two mixer slots when present: chanNumber + 2 with an auto
            // mixer, chanNumber without. It is placed even when hidden.
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                allMixerGainControl_AFC.Location = listLocaitonAP[chanNumber + 2];
            }
            else
            {
                allMixerGainControl_AFC.Location = listLocaitonAP[chanNumber];
            }
            allMixerGainControl_AFC.Visible = BasicConfig.ModuleInfo.IsHaveAFC;
        }

        /// <summary>
        /// 根据算法模块是否存在获取其位置
        /// </summary>
        /// <param name="chanNumber"></param>
        private void GetANSLocation(int chanNumber)
        {
            // ANS offset is 2 for an auto mixer plus 1 for AFC. Example: auto mixer and AFC
            // present gives chanNumber + 3; AFC alone gives chanNumber + 1.
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAFC)
            {
                allMixerGainControl_ANS.Location = listLocaitonAP[chanNumber + 3];
            }
            else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                allMixerGainControl_ANS.Location = listLocaitonAP[chanNumber + 2];
            }
            else if (BasicConfig.ModuleInfo.IsHaveAFC)
            {
                allMixerGainControl_ANS.Location = listLocaitonAP[chanNumber + 1];
            }
            else
            {
                allMixerGainControl_ANS.Location = listLocaitonAP[chanNumber];
            }
            allMixerGainControl_ANS.Visible = BasicConfig.ModuleInfo.IsHaveANS;
        }

        /// <summary>
        /// 根据算法模块是否存在获取其位置
        /// </summary>
        /// <param name="chanNumber"></param>
        private void GetAECLocation(int chanNumber)
        {
            // AEC offset equals 2 for an auto mixer plus 1 each for AFC and ANS; the branches
            // enumerate that sum. Example: auto mixer and ANS without AFC reaches the second
            // branch, chanNumber + 3.
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAFC && BasicConfig.ModuleInfo.IsHaveANS)
            {
                allMixerGainControl_AEC.Location = listLocaitonAP[chanNumber + 4];
            }
            else if (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAFC || BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveANS)
            {
                allMixerGainControl_AEC.Location = listLocaitonAP[chanNumber + 3];
            }
            else if (BasicConfig.ModuleInfo.IsHaveAFC && BasicConfig.ModuleInfo.IsHaveANS || BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                allMixerGainControl_AEC.Location = listLocaitonAP[chanNumber + 2];
            }
            else if (BasicConfig.ModuleInfo.IsHaveAFC || BasicConfig.ModuleInfo.IsHaveANS)
            {
                allMixerGainControl_AEC.Location = listLocaitonAP[chanNumber + 1];
            }
            else
            {
                allMixerGainControl_AEC.Location = listLocaitonAP[chanNumber];
            }
            allMixerGainControl_AEC.Visible = BasicConfig.ModuleInfo.IsHaveAEC;
        }

        /// <summary>
        /// 根据算法模块是否存在获取其位置
        /// </summary>
        /// <param name="chanNumber"></param>
        private void GetChanNameLocation(int chanNumber)
        {
            // Name button offset equals 2 for an auto mixer plus 1 each for AFC, ANS and AEC,
            // placing it right after the last visible algorithm button. Example: auto mixer, AFC
            // and AEC without ANS gives chanNumber + 4. With the largest offset, 5, chanNumber
            // must be at most 18 to stay within the 24 slots.
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAFC && BasicConfig.ModuleInfo.IsHaveAEC && BasicConfig.ModuleInfo.IsHaveANS)
            {
                radioCheckedButton_ChanName.Location = listLocaitonAP[chanNumber + 5];
            }
            else if ((BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAFC && BasicConfig.ModuleInfo.IsHaveANS) || 
                (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAEC && BasicConfig.ModuleInfo.IsHaveAFC) || 
                (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAEC && BasicConfig.ModuleInfo.IsHaveANS))
            {
                radioCheckedButton_ChanName.Location = listLocaitonAP[chanNumber + 4];
            }
            else if ((BasicConfig.ModuleInfo.IsHaveAEC && BasicConfig.ModuleInfo.IsHaveAFC && BasicConfig.ModuleInfo.IsHaveANS) || 
                (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAFC )|| 
                (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveANS) 
                || (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAEC))
            {
                radioCheckedButton_ChanName.Location = listLocaitonAP[chanNumber + 3];
            }
            else if ((BasicConfig.ModuleInfo.IsHaveAFC && BasicConfig.ModuleInfo.IsHaveAEC) || 
                (BasicConfig.ModuleInfo.IsHaveAFC && BasicConfig.ModuleInfo.IsHaveANS) || 
                (BasicConfig.ModuleInfo.IsHaveANS && BasicConfig.ModuleInfo.IsHaveAEC)|| 
                (BasicConfig.ModuleInfo.IsHaveAutoMixer))
            {
                radioCheckedButton_ChanName.Location = listLocaitonAP[chanNumber + 2];
            }
            else if ((BasicConfig.ModuleInfo.IsHaveAEC) || 
                (BasicConfig.ModuleInfo.IsHaveAFC) || 
                (BasicConfig.ModuleInfo.IsHaveANS))
            {
                radioCheckedButton_ChanName.Location = listLocaitonAP[chanNumber + 1];
            }
            else
            {
                radioCheckedButton_ChanName.Location = listLocaitonAP[chanNumber];
            }
        }
        /// <summary>
        /// Digital layout: the first chanNumber input buttons are visible, the name button takes
        /// the slot right after them, and all five algorithm buttons are hidden. chanNumber must be
        /// below 24 to index a recorded slot.
        /// </summary>
        private void ChangeLocationDAP(int chanNumber)
        {
            for (int i = 0; i < allMixerGainControlAPList.Count; i++)
            {
                this.allMixerGainControlAPList[i].Visible = i < chanNumber;
            }
            radioCheckedButton_ChanName.Location = listLocaitonAP[chanNumber];//获取声道名称位置
            allMixerGainControl_AutoMixer.Visible = false;
            allMixerGainControl_GateAutoMixer.Visible = false;
            allMixerGainControl_AFC.Visible = false;
            allMixerGainControl_ANS.Visible = false;
            allMixerGainControl_AEC.Visible = false;
        }
    }
}
