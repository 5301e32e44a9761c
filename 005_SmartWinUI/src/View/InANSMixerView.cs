/*
 * Drives a WinForms panel that edits one InANSMixerViewData: mixer toggle buttons for analog and
 * extra digital inputs, auto-mixer and gate auto-mixer switches, an ANS level and dynamic selector
 * packed into one integer, and AGC knobs. Assigning ANSMixerViewData unbinds the old data, then
 * UpdateParam pushes the new values into the controls, recomputes enabled, tooltip and level-text
 * state by calling the change handlers directly, and only then subscribes to the data's change
 * events. After that, data changes come back through the handlers, which also keep cross-field
 * rules: auto-mixer and gate auto-mixer exclude each other, and channels inside an active
 * auto-mixer leave the plain mixer. ViewDispose removes every subscription that BindValue added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using Smart.Basic.DspParams;

namespace Smart.WinUI.View
{
    public partial class InANSMixerView : BaseView
    {
        /// <summary>
        /// Builds the fixed control tables and the level selector; no data is bound until
        /// ANSMixerViewData is assigned.
        /// </summary>
        public InANSMixerView()
        {
            InitializeComponent();
            // Gives the diagram an empty AGC so it has a parameter to draw before any view data
            // arrives; UpdateParam replaces it with the data's own AGC.
            agcDiagram.AGCParam = new AGC();

            // Order matters: position i in this list shows and edits MixerValues[i], and
            // SetCheckedButtonAPEnabled indexes it by channel number directly.
            CheckedButtonList = new List<CheckedButton>()
            {
                checkedButton_InAllMixer_0, checkedButton_InAllMixer_1, 
                checkedButton_InAllMixer_2,checkedButton_InAllMixer_3, 
                checkedButton_InAllMixer_4,checkedButton_InAllMixer_5, 
                checkedButton_InAllMixer_6,checkedButton_InAllMixer_7,
                checkedButton_InAllMixer_8,checkedButton_InAllMixer_9,
                checkedButton_InAllMixer_10,checkedButton_InAllMixer_11,
                checkedButton_InAllMixer_12,checkedButton_InAllMixer_13,
                checkedButton_InAllMixer_14,checkedButton_InAllMixer_15,
                checkedButton_InAllMixer_16,checkedButton_InAllMixer_17
            };

            // Position i in this list edits MixerValues[i + BasicConfig.MaxInChannelCount], so
            // digital button 0 maps to the first entry after the analog range.
            checkButtonDAPList = new List<CheckedButton>()
            {
                checkedButton_DOutMixer_1, checkedButton_DOutMixer_2, 
                checkedButton_DOutMixer_3,checkedButton_DOutMixer_4, 
                checkedButton_DOutMixer_5,checkedButton_DOutMixer_6, 
                checkedButton_DOutMixer_7,checkedButton_DOutMixer_8,
                checkedButton_DOutMixer_9,checkedButton_DOutMixer_10,
                checkedButton_DOutMixer_11,checkedButton_DOutMixer_12,
                checkedButton_DOutMixer_13,checkedButton_DOutMixer_14,
                checkedButton_DOutMixer_15,checkedButton_DOutMixer_16
            };

            iListLevel = new List<DorpDownPair<string, object>>();
            // Entries carry text "1" to "6" and values 1 to 6, so the selected Value minus 1 is a
            // valid index into each six-entry ans2_kt table.
            for (int i = 1; i < 7; i++)
            {
                DorpDownPair<string, object> dorpPair = new DorpDownPair<string, object>(i.ToString(), i);
                iListLevel.Add(dorpPair);
            }
            comboFormBox_Level.DataSource = iListLevel;
            // Preselects level 1, so the packing code has a selection to read before the user
            // picks one.
            comboFormBox_Level.DorpDownSelectItem = iListLevel[0];

            // Bounds the dynamic value to 0..15 for the level currently selected in
            // comboFormBox_Level.
            ansDynamic = new NotifyValue<int>();
            ansDynamic.Max = 15;
            ansDynamic.Min = 0;
            // Holds one stored dynamic value per level, read by
            // comboFormBox_Level_SelectItemChanged at position level minus 1.
            dynamicArry = new ArrayList();
        }

       

        /// <summary>
        /// True only while at least one input is assigned to the auto-mixer and it is not bypassed;
        /// see InAutoMixerView_PropertyChanged.
        /// </summary>
        private bool IsAutoMixerEnable
        {
            get { return isAutoMixerEnable; }
            set
            {
                // Touches the button only when the flag changes, so repeated refreshes from the
                // change handlers cost nothing.
                if (isAutoMixerEnable != value)
                {
                    isAutoMixerEnable = value;
                    checkedButton_AutoMixer.Enabled = isAutoMixerEnable;
                }
            }
        }

        /// <summary>
        /// Same change-only pattern, mirroring the flag onto the gate auto-mixer button.
        /// </summary>
        private bool IsGateAutoMixerEnable
        {
            get { return isGateAutoMixerEnable; }
            set
            {
                if (isGateAutoMixerEnable != value)
                {
                    isGateAutoMixerEnable = value;
                    checkedButton_GateAutoMixer.Enabled = isGateAutoMixerEnable;
                }
            }
        }
        /// <summary>
        /// Same change-only pattern, mirroring the flag onto checkedButton_Ducker.
        /// </summary>
        private bool IsDuckerEnable
        {
            get { return isDuckerEnable; }
            set
            {
                if (isDuckerEnable != value)
                {
                    isDuckerEnable = value;
                    checkedButton_Ducker.Enabled = isDuckerEnable;
                }
            }
        }
        /// <summary>
        /// Same change-only pattern, mirroring the flag onto checkedButton_SPL.
        /// </summary>
        private bool IsANCEnable
        {
            get { return isANCEnable; }
            set
            {
                if (isANCEnable != value)
                {
                    isANCEnable = value;
                    checkedButton_SPL.Enabled = isANCEnable;
                }
            }
        }

        /// <summary>
        /// These start true and the setters act only on change, so a first assignment of true never
        /// touches its button; only a change to false does.
        /// </summary>
        private bool isAutoMixerEnable = true;
        private bool isGateAutoMixerEnable = true;
        private bool isDuckerEnable = true;
        private bool isANCEnable = true;

        /// <summary>
        /// Each table holds six entries indexed by selected level minus 1; the packing code ANDs
        /// ANSLevel with the entry here before inserting that level's dynamic value.
        /// </summary>
        int[] ans2_kt_dyn_clear = new int[] { 0x7FFFFFF0, 0x7FFFFE1F, 0x7FFFC3FF, 0x7FF87FFF, 0x7F0FFFFF, 0x61FFFFFF};
        /// <summary>
        /// Left-shift applied to the dynamic value for each level: level n shifts by 5 × (n − 1),
        /// so level 3 uses index 2 and shifts by 10.
        /// </summary>
        int[] ans2_kt_dyn_ind = new int[] { 0, 5, 10, 15, 20, 25 };
        /// <summary>
        /// Added after masking for the selected level, at the same index as the tables above.
        /// </summary>
        int[] ans2_kt_addBit = new int[] { 0x00000010, 0x00000200, 0x00004000, 0x00080000, 0x01000000, 0x20000000 };
        int[] ans2_kt = new int[] { 4, 9, 14, 19, 24, 29};
        int[] ans_kt_p = new int[] { 15, 480, 15360, 491520, 15728640, 503316480 };

        /// <summary>
        /// The setter does nothing for the same instance; for a new one it detaches handlers from
        /// the old data before switching and then refreshes every control through UpdateParam.
        /// </summary>
        public InANSMixerViewData ANSMixerViewData
        {
            get
            {
                return ansMixerViewData;
            }
            set
            {
                if (ansMixerViewData != value)
                {
                    UnBindValue();
                    ansMixerViewData = value;
                    UpdateParam();
                }
            }
        }
        
        /// <summary>
        /// Unlike ANSMixerViewData, this setter neither unbinds the old data nor refreshes the
        /// controls.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return ansMixerViewData;
            }
            set
            {
                // The cast throws InvalidCastException if any other IViewData type is assigned.
                ansMixerViewData = (InANSMixerViewData)value;
            }       
        }

        /// <summary>
        /// Rebuilds the whole view from ansMixerViewData; with null data it still applies module
        /// visibility and the label, runs the refresh handlers, and binds nothing.
        /// </summary>
        private void UpdateParam()
        {
            // Runs on the new data, so if its handlers were already attached, BindValue at the end
            // does not attach them a second time; removing a handler that is not attached has no
            // effect.
            UnBindValue();
            #region
            // Both auto-mixer buttons depend on IsHaveAutoMixer, and both ducker and SPL buttons
            // depend on IsHaveDuckSPL.
            checkedButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_GateAutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            checkedButton_Ducker.Visible = BasicConfig.ModuleInfo.IsHaveDuckSPL;
            checkedButton_SPL.Visible = BasicConfig.ModuleInfo.IsHaveDuckSPL;

            // The extra digital input row and its label appear only on Dante modules.
            uPanel4.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
            label_D.Visible = uPanel4.Visible;
            SetLabelD();

            if (ansMixerViewData != null)
            {
                agcDiagram.AGCParam = ansMixerViewData.AgcParam;

                // Visibility is decided before the value is shown, so hidden channels still
                // receive their value.
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    SetButtonVisible(i);
                    CheckedButtonList[i].Value = ansMixerViewData.MixerValues[i];
                }

                for (int i = 0; i < checkButtonDAPList.Count; i++)
                {
                    // MixerValues needs at least MaxInChannelCount + 16 entries, or this loop
                    // throws on the last digital buttons.
                    checkButtonDAPList[i].Value = ansMixerViewData.MixerValues[i + BasicConfig.MaxInChannelCount];
                }

                checkedButton_AutoMixer.Value = ansMixerViewData.AutoMixerValues;
                checkedButton_GateAutoMixer.Value = ansMixerViewData.GateAutoMixerValues;

                
                // The level combo and the dynamic track bar and text box take the ANSLevel and
                // Dynamics values as they are; no unpacking happens here.
                comboFormBox_Level.Value = ansMixerViewData.ANSLevel;
                levelTrackBar_Dynamic.Value = ansMixerViewData.Dynamics;
                myTextBox_Dynamic.Value = ansMixerViewData.Dynamics;

                turnKnob_ThresHold.Value = ansMixerViewData.AgcParam.Threshold;
                myTextBox_ThresHold.Value = ansMixerViewData.AgcParam.Threshold;

                turnKnob_Attack.Value = ansMixerViewData.AgcParam.AttackTime;
                myTextBox_Attack.Value = ansMixerViewData.AgcParam.AttackTime;

                turnKnob_Decay.Value = ansMixerViewData.AgcParam.DecayTime;
                myTextBox_Decay.Value = ansMixerViewData.AgcParam.DecayTime;

                turnKnob_Ratio.Value = ansMixerViewData.AgcParam.Ratio;
                myTextBox_Ratio.Value = ansMixerViewData.AgcParam.Ratio;

                turnKnob_TargetLevel.Value = ansMixerViewData.AgcParam.TargetLevel;
                myTextBox_TargetLevel.Value = ansMixerViewData.AgcParam.TargetLevel;

                checkedButton_ByPass.Value = ansMixerViewData.AgcParam.Bypass;                
            }


            // InAutoMixerView_PropertyChanged, ansMixerView_PropertyChanged and
            // ANSLevel_PropertyChanged ignore sender and args, so null is enough to recompute
            // enabled state, tooltips and level text from the new data.
            InAutoMixerView_PropertyChanged(null,null);
            InGateAutoMixerView_PropertyChanged(null,null);
            ansMixerView_PropertyChanged(null, null);
            ANSLevel_PropertyChanged(null, null);

            #endregion

            // Binding comes last, so the refresh calls above run once each rather than also firing
            // through new subscriptions.
            BindValue();
        }

        /// <summary>
        /// Shows analog button i only if i is below the module's input count; with USB present and
        /// play hidden, the top two inputs are also hidden. Example: InChnnNum 8, USB, no play:
        /// buttons 0–5 show, 6 and 7 hide (6 &lt; 6 is false), 8 and up hide.
        /// </summary>
        private void SetButtonVisible(int i)
        {
            if (BasicConfig.ModuleInfo.IsHaveUSB)
            {
                if (!SmartConfig.SysConfig.IsShowPlay)
                {
                    if (i == BasicConfig.ModuleInfo.InChnnNum - 1 ||
                        i == BasicConfig.ModuleInfo.InChnnNum - 2)
                    {
                        CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum - 2;
                    }
                    else
                    {
                        CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                    }
                }
                else
                {
                    CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
                }

            }
            else
            {
                CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
            }
        }

        /// <summary>
        /// Picks the digital row label by first match: Cobranet, then I2SEx, then Dante, else the
        /// generic text; the analog label is always reset too.
        /// </summary>
        private void SetLabelD()
        {
            if (BasicConfig.ModuleConfig.ModuleInfo.IsCobranet)
            {
                label_D.Text = Properties.Resources.DAllMixerView_DCobranet;
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.I2SEx)
            {
                label_D.Text = Properties.Resources.DAllMixerView_DI2S;
            }
            else if (BasicConfig.ModuleConfig.ModuleInfo.IsDante)
            { label_D.Text = Properties.Resources.DAllMixerView_DDante; }
            else
            {
                label_D.Text = Properties.Resources.DAllMixerView_DEx;
            }

            label_A.Text = Properties.Resources.DAllMixerView_A;
        }

        /// <summary>
        /// Each subscription here has a matching removal in UnBindValue; the two must stay in step
        /// or handlers pile up on shared data objects.
        /// </summary>
        private void BindValue()
        {
            if (ansMixerViewData != null)
            {
                #region 绑定

                ansMixerViewData.AutoMixerValues.PropertyChanged += AutoMixerValues_PropertyChanged;
                ansMixerViewData.GateAutoMixerValues.PropertyChanged += GateAutoMixerValues_PropertyChanged;                

                ansMixerViewData.AutoMixerBypass.PropertyChanged += InAutoMixerView_PropertyChanged;
                ansMixerViewData.GateAutoMixerBypass.PropertyChanged += InGateAutoMixerView_PropertyChanged;

                

                ansMixerViewData.ANSLevel.PropertyChanged += ANSLevel_PropertyChanged;

                PresetManager.TopoDownLoaded += PresetManager_TopoDownLoaded;

                // Loops by InAutoMixerValues.Length but also indexes InGateAutoMixerValues, so the
                // gate array must be at least as long.
                for (int i = 0; i < ansMixerViewData.InAutoMixerValues.Length; i++)
                {
                    ansMixerViewData.InAutoMixerValues[i].PropertyChanged += InAutoMixerView_PropertyChanged;
                    ansMixerViewData.InGateAutoMixerValues[i].PropertyChanged += InGateAutoMixerView_PropertyChanged;
                }

                // InputChanName must have at least CheckedButtonList.Count entries (18).
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    ansMixerViewData.InputChanName[i].PropertyChanged += ansMixerView_PropertyChanged; 
                }

                
                for (int i = 0; i < ansMixerViewData.MixerValues.Length; i++)
                {
                    ansMixerViewData.MixerValues[i].PropertyChanged += AllMixerView_PropertyChanged;
                }
                #endregion 绑定
            }
        }

        /// <summary>
        /// On any mixer change, rescans every analog input: an input that is on in MixerValues is
        /// removed from AllMixMatrix for every output that takes AllMixerFromANSValue. Example:
        /// input 2 on and output 5 flagged sets AllMixMatrix[2, 5] to false.
        /// </summary>
        private void AllMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            for (int i = 0; i < BasicConfig.MaxInChannelCount; i++)
            {
                if (ansMixerViewData.MixerValues[i].Value)
                {
                    for (int j = 0; j < BasicConfig.MaxOutChannelCount; j++)
                    {
                        if (ansMixerViewData.AllMixerFromANSValue[j].Value)
                        {
                            ansMixerViewData.AllMixMatrix[i, j].Value = false;
                        }
                    }
                }
            }            
        }


        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
           
        }


        /// <summary>
        /// Packs ansDynamic into ANSLevel for the selected level: masks with that level's clear
        /// entry, adds the shifted dynamic, masks with a fixed constant, then adds that level's
        /// bit. Example: level 2 and dynamic 3 add 3 &lt;&lt; 5 = 96 before the final masks.
        /// </summary>
        private void dynamic_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            int value = ansMixerViewData.ANSLevel.Value;
            value = value & ans2_kt_dyn_clear[Convert.ToInt32(comboFormBox_Level.DorpDownSelectItem.Value) - 1];
            value += ansDynamic.Value << ans2_kt_dyn_ind[Convert.ToInt32(comboFormBox_Level.DorpDownSelectItem.Value) - 1];
            value = value & 1593294319;
            value += ans2_kt_addBit[Convert.ToInt32(comboFormBox_Level.DorpDownSelectItem.Value) - 1];
            
            // Writing ANSLevel fires ANSLevel_PropertyChanged once bound, which shows the new
            // packed integer in the combo.
            ansMixerViewData.ANSLevel.Value = value;
        }

        /// <summary>
        /// When the level changes, restores that level's stored dynamic from dynamicArry, then
        /// repacks ANSLevel exactly as dynamic_PropertyChanged does.
        /// </summary>
        void comboFormBox_Level_SelectItemChanged(object sender, System.EventArgs e)
        { 
            
            // Setting ansDynamic first makes the shift below use the newly selected level's value,
            // not the previous level's.
            ansDynamic.Value = Convert.ToInt32(dynamicArry[Convert.ToInt32(comboFormBox_Level.DorpDownSelectItem.Value) - 1]);

            int value = ansMixerViewData.ANSLevel.Value;
            value = value & ans2_kt_dyn_clear[Convert.ToInt32(comboFormBox_Level.DorpDownSelectItem.Value) - 1];
            value += ansDynamic.Value << ans2_kt_dyn_ind[Convert.ToInt32(comboFormBox_Level.DorpDownSelectItem.Value) - 1];
            value = value & 1593294319;
            value += ans2_kt_addBit[Convert.ToInt32(comboFormBox_Level.DorpDownSelectItem.Value) - 1];

            ansMixerViewData.ANSLevel.Value = value;
        }

        /// <summary>
        /// Mirror of BindValue; on null data there is nothing to detach.
        /// </summary>
        private void UnBindValue()
        {
            if (ansMixerViewData != null)
            {
                ansMixerViewData.AutoMixerValues.PropertyChanged -= AutoMixerValues_PropertyChanged;
                ansMixerViewData.GateAutoMixerValues.PropertyChanged -= GateAutoMixerValues_PropertyChanged;                

                ansMixerViewData.AutoMixerBypass.PropertyChanged -= InAutoMixerView_PropertyChanged;
                ansMixerViewData.GateAutoMixerBypass.PropertyChanged -= InGateAutoMixerView_PropertyChanged;
                

                ansMixerViewData.ANSLevel.PropertyChanged -= ANSLevel_PropertyChanged;

                PresetManager.TopoDownLoaded -= PresetManager_TopoDownLoaded;

                for (int i = 0; i < ansMixerViewData.InAutoMixerValues.Length; i++)
                {
                    ansMixerViewData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
                    ansMixerViewData.InGateAutoMixerValues[i].PropertyChanged -= InGateAutoMixerView_PropertyChanged;
                }

                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    ansMixerViewData.InputChanName[i].PropertyChanged -= ansMixerView_PropertyChanged;
                }

                for (int i = 0; i < ansMixerViewData.MixerValues.Length; i++)
                {
                    ansMixerViewData.MixerValues[i].PropertyChanged -= AllMixerView_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// Sets each analog button's tooltip to the alias prefix plus that channel's name; digital
        /// buttons get the prefix plus their 1-based position, even when no data is bound.
        /// </summary>
        private void ansMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null)
            {
                for (int i = 0; i < CheckedButtonList.Count; i++)
                {
                    toolTip.SetToolTip(CheckedButtonList[i], Properties.Resources.InputChanAlias + ansMixerViewData.InputChanName[i].Value);
                }
            }

            for (int i = 0; i < checkButtonDAPList.Count; i++)
            {
                toolTip.SetToolTip(checkButtonDAPList[i], Properties.Resources.InputChanAlias + (i + 1));
            }
        }

        /// <summary>
        /// Relabels the AGC controls from resources, then rebuilds the tooltips and the digital row
        /// label so they pick up the new language strings too.
        /// </summary>
        public override void ChangeLanguage()
        {
            label_Attack.Text = Properties.Resources.AGCView_Attack;
            label_Decay.Text = Properties.Resources.AGCView_Decay;
            label_Ratio.Text = Properties.Resources.AGCView_Ratio;
            label_TargetLevel.Text = Properties.Resources.AGCView_TargetLevel;
            label_ThresHold.Text = Properties.Resources.AGCView_ThresHold;
            normalButton_ResetAll.MyText = Properties.Resources.AGCView_ResetAll;
            checkedButton_ByPass.MyText = Properties.Resources.AGCView_ByPass;


            base.ChangeLanguage();
            ansMixerView_PropertyChanged(null, null);
            SetLabelD();
        }


        /// <summary>
        /// Detaches every data and preset handler so those sources no longer call into this view
        /// after disposal.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            base.Dispose();
        }

        /// <summary>
        /// When the auto-mixer is on (and the module has one), every channel assigned to it leaves
        /// the plain mixer and the gate auto-mixer is switched off; button enabling is refreshed
        /// either way.
        /// </summary>
        private void AutoMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null)
            {
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer && ansMixerViewData.AutoMixerValues.Value)
                {
                    int index = 0;
                    for (int i = 0; i < ansMixerViewData.InAutoMixerValues.Length; i++)
                    {
                        // Loop position i is mapped to a channel number; the same number indexes
                        // both InAutoMixerValues and MixerValues.
                        index = ViewDataService.GetInputChan(i);
                        if (ansMixerViewData.InAutoMixerValues[index].Value)
                        {
                            ansMixerViewData.MixerValues[index].Value = false;
                        }
                    }
                    // If this raises the gate's change event, GateAutoMixerValues_PropertyChanged
                    // sees false and only refreshes enabling, so the two handlers do not call each
                    // other in a loop.
                    ansMixerViewData.GateAutoMixerValues.Value = false;
                }
                SetCheckedButtonAPEnabled();
            }
        }

        /// <summary>
        /// Gate counterpart of AutoMixerValues_PropertyChanged: turning the gate auto-mixer on
        /// removes its channels from the plain mixer and switches the auto-mixer off.
        /// </summary>
        private void GateAutoMixerValues_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null)
            {
                if (BasicConfig.ModuleInfo.IsHaveAutoMixer && ansMixerViewData.GateAutoMixerValues.Value)
                {
                    int index = 0;
                    for (int i = 0; i < ansMixerViewData.InGateAutoMixerValues.Length; i++)
                    {
                        index = ViewDataService.GetInputChan(i);
                        if (ansMixerViewData.InGateAutoMixerValues[index].Value)
                        {
                            ansMixerViewData.MixerValues[index].Value = false;
                        }
                    }
                    ansMixerViewData.AutoMixerValues.Value = false;
                }
                SetCheckedButtonAPEnabled();
            }
        }

        /// <summary>
        /// Disables the mixer button of each channel owned by the active auto-mixer and re-enables
        /// all of them when neither is on. Channel numbers below MaxInChannelCount go to the analog
        /// list; the rest go to the digital list at channel − MaxInChannelCount.
        /// </summary>
        private void SetCheckedButtonAPEnabled()
        {
            if (ansMixerViewData != null)
            {
                int index = 0;

                // The gate auto-mixer is checked first; since the handlers keep the two modes
                // exclusive, at most one branch applies.
                if (ansMixerViewData.GateAutoMixerValues.Value)
                {
                    for (int i = 0; i < ansMixerViewData.InGateAutoMixerValues.Length; i++)
                    {
                        index = ViewDataService.GetInputChan(i);
                        if (index < BasicConfig.MaxInChannelCount)
                        {
                            CheckedButtonList[index].Enabled = !ansMixerViewData.InGateAutoMixerValues[index].Value;
                        }
                        else
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount].Enabled = !ansMixerViewData.InGateAutoMixerValues[index].Value;
                        }
                    }
                }
                else if (ansMixerViewData.AutoMixerValues.Value)
                {
                    for (int i = 0; i < ansMixerViewData.InAutoMixerValues.Length; i++)
                    {
                        index = ViewDataService.GetInputChan(i);

                        if (index < BasicConfig.MaxInChannelCount)
                        {
                            CheckedButtonList[index].Enabled = !ansMixerViewData.InAutoMixerValues[index].Value;
                        }
                        else
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount].Enabled = !ansMixerViewData.InAutoMixerValues[index].Value;
                        }
                    }
                }
                else
                {
                    // No auto-mixer is active, so every mapped channel's button is enabled again.
                    for (int i = 0; i < ansMixerViewData.MixerValues.Length; i++)
                    {
                        index = ViewDataService.GetInputChan(i);
                        if (index < BasicConfig.MaxInChannelCount)
                        {
                            CheckedButtonList[index].Enabled = true;
                        }
                        else
                        {
                            checkButtonDAPList[index - BasicConfig.MaxInChannelCount].Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the packed ANSLevel integer itself as the combo text, not a level number from 1 to
        /// 6.
        /// </summary>
        private void ANSLevel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null)
            {
                comboFormBox_Level.MyText = ansMixerViewData.ANSLevel.Value.ToString(); ;
            }
        }
        
        /// <summary>
        /// Enables the auto-mixer button only when at least one input is assigned and bypass is
        /// off. Example: all inputs unassigned gives All(...) true, so the flag is false and
        /// AutoMixerValues is forced off.
        /// </summary>
        private void InAutoMixerView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (ansMixerViewData != null)
            {
                IsAutoMixerEnable = !ansMixerViewData.InAutoMixerValues.All(v => !v.Value) && !ansMixerViewData.AutoMixerBypass.Value;

                if (!IsAutoMixerEnable)
                {
                    // Only forces the switch off; it never turns the auto-mixer on by itself.
                    ansMixerViewData.AutoMixerValues.Value = IsAutoMixerEnable;    
                }
                // Reruns the auto-mixer rules so channel removal and button enabling match the
                // possibly changed switch.
                AutoMixerValues_PropertyChanged(null,null);
            }

        }

        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_Level;
        private ComboFormBox comboFormBox_Level;
        /// <summary>
        /// Current dynamic value for the selected level, packed into ANSLevel by
        /// dynamic_PropertyChanged.
        /// </summary>
        private NotifyValue<int> ansDynamic;
        private ArrayList dynamicArry;
        private ArrayList LevelMap;
        private List<DorpDownPair<string, object>> iListLevel;
        private List<DorpDownPair<string, object>> iListDynamic;
        private LevelTrackBar levelTrackBar_Dynamic;
        private MyTextBox myTextBox_Dynamic;
        private System.Windows.Forms.Label label_Dynamic;
        private MyTextBox myTextBox_Decay;
        private MyTextBox myTextBox_TargetLevel;
        private MyTextBox myTextBox_Ratio;
        private MyTextBox myTextBox_Attack;
        private MyTextBox myTextBox_ThresHold;
        private TurnKnob turnKnob_Decay;
        private TurnKnob turnKnob_TargetLevel;
        private TurnKnob turnKnob_Ratio;
        private TurnKnob turnKnob_Attack;
        private TurnKnob turnKnob_ThresHold;
        private System.Windows.Forms.Label label_Decay;
        private System.Windows.Forms.Label label_Ratio;
        private System.Windows.Forms.Label label_Attack;
        private System.Windows.Forms.Label label_ThresHold;
        private System.Windows.Forms.Label label_TargetLevel;
        private UPanel uPanel1;
        private UPanel uPanel2;
        private NormalButton normalButton_ResetAll;
        private CheckedButton checkedButton_ByPass;
        private AgcDiagram agcDiagram;
        private UPanel panel_Mixer;
        private System.Windows.Forms.Label label_A;
        private UPanel uPanel3;
        private CheckedButton checkedButton_GateAutoMixer;
        private CheckedButton checkedButton_InAllMixer_16;
        private CheckedButton checkedButton_InAllMixer_17;
        private CheckedButton checkedButton_AutoMixer;
        private CheckedButton checkedButton_InAllMixer_0;
        private CheckedButton checkedButton_InAllMixer_1;
        private CheckedButton checkedButton_InAllMixer_2;
        private CheckedButton checkedButton_InAllMixer_3;
        private CheckedButton checkedButton_InAllMixer_4;
        private CheckedButton checkedButton_InAllMixer_5;
        private CheckedButton checkedButton_InAllMixer_6;
        private CheckedButton checkedButton_InAllMixer_7;
        private CheckedButton checkedButton_InAllMixer_8;
        private CheckedButton checkedButton_InAllMixer_9;
        private CheckedButton checkedButton_InAllMixer_10;
        private CheckedButton checkedButton_InAllMixer_11;
        private CheckedButton checkedButton_InAllMixer_12;
        private CheckedButton checkedButton_InAllMixer_13;
        private CheckedButton checkedButton_InAllMixer_14;
        private CheckedButton checkedButton_InAllMixer_15;
        private System.Windows.Forms.Label label_D;
        private UPanel uPanel4;
        private CheckedButton checkedButton_DOutMixer_15;
        private CheckedButton checkedButton_DOutMixer_9;
        private CheckedButton checkedButton_DOutMixer_16;
        private CheckedButton checkedButton_DOutMixer_10;
        private CheckedButton checkedButton_DOutMixer_11;
        private CheckedButton checkedButton_DOutMixer_14;
        private CheckedButton checkedButton_DOutMixer_12;
        private CheckedButton checkedButton_DOutMixer_13;
        private CheckedButton checkedButton_DOutMixer_7;
        private CheckedButton checkedButton_DOutMixer_1;
        private CheckedButton checkedButton_DOutMixer_8;
        private CheckedButton checkedButton_DOutMixer_2;
        private CheckedButton checkedButton_DOutMixer_3;
        private CheckedButton checkedButton_DOutMixer_6;
        private CheckedButton checkedButton_DOutMixer_4;
        private CheckedButton checkedButton_DOutMixer_5;
        private CheckedButton checkedButton_Ducker;
        private CheckedButton checkedButton_SPL;
        /// <summary>
        /// Analog input mixer buttons, indexed by channel number 0–17.
        /// </summary>
        private List<CheckedButton> CheckedButtonList;
        /// <summary>
        /// Extra digital input mixer buttons, indexed by channel number minus MaxInChannelCount.
        /// </summary>
        private List<CheckedButton> checkButtonDAPList;
        /// <summary>
        /// Bound data; null until assigned, and every handler checks it before use.
        /// </summary>
        private InANSMixerViewData ansMixerViewData;

    }
}
