/*
 * Shows one ChanMixerView per digital output channel in a flow panel, topped by a strip of
 * input-source buttons (IN1 to IN18 plus automixer, AFC, ANS and AEC buttons) whose positions
 * depend on the module's channel count and features. Init builds the input-button list, records
 * the slot positions, fetches and names the channel views, adds them to the panel, picks the input
 * and output mode, and binds OutMark to the channel-name radio buttons. The Analog/Dante buttons
 * decide which channel views are visible and which ViewDataService entries feed them.
 * ChanMixerViewList, isAnologOrDante and SelectControl are static, so every instance shares them,
 * and the static SelectAll, ClearAll and Invert act on them. A soft-version change tears the page
 * down and runs Init again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using Smart.WinUI.Service;
using Smart.WinUI.Configuration;
using Smart.Common.Lib;
using Smart.Basic;

namespace Smart.WinUI.View
{
	/// <summary>
	/// The constructor only wires events. Init must run before the input strip, channel views or
	/// OutMark binding exist.
	/// </summary>
	public class MatrixMixerView : BaseView
	{
        public bool IsDevNotify = false;
		#region 通道控制		
		/// <summary>
		/// Input buttons in order: index i is the button labelled IN(i+1). It stays null until Init
		/// builds it, which is why ChangeLanguage checks it.
		/// </summary>
		private List<UserControls.CheckedButton> checkedButtonIN;
		#endregion



        #region 业务逻辑层对象
        private Smart.Basic.NotifyValue<int> OutputSource = new Smart.Basic.NotifyValue<int>();
        private Smart.Basic.NotifyValue<bool> NotifyChecked = new Smart.Basic.NotifyValue<bool>();
        #endregion

        #region 业务数据对象
        private NotifyValue<string> DevName = new NotifyValue<string>();
        #endregion

        /// <summary>
        /// Slot positions for the input strip. The first 18 entries are the designer locations of
        /// IN1 to IN18, followed by five more slots. The feature buttons are placed at slot
        /// chanNumber + k, so they sit right after the last visible input.
        /// </summary>
        List<Point> listLocaitonIN = new List<Point>();

        /// <summary>
        /// Holds the DesiredValue of the selected channel-name radio button, which Init sets to a
        /// 1-based channel number. Each change runs OutMark_PropertyChanged. On a soft-version
        /// change the field is replaced by a new instance, and Init binds and subscribes the new
        /// one.
        /// </summary>
        public Smart.Basic.NotifyValue<int> OutMark = new Smart.Basic.NotifyValue<int>();
        /// <summary>
        /// Channel-name radio buttons, kept in the same order as ChanMixerViewList. This is the set
        /// bound to OutMark.
        /// </summary>
        private List<RadioCheckButton> rcbList = new List<RadioCheckButton>();

		public MatrixMixerView()
		{
			InitializeComponent();

            this.IsAllowDrop = false;
            // The subscription is never removed in this class, so the handler can still fire after
            // disposal; that is why it checks IsDisposed.
            Smart.Basic.Configuration.BasicConfig.ModuleConfig.SoftVersionChanged += ModuleConfig_SoftVersionChanged;
		}

        /// <summary>
        /// Rebuilds the page for a new soft version. It empties the panel and the shared view list,
        /// unbinds the old OutMark from the current radio buttons before replacing it, and clears
        /// rcbList. Then Init refills all of them.
        /// </summary>
        void ModuleConfig_SoftVersionChanged(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                // 清空页面
                uFlowLayoutPanel_Digital.Controls.Clear();
                // ChanMixerViewList is static, so this clears the list for every instance. Init
                // adds the views back.
                ChanMixerViewList.Clear();

                // 解绑
                NotifyValueBinding.UnBindingRadio(OutMark, rcbList.ToArray());
                OutMark = new Smart.Basic.NotifyValue<int>();

                // Init appends to rcbList. Without this clear, the next binding would include each
                // radio button twice.
                this.rcbList.Clear();
            }
            
            if (!this.IsDisposed)
            {
                this.Init();
            }
        }

        /// <summary>
        /// Rebuilds listLocaitonIN from the IN buttons' current locations. The list is cleared
        /// first so repeated Init calls do not grow it. The IN buttons themselves are never moved,
        /// only the feature buttons, so the snapshot stays the designer layout.
        /// </summary>
        private void OraigeLocationIN()
        {
            listLocaitonIN.Clear();

            for (int i = 0; i < this.checkedButtonIN.Count; i++)
            {
                listLocaitonIN.Add(this.checkedButtonIN[i].Location);
            }

            // The IN buttons run from x=0 to x=578 in 34-pixel steps, and these five points
            // continue that step. The largest index used is chanNumber + 4; with 18 inputs that is
            // 22, the last of the 23 entries.
            listLocaitonIN.Add(new Point(612, 0));
            listLocaitonIN.Add(new Point(646, 0));
            listLocaitonIN.Add(new Point(680, 0));
            listLocaitonIN.Add(new Point(714, 0));
            listLocaitonIN.Add(new Point(748, 0));
        }

        /// <summary>
        /// Relabels the last two input buttons, indexed from InChnnNum. It expects InChnnNum to be
        /// between 2 and 18. For example, InChnnNum = 10 gives indices 8 and 9, labelled
        /// play-left/right or IN9/IN10.
        /// </summary>
        public override void ChangeLanguage()
        {
            if (null != this.checkedButtonIN)
            {
                if (this.checkedButton_AnalogInput.Checked && BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
                {
                    this.checkedButtonIN[(int)BasicConfig.ModuleInfo.InChnnNum - 2].MyText = Resources.MixerView_PlayLeft;
                    this.checkedButtonIN[(int)BasicConfig.ModuleInfo.InChnnNum - 1].MyText = Resources.MixerView_PlayRight;
                }
                else
                {
                    this.checkedButtonIN[(int)BasicConfig.ModuleInfo.InChnnNum - 2].MyText = "IN" + ((int)BasicConfig.ModuleInfo.InChnnNum - 2 + 1);
                    this.checkedButtonIN[(int)BasicConfig.ModuleInfo.InChnnNum - 1].MyText = "IN" + ((int)BasicConfig.ModuleInfo.InChnnNum - 1 + 1);
                }
                
            }

            this.checkedButton_AnalogInput.MyText = Resources.MixerView_AnalogInput;
            this.checkedButton_AnalogOutput.MyText = Resources.MixerView_AnalogOutput;
            this.checkedButton_DanteInput.MyText = Resources.MixerView_DanteInput;
            this.checkedButton_DanteOutput.MyText = Resources.MixerView_DanteOutput;

            // The search includes nested controls, so a matching button inside a child view is
            // found. Only the first match is relabelled.
            if (this.Controls.Find("radioCheckedButton_REC", true).Length > 0)
            {
                (this.Controls.Find("radioCheckedButton_REC", true)[0] as RadioCheckButton).MyText = Resources.MixerView_REC;
            }

            base.ChangeLanguage();
        }

        /// <summary>
        /// 根据通过通道数修改通道源选择页面按钮
        /// </summary>
        private void ChangeLocationIN(int chanNumber)
        {
            // When play is not shown, the last two inputs are dropped from the strip. For example,
            // InChnnNum = 12 leaves IN1 to IN10 visible, and the feature buttons start at slot 10
            // (x=340, the position of IN11).
            if (!SmartConfig.SysConfig.IsShowPlay && BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
            {
                chanNumber -= 2;
            }

            for (int i = 0; i < this.checkedButtonIN.Count; i++)
            {
                // Buttons at index chanNumber and beyond are hidden. Their labels are still reset
                // to INn on the next line.
                this.checkedButtonIN[i].Visible  = i< chanNumber ? true : false;
                this.checkedButtonIN[i].MyText = "IN" + (i + 1);

                // With play shown, the last two visible inputs get play labels. For example,
                // chanNumber = 12 relabels indices 10 and 11.
                if (i == chanNumber - 2 && SmartConfig.SysConfig.IsShowPlay && BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
                {
                    this.checkedButtonIN[i].MyText = Resources.MixerView_PlayLeft;
                }
                if (i == chanNumber - 1 && SmartConfig.SysConfig.IsShowPlay && BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
                {
                    this.checkedButtonIN[i].MyText = Resources.MixerView_PlayRight;
                }
            }

            // Each Get* method works out its own slot from the feature flags, so the four calls do
            // not depend on one another's results.
            this.GetAutoMixerLocation (chanNumber);
            this.GetAFCLocation(chanNumber);
            this.GetANSLocation(chanNumber);
            this.GetAECLocation(chanNumber);
        }

        /// <summary>
        /// The two automixer buttons take slots chanNumber and chanNumber+1. Without an automixer
        /// they stay where they were and are hidden.
        /// </summary>
        private void GetAutoMixerLocation(int chanNumber)
        {
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                this.checkedButton_AutoMixer.Location = this.listLocaitonIN[chanNumber];
                this.checkedButton_GateAutoMixer.Location = this.listLocaitonIN[chanNumber + 1];
            }
            this.checkedButton_AutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
            this.checkedButton_GateAutoMixer.Visible = BasicConfig.ModuleInfo.IsHaveAutoMixer;
        }
        /// <summary>
        /// When an automixer is present, AFC skips the two automixer slots; otherwise it takes the
        /// first free slot. Its visibility follows IsHaveAFC alone.
        /// </summary>
        private void GetAFCLocation(int chanNumber)
        {
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                this.checkedButton_AFC.Location = this.listLocaitonIN[chanNumber + 2];
            }
            else
            {
                this.checkedButton_AFC.Location = this.listLocaitonIN[chanNumber];
            }

            this.checkedButton_AFC.Visible = BasicConfig.ModuleInfo.IsHaveAFC;
        }
        /// <summary>
        /// The slot offset is 2 for an automixer plus 1 for AFC. For example, with an automixer and
        /// no AFC, chanNumber 10 puts ANS at slot 12 (x=408).
        /// </summary>
        private void GetANSLocation(int chanNumber)
        {
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAFC)
            {
                this.checkedButton_ANS.Location = this.listLocaitonIN[chanNumber + 3];
            }
            else if (BasicConfig.ModuleInfo.IsHaveAutoMixer )
            {
                this.checkedButton_ANS.Location = this.listLocaitonIN[chanNumber + 2];
            }
            else if (BasicConfig.ModuleInfo.IsHaveAFC )
            {
                this.checkedButton_ANS.Location = this.listLocaitonIN[chanNumber + 1];
            }
            else
            {
                this.checkedButton_ANS.Location = this.listLocaitonIN[chanNumber ];
            }

            this.checkedButton_ANS.Visible = BasicConfig.ModuleInfo.IsHaveANS;
        }
        /// <summary>
        /// The slot offset works out to 2 × automixer + AFC + ANS, matching each branch below. For
        /// example, with no automixer, AFC and ANS both present, and chanNumber 10, AEC lands at
        /// slot 12 (x=408).
        /// </summary>
        private void GetAECLocation(int chanNumber)
        {
            if (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAFC  && BasicConfig.ModuleInfo.IsHaveANS)
            {
                this.checkedButton_AEC.Location = this.listLocaitonIN[chanNumber + 4];
            }
            else if ((BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveAFC) 
                        || (BasicConfig.ModuleInfo.IsHaveAutoMixer && BasicConfig.ModuleInfo.IsHaveANS))
            {
                this.checkedButton_AEC.Location = this.listLocaitonIN[chanNumber + 3];
            }
            else if (BasicConfig.ModuleInfo.IsHaveAFC && BasicConfig.ModuleInfo.IsHaveANS)
            {
                this.checkedButton_AEC.Location = this.listLocaitonIN[chanNumber + 2];
            }
            else if (BasicConfig.ModuleInfo.IsHaveAutoMixer)
            {
                this.checkedButton_AEC.Location = this.listLocaitonIN[chanNumber + 2];
            }
            else if (BasicConfig.ModuleInfo.IsHaveAFC || BasicConfig.ModuleInfo.IsHaveANS)
            {
                this.checkedButton_AEC.Location = this.listLocaitonIN[chanNumber + 1];
            }
            else
            {
                this.checkedButton_AEC.Location = this.listLocaitonIN[chanNumber];
            }

            this.checkedButton_AEC.Visible = BasicConfig.ModuleInfo.IsHaveAEC;
        }

        /// <summary>
        /// 显示dante的输入业务
        /// </summary>
        private void ChangeDanteLocationIN()
        {
            for (int i = 0; i < this.checkedButtonIN.Count; i++)
            {
                this.checkedButtonIN[i].Visible = i < BasicConfig.MaxInDigitalChannelCount ? true : false;
                this.checkedButtonIN[i].MyText = "IN" + (i + 1);
            }

            this.checkedButton_AutoMixer.Visible = false;
            this.checkedButton_GateAutoMixer.Visible = false;
            this.checkedButton_AFC.Visible = false;
            this.checkedButton_ANS.Visible = false;
            this.checkedButton_AEC.Visible = false;
        }

        /// <summary>
        /// 源更改 事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OutMark_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This skips lookups while the panel is empty, such as between the soft-version
            // teardown and the rebuild.
            if (uFlowLayoutPanel_Digital.Controls.Count > 0)
            {
                int mark = (sender as NotifyValue<int>).Value;
                int OldMark = (sender as NotifyValue<int>).oldValue;

                if (mark > 9)
                {
                    if (OldMark != 0)
                    {
                        if (OldMark > 9)
                        {
                            (uFlowLayoutPanel_Digital.Controls["camv_" + OldMark] as ChanMixerView).IsVisiblePanelDOWN = false;
                        }
                        else
                        {
                            (uFlowLayoutPanel_Digital.Controls["camv_" + OldMark] as ChanMixerView).IsVisiblePanelUP = false;
                        }
                    }
                    (uFlowLayoutPanel_Digital.Controls["camv_" + mark] as ChanMixerView).IsVisiblePanelDOWN = true;
                }
                else if (mark <= 9 && mark > 0)
                {
                    if (OldMark != 0)
                    {
                        if (OldMark > 9)
                        {
                            (uFlowLayoutPanel_Digital.Controls["camv_" + OldMark] as ChanMixerView).IsVisiblePanelDOWN = false;
                        }
                        else
                        {
                            (uFlowLayoutPanel_Digital.Controls["camv_" + OldMark] as ChanMixerView).IsVisiblePanelUP = false;
                        }
                    }
                    
                    (uFlowLayoutPanel_Digital.Controls["camv_" + mark] as ChanMixerView).IsVisiblePanelUP = true;
                }

                // A value of 0 means nothing is selected, so only the previous channel's panel is
                // hidden.
                if (mark == 0)
                {
                    if (OldMark > 9)
                    {
                        (uFlowLayoutPanel_Digital.Controls["camv_" + OldMark] as ChanMixerView).IsVisiblePanelDOWN = false;
                    }
                    else
                    {
                        (uFlowLayoutPanel_Digital.Controls["camv_" + OldMark] as ChanMixerView).IsVisiblePanelUP = false;
                    }
                }
            }
        }

		public override void Init()
		{
			checkedButtonIN = new List<UserControls.CheckedButton>() 
			{
				checkedButton_IN1, checkedButton_IN2, checkedButton_IN3, 
				checkedButton_IN4, checkedButton_IN5, checkedButton_IN6,
                checkedButton_IN7, checkedButton_IN8, checkedButton_IN9,
                checkedButton_IN10, checkedButton_IN11, checkedButton_IN12,
                checkedButton_IN13, checkedButton_IN14, checkedButton_IN15,
                checkedButton_IN16, checkedButton_IN17, checkedButton_IN18,
            };
            // This must run after checkedButtonIN is built and before ChangeLocationIN, which
            // indexes the slot list.
            OraigeLocationIN();

			//Init Mixer Info
			for (int i = 0; i < BasicConfig.MaxOutDigitalChannelCount; i++)
			{
			    ChanMixerView v;

                // Views come from ViewCollection by key and may keep state from an earlier Init,
                // so both highlight panels are reset below.
                v = ViewCollection.GetView<ChanMixerView>("ChanMixerView" + i);
                if (v.IsVisiblePanelDOWN)
                {
                    v.IsVisiblePanelDOWN = false;
                }
                v.IsVisiblePanelUP = false;

                // This name is the key OutMark_PropertyChanged uses to find the view.
                v.Name = "camv_" + (i + 1);
                v.ContainType = ContainerType.Detail;
                // The binding writes this 1-based value into OutMark when this button is chosen.
                // Tag holds the 0-based index.
                v.radioCheckedButton_ChanName.DesiredValue = i + 1;
                v.radioCheckedButton_ChanName.Tag = i;

                ChanMixerViewList.Add(v);
                rcbList.Add(v.radioCheckedButton_ChanName);
			}
            // This sets isAnologOrDante, view visibility and view data before the views are added
            // to the panel.
            checkedButton_AnalogOutput_Click(null, null);

            this.uFlowLayoutPanel_Digital.Controls.AddRange(ChanMixerViewList.ToArray());
            this.uFlowLayoutPanel_Digital.UpdatePanelStatus();

            NotifyChecked.Value = false;

            base.Init();

            // On Dante modules the currently checked input mode is kept. Other modules always use
            // analog input; the designer starts AnalogInput as checked.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                if (checkedButton_AnalogInput.Checked)
                {
                    this.checkedButton_AnalogInput_Click(null, null);
                }
                else
                {
                    this.checkedButton_DanteInput_Click(null, null);
                }
            }
            else
            {
                this.checkedButton_AnalogInput_Click(null, null);
            }
            

            // The four Analog/Dante mode buttons are shown only on Dante modules.
            this.SetCheckedButtonVisible(BasicConfig.ModuleInfo.IsDante);
            // 绑定
            NotifyValueBinding.BindingRadio(OutMark, 0, rcbList.ToArray());
            OutMark.PropertyChanged += new PropertyChangedEventHandler(OutMark_PropertyChanged);

            this.OperateByRight();

            SetContextMenuStrip();
        }

        /// <summary>
        /// Unchecks every channel-name button and sets IsDigitalOrDante on each view. Callers pass
        /// true when analog input is checked. SetParam later uses the flag to choose the command
        /// variant.
        /// </summary>
        private void SetDanteOrDigital(bool isDanteOrDigital)
        {
            foreach (ChanMixerView item in ChanMixerViewList)
            {
                item.radioCheckedButton_ChanName.Checked = false;
                item.IsDigitalOrDante = isDanteOrDigital;
            }
        }

        private void SetCheckedButtonVisible(bool isVisible)
        {
            this.checkedButton_AnalogInput.Visible = isVisible;
            this.checkedButton_DanteInput.Visible = isVisible;
            this.checkedButton_AnalogOutput.Visible = isVisible;
            this.checkedButton_DanteOutput.Visible = isVisible;
        }

        /// <summary>
        /// This list is shared by all instances and by the static menu actions. Its index equals
        /// the channel index given to the views in Init.
        /// </summary>
        static List<ChanMixerView> ChanMixerViewList = new List<ChanMixerView>();

        /// <summary>
        /// Acts only when SelectControl is a CheckedButton, meaning a right-clicked strip button.
        /// In analog output mode only the first OutChnnNum channels are affected; in Dante output
        /// mode, all of them.
        /// </summary>
        public static void SelectAll()
        {
            if (SelectControl is CheckedButton)
            {
                for (int i = 0; i < ChanMixerViewList.Count; i++)
                {
                    if (isAnologOrDante)
                    {
                        if (i < BasicConfig.ModuleInfo.OutChnnNum)
                        {
                            SetParam(i, ContentMenuHandle.emSelectAll, ContentMenuHandle.emDSelectAll);
                        }
                    }
                    else
                    {
                        SetParam(i, ContentMenuHandle.emSelectAll, ContentMenuHandle.emDSelectAll);
                    }

                }
            }
            else if (SelectControl is ChanMixerView)
            {
                (SelectControl as ChanMixerView).ContentMenu_Click(ContentMenuHandle.emSelectAll, byte.MaxValue);
            }
            else if (SelectControl is ChanMixerView)
            {
                (SelectControl as ChanMixerView).ContentMenu_Click(ContentMenuHandle.emDSelectAll, byte.MaxValue);
            }
            
        }

        /// <summary>
        /// Follows the same channel range rules as SelectAll but sends the clear commands.
        /// </summary>
        public static void ClearAll()
        {
            if (SelectControl is CheckedButton)
            {
                for (int i = 0; i < ChanMixerViewList.Count; i++)
                {
                    if (isAnologOrDante)
                    {
                        if (i < BasicConfig.ModuleInfo.OutChnnNum)
                        {
                            SetParam(i, ContentMenuHandle.emClear, ContentMenuHandle.emDClear);
                        }
                    }
                    else
                    {
                        SetParam(i, ContentMenuHandle.emClear, ContentMenuHandle.emDClear);
                    }
                }
            }
            else if (SelectControl is ChanMixerView)
            {
                (SelectControl as ChanMixerView).ContentMenu_Click(ContentMenuHandle.emClear, byte.MaxValue);
            }
            else if (SelectControl is ChanMixerView)
            {
                (SelectControl as ChanMixerView).ContentMenu_Click(ContentMenuHandle.emDClear, byte.MaxValue);
            }
        }

        /// <summary>
        /// Follows the same channel range rules as SelectAll but sends the invert commands.
        /// </summary>
        public static void Invert()
        {
            if (SelectControl is CheckedButton)
            {
                for (int i = 0; i < ChanMixerViewList.Count; i++)
                {
                    if (isAnologOrDante)
                    {
                        if (i < BasicConfig.ModuleInfo.OutChnnNum)
                        {
                            SetParam(i, ContentMenuHandle.emInvert, ContentMenuHandle.emDInvert);
                        }
                    }
                    else
                    {
                        SetParam(i, ContentMenuHandle.emInvert, ContentMenuHandle.emDInvert);
                    }
                }
            }
            else if (SelectControl is ChanMixerView)
            {
                (SelectControl as ChanMixerView).ContentMenu_Click(ContentMenuHandle.emInvert, byte.MaxValue);
            }
            else if (SelectControl is ChanMixerView)
            {
                (SelectControl as ChanMixerView).ContentMenu_Click(ContentMenuHandle.emDInvert, byte.MaxValue);
            }
        }

        /// <summary>
        /// The column comes from the button's Tag minus 1. Tags "1" to "18" are inputs, and "19" to
        /// "23" are SAM, GAM, AFC, ANS and AEC. For example, right-clicking AFC (Tag "21") targets
        /// column 20.
        /// </summary>
        private static void SetParam(int i, ContentMenuHandle select, ContentMenuHandle dselect)
        {
            if (ChanMixerViewList[i].IsDigitalOrDante)
            {
                ChanMixerViewList[i].ContentMenu_Click(select, Convert.ToInt32((SelectControl as CheckedButton).Tag) - 1);
            }
            else
            {
                ChanMixerViewList[i].ContentMenu_Click(dselect, Convert.ToInt32((SelectControl as CheckedButton).Tag) - 1);
            }
        }

        /// <summary>
        /// While connected, controls are enabled only for user types at or below USER_DESIGNER.
        /// Offline, everything is enabled. Rerunning the output click also reloads view data and
        /// unchecks the channel-name buttons.
        /// </summary>
        public override void OperateByRight()
        {
            Enabled = true;
            if (DevManager.ConnState)// 连接上设备
            {
                // 状态设置
                foreach (Control item in this.Controls)
                {
                    EnableCtrl(item, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
                }
            }
            else//未连接上设备
            {
                foreach (Control item in this.Controls)
                {
                    EnableCtrl(item, true);
                }
            }

            // 为了保证界面的选中显示正确，再次调用Analog或者Dante的方法
            if (isAnologOrDante)
            {
                checkedButton_AnalogOutput_Click(null, null);
            }
            else
            {
                checkedButton_DanteOutput_Click(null, null);
            }
        }

        /// <summary>
        /// Walks the control tree recursively. Only mixer gain controls, radio check buttons and
        /// CheckedButtons take the requested state. uPanel1 is set first but always ends up enabled
        /// through the else branch, so its children can still be restricted one by one.
        /// </summary>
        public void EnableCtrl(Control ctrl, bool enable)
        {
            if (ctrl is UPanel && ctrl.Name == "uPanel1")
            {
                ctrl.Enabled = enable;
            }

            if (ctrl.Controls.Count > 0)
            {
                foreach (Control item in ctrl.Controls)
                {
                    EnableCtrl(item, enable);
                }
            }

            if (ctrl is Smart.WinUI.UserControls.Component.AllMixerGainControl || ctrl is RadioCheckButton || ctrl is CheckedButton)
            {
                ctrl.Enabled = enable;
                SetCheckdButtonEnable(ctrl);

            }
            else
            {
                if (ctrl.Name == "uPanel1")
                {
                    ctrl.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The four mode buttons are forced back to enabled, so switching between Analog and Dante
        /// stays possible for restricted users.
        /// </summary>
        private void SetCheckdButtonEnable(Control ctrl)
        {
            if (ctrl is CheckedButton)
            {
                if ((ctrl as CheckedButton).Name == "checkedButton_AnalogOutput" || (ctrl as CheckedButton).Name == "checkedButton_DanteOutput" ||
                    (ctrl as CheckedButton).Name == "checkedButton_AnalogInput" || (ctrl as CheckedButton).Name == "checkedButton_DanteInput")
                {
                    ctrl.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Analog view i shows view data i. This assumes OutChnnNum is not larger than
        /// ChanMixerViewList.Count.
        /// </summary>
        private void UpdateSimulationData()
        {
             for (int i = 0; i < BasicConfig.ModuleInfo.OutChnnNum; i++)
            {
                ChanMixerViewList[i].AllMixerData = ViewDataService.GetViewData<AllMixerViewData>(i);
            }
        }

        /// <summary>
        /// Dante data starts after the analog entries. The offset is MaxOutChannelNumCount for
        /// modules with more outputs than MaxOutChannelCount, and MaxOutChannelCount otherwise. For
        /// example, if MaxOutChannelCount were 8, Dante view 0 would read entry 8.
        /// </summary>
        private void UpdateDanteData()
        {
            for (int i = 0; i < BasicConfig.MaxOutDigitalChannelCount; i++)
            {
                if (BasicConfig.ModuleInfo.OutChnnNum > BasicConfig.MaxOutChannelCount)
                {
                    ChanMixerViewList[i].AllMixerData = ViewDataService.GetViewData<AllMixerViewData>(i + BasicConfig.MaxOutChannelNumCount);
                }
                else
                {
                    ChanMixerViewList[i].AllMixerData = ViewDataService.GetViewData<AllMixerViewData>(i + BasicConfig.MaxOutChannelCount);
                }
            }
        }

        /// <summary>
        /// True means analog output mode and false means Dante output mode. It is static, so it is
        /// shared across instances and read by the static menu actions.
        /// </summary>
        private static bool isAnologOrDante = false;

        #region 输入与输出通道改变
        private void checkedButton_AnalogInput_Click(object sender, EventArgs e)
        {
            this.checkedButton_DanteInput.Enabled = true;
            this.checkedButton_DanteInput.Checked = false;
            this.checkedButton_AnalogInput.Checked = true;

            // ChangeLocationIN below resets these three to their module feature flags.
            this.checkedButton_AFC.Visible = true;
            this.checkedButton_ANS.Visible = true;
            this.checkedButton_AEC.Visible = true;

            SetDanteOrDigital(true);
            this.ChangeLocationIN((int)BasicConfig.ModuleInfo.InChnnNum);
        }
        private void checkedButton_DanteInput_Click(object sender, EventArgs e)
        {
            this.checkedButton_AnalogInput.Enabled = true;
            this.checkedButton_AnalogInput.Checked = false;
            this.checkedButton_DanteInput.Checked = true;

            this.checkedButton_AFC.Visible = false;
            this.checkedButton_ANS.Visible = false;
            this.checkedButton_AEC.Visible = false;

            SetDanteOrDigital(false);
            this.ChangeDanteLocationIN();
        }
        /// <summary>
        /// Shows the first OutChnnNum channel views. When recording is not shown and OutChnnNum is
        /// at most MaxOutChannelCount, the last of them is hidden too. For example, OutChnnNum 9
        /// leaves views 0 to 7 visible.
        /// </summary>
        private void checkedButton_AnalogOutput_Click(object sender, EventArgs e)
        {
            isAnologOrDante = true;

            this.checkedButton_DanteOutput.Enabled = true;
            this.checkedButton_DanteOutput.Checked = false;
            this.checkedButton_AnalogOutput.Checked = true;

            for (int i = 0; i < ChanMixerViewList.Count; i++)
            {
                if (i < BasicConfig.ModuleInfo.OutChnnNum)
                {
                    ChanMixerViewList[i].Visible = true;
                    if (!SmartConfig.SysConfig.IsShowRecord)
                    {
                        if (i == BasicConfig.ModuleInfo.OutChnnNum - 1 && BasicConfig.ModuleInfo.OutChnnNum <= BasicConfig.MaxOutChannelCount)
                        {
                            ChanMixerViewList[i].Visible = false;
                        }
                    }
                }
                else
                {
                    ChanMixerViewList[i].Visible = false;
                }
            }

            // The input mode is reapplied because switching output mode should keep the current
            // input choice.
            SetDanteOrDigital(this.checkedButton_AnalogInput.Checked);
            this.UpdateSimulationData();
        }
        /// <summary>
        /// Shows the first MaxOutDigitalChannelCount views and loads Dante data for them.
        /// </summary>
        private void checkedButton_DanteOutput_Click(object sender, EventArgs e)
        {
            isAnologOrDante = false;

            this.checkedButton_AnalogOutput.Enabled = true;
            this.checkedButton_AnalogOutput.Checked = false;
            this.checkedButton_DanteOutput.Checked = true;

            for (int i = 0; i < ChanMixerViewList.Count; i++)
            {
                if (i < BasicConfig.MaxOutDigitalChannelCount)
                {
                    ChanMixerViewList[i].Visible = true;
                }
                else
                {
                    ChanMixerViewList[i].Visible = false;
                }
            }

            SetDanteOrDigital(this.checkedButton_AnalogInput.Checked);
            this.UpdateDanteData();
        }
        #endregion

        #region Paste
        /// <summary>
        /// Every strip button gets the menu ContextMenuService returns for this view.
        /// </summary>
        private void SetContextMenuStrip()
        {
            foreach (CheckedButton item in checkedButtonIN)
            {
                item.ContextMenuStrip = ContextMenuService.GetContextMenu(this);
            }

            this.checkedButton_AutoMixer.ContextMenuStrip = ContextMenuService.GetContextMenu(this);
            this.checkedButton_GateAutoMixer.ContextMenuStrip = ContextMenuService.GetContextMenu(this);
            this.checkedButton_AFC.ContextMenuStrip = ContextMenuService.GetContextMenu(this);
            this.checkedButton_ANS.ContextMenuStrip = ContextMenuService.GetContextMenu(this);
            this.checkedButton_AEC.ContextMenuStrip = ContextMenuService.GetContextMenu(this);
        }

        /// <summary>
        /// The last strip button right-clicked in any instance. The static menu actions read its
        /// type and Tag.
        /// </summary>
        private static Control SelectControl { get; set; }

        /// <summary>
        /// Recording the sender on right-click lets SelectAll, ClearAll and Invert target that
        /// button's column.
        /// </summary>
        private void checkedButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                SelectControl = (sender as CheckedButton);

                (sender as CheckedButton).ContextMenuStrip = ContextMenuService.GetContextMenu(this);
            }
        }
        #endregion

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private CheckedButton checkedButton_AnalogInput;
        private CheckedButton checkedButton_DanteInput;
        private System.Windows.Forms.Panel panel1;
        private CheckedButton checkedButton_IN15;
        private CheckedButton checkedButton_IN14;
        private CheckedButton checkedButton_IN13;
        private CheckedButton checkedButton_IN12;
        private CheckedButton checkedButton_IN11;
        private CheckedButton checkedButton_IN10;
        private CheckedButton checkedButton_IN9;
        private CheckedButton checkedButton_IN8;
        private CheckedButton checkedButton_IN7;
        private CheckedButton checkedButton_IN6;
        private CheckedButton checkedButton_IN5;
        private CheckedButton checkedButton_IN4;
        private CheckedButton checkedButton_IN3;
        private CheckedButton checkedButton_IN2;
        private CheckedButton checkedButton_IN1;
        private CheckedButton checkedButton_AEC;
        private CheckedButton checkedButton_AFC;
        private CheckedButton checkedButton_AutoMixer;
        private CheckedButton checkedButton_IN18;
        private CheckedButton checkedButton_IN17;
        private CheckedButton checkedButton_IN16;
        private CheckedButton checkedButton_GateAutoMixer;
        private CheckedButton checkedButton_AnalogOutput;
        private CheckedButton checkedButton_DanteOutput;
        private UPanel uPanel1;
        private UFlowLayoutPanel uFlowLayoutPanel_Digital;
        private CheckedButton checkedButton_ANS;

        /// <summary>
        /// Only designer components are disposed here. Channel views stay in ViewCollection and the
        /// static list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the strip as 35-pixel buttons every 34 pixels and sets the Tag strings SetParam
        /// relies on. The feature buttons' designer positions match the five extra slots in
        /// listLocaitonIN. Both input-mode buttons start hidden until SetCheckedButtonVisible runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatrixMixerView));
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkedButton_ANS = new CheckedButton();
            this.checkedButton_GateAutoMixer = new CheckedButton();
            this.checkedButton_AEC = new CheckedButton();
            this.checkedButton_AFC = new CheckedButton();
            this.checkedButton_AutoMixer = new CheckedButton();
            this.checkedButton_IN18 = new CheckedButton();
            this.checkedButton_IN17 = new CheckedButton();
            this.checkedButton_IN16 = new CheckedButton();
            this.checkedButton_IN15 = new CheckedButton();
            this.checkedButton_IN14 = new CheckedButton();
            this.checkedButton_IN13 = new CheckedButton();
            this.checkedButton_IN12 = new CheckedButton();
            this.checkedButton_IN11 = new CheckedButton();
            this.checkedButton_IN10 = new CheckedButton();
            this.checkedButton_IN9 = new CheckedButton();
            this.checkedButton_IN8 = new CheckedButton();
            this.checkedButton_IN7 = new CheckedButton();
            this.checkedButton_IN6 = new CheckedButton();
            this.checkedButton_IN5 = new CheckedButton();
            this.checkedButton_IN4 = new CheckedButton();
            this.checkedButton_IN3 = new CheckedButton();
            this.checkedButton_IN2 = new CheckedButton();
            this.checkedButton_IN1 = new CheckedButton();
            this.checkedButton_DanteInput = new CheckedButton();
            this.checkedButton_AnalogInput = new CheckedButton();
            this.checkedButton_AnalogOutput = new CheckedButton();
            this.checkedButton_DanteOutput = new CheckedButton();
            this.uPanel1 = new UPanel();
            this.uFlowLayoutPanel_Digital = new UFlowLayoutPanel();
            this.panel1.SuspendLayout();
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.Controls.Add(this.checkedButton_ANS);
            this.panel1.Controls.Add(this.checkedButton_GateAutoMixer);
            this.panel1.Controls.Add(this.checkedButton_AEC);
            this.panel1.Controls.Add(this.checkedButton_AFC);
            this.panel1.Controls.Add(this.checkedButton_AutoMixer);
            this.panel1.Controls.Add(this.checkedButton_IN18);
            this.panel1.Controls.Add(this.checkedButton_IN17);
            this.panel1.Controls.Add(this.checkedButton_IN16);
            this.panel1.Controls.Add(this.checkedButton_IN15);
            this.panel1.Controls.Add(this.checkedButton_IN14);
            this.panel1.Controls.Add(this.checkedButton_IN13);
            this.panel1.Controls.Add(this.checkedButton_IN12);
            this.panel1.Controls.Add(this.checkedButton_IN11);
            this.panel1.Controls.Add(this.checkedButton_IN10);
            this.panel1.Controls.Add(this.checkedButton_IN9);
            this.panel1.Controls.Add(this.checkedButton_IN8);
            this.panel1.Controls.Add(this.checkedButton_IN7);
            this.panel1.Controls.Add(this.checkedButton_IN6);
            this.panel1.Controls.Add(this.checkedButton_IN5);
            this.panel1.Controls.Add(this.checkedButton_IN4);
            this.panel1.Controls.Add(this.checkedButton_IN3);
            this.panel1.Controls.Add(this.checkedButton_IN2);
            this.panel1.Controls.Add(this.checkedButton_IN1);
            this.panel1.Location = new Point(110, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(788, 20);
            this.panel1.TabIndex = 56;
            // 
            // checkedButton_ANS
            // 
            this.checkedButton_ANS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_ANS.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_ANS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_ANS.Checked = false;
            this.checkedButton_ANS.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_ANS.CheckText = null;
            this.checkedButton_ANS.ControlID = 0;
            this.checkedButton_ANS.FocusBorderColor = Color.Black;
            this.checkedButton_ANS.Font = new Font("微软雅黑", 8F);
            this.checkedButton_ANS.ForeColor = Color.White;
            this.checkedButton_ANS.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_ANS.IsAutoSpiltStretchGB = true;
            this.checkedButton_ANS.IsExternalPaint = false;
            this.checkedButton_ANS.IsSetp = false;
            this.checkedButton_ANS.LinkControlID = 0;
            this.checkedButton_ANS.Location = new Point(714, 0);
            this.checkedButton_ANS.MyText = "ANS";
            this.checkedButton_ANS.Name = "checkedButton_ANS";
            this.checkedButton_ANS.Size = new Size(35, 20);
            this.checkedButton_ANS.TabIndex = 60;
            this.checkedButton_ANS.Tag = "22";
            this.checkedButton_ANS.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_ANS.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_ANS.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_ANS.UnCheckText = null;
            this.checkedButton_ANS.UnEnablePic = null;
            this.checkedButton_ANS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_GateAutoMixer
            // 
            this.checkedButton_GateAutoMixer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_GateAutoMixer.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_GateAutoMixer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_GateAutoMixer.Checked = false;
            this.checkedButton_GateAutoMixer.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_GateAutoMixer.CheckText = null;
            this.checkedButton_GateAutoMixer.ControlID = 0;
            this.checkedButton_GateAutoMixer.FocusBorderColor = Color.Black;
            this.checkedButton_GateAutoMixer.Font = new Font("微软雅黑", 8F);
            this.checkedButton_GateAutoMixer.ForeColor = Color.White;
            this.checkedButton_GateAutoMixer.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_GateAutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_GateAutoMixer.IsExternalPaint = false;
            this.checkedButton_GateAutoMixer.IsSetp = false;
            this.checkedButton_GateAutoMixer.LinkControlID = 0;
            this.checkedButton_GateAutoMixer.Location = new Point(646, 0);
            this.checkedButton_GateAutoMixer.MyText = "GAM";
            this.checkedButton_GateAutoMixer.Name = "checkedButton_GateAutoMixer";
            this.checkedButton_GateAutoMixer.Size = new Size(35, 20);
            this.checkedButton_GateAutoMixer.TabIndex = 59;
            this.checkedButton_GateAutoMixer.Tag = "20";
            this.checkedButton_GateAutoMixer.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_GateAutoMixer.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_GateAutoMixer.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_GateAutoMixer.UnCheckText = null;
            this.checkedButton_GateAutoMixer.UnEnablePic = null;
            this.checkedButton_GateAutoMixer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_AEC
            // 
            this.checkedButton_AEC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_AEC.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_AEC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_AEC.Checked = false;
            this.checkedButton_AEC.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_AEC.CheckText = null;
            this.checkedButton_AEC.ControlID = 0;
            this.checkedButton_AEC.FocusBorderColor = Color.Black;
            this.checkedButton_AEC.Font = new Font("微软雅黑", 8F);
            this.checkedButton_AEC.ForeColor = Color.White;
            this.checkedButton_AEC.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_AEC.IsAutoSpiltStretchGB = true;
            this.checkedButton_AEC.IsExternalPaint = false;
            this.checkedButton_AEC.IsSetp = false;
            this.checkedButton_AEC.LinkControlID = 0;
            this.checkedButton_AEC.Location = new Point(748, 0);
            this.checkedButton_AEC.MyText = "AEC";
            this.checkedButton_AEC.Name = "checkedButton_AEC";
            this.checkedButton_AEC.Size = new Size(35, 20);
            this.checkedButton_AEC.TabIndex = 58;
            this.checkedButton_AEC.Tag = "23";
            this.checkedButton_AEC.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_AEC.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_AEC.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_AEC.UnCheckText = null;
            this.checkedButton_AEC.UnEnablePic = null;
            this.checkedButton_AEC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_AFC
            // 
            this.checkedButton_AFC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_AFC.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_AFC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_AFC.Checked = false;
            this.checkedButton_AFC.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_AFC.CheckText = null;
            this.checkedButton_AFC.ControlID = 0;
            this.checkedButton_AFC.FocusBorderColor = Color.Black;
            this.checkedButton_AFC.Font = new Font("微软雅黑", 8F);
            this.checkedButton_AFC.ForeColor = Color.White;
            this.checkedButton_AFC.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_AFC.IsAutoSpiltStretchGB = true;
            this.checkedButton_AFC.IsExternalPaint = false;
            this.checkedButton_AFC.IsSetp = false;
            this.checkedButton_AFC.LinkControlID = 0;
            this.checkedButton_AFC.Location = new Point(680, 0);
            this.checkedButton_AFC.MyText = "AFC";
            this.checkedButton_AFC.Name = "checkedButton_AFC";
            this.checkedButton_AFC.Size = new Size(35, 20);
            this.checkedButton_AFC.TabIndex = 57;
            this.checkedButton_AFC.Tag = "21";
            this.checkedButton_AFC.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_AFC.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_AFC.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_AFC.UnCheckText = null;
            this.checkedButton_AFC.UnEnablePic = null;
            this.checkedButton_AFC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_AutoMixer
            // 
            this.checkedButton_AutoMixer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_AutoMixer.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_AutoMixer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_AutoMixer.Checked = false;
            this.checkedButton_AutoMixer.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_AutoMixer.CheckText = null;
            this.checkedButton_AutoMixer.ControlID = 0;
            this.checkedButton_AutoMixer.FocusBorderColor = Color.Black;
            this.checkedButton_AutoMixer.Font = new Font("微软雅黑", 8F);
            this.checkedButton_AutoMixer.ForeColor = Color.White;
            this.checkedButton_AutoMixer.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_AutoMixer.IsAutoSpiltStretchGB = true;
            this.checkedButton_AutoMixer.IsExternalPaint = false;
            this.checkedButton_AutoMixer.IsSetp = false;
            this.checkedButton_AutoMixer.LinkControlID = 0;
            this.checkedButton_AutoMixer.Location = new Point(612, 0);
            this.checkedButton_AutoMixer.MyText = "SAM";
            this.checkedButton_AutoMixer.Name = "checkedButton_AutoMixer";
            this.checkedButton_AutoMixer.Size = new Size(35, 20);
            this.checkedButton_AutoMixer.TabIndex = 56;
            this.checkedButton_AutoMixer.Tag = "19";
            this.checkedButton_AutoMixer.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMixer.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_AutoMixer.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_AutoMixer.UnCheckText = null;
            this.checkedButton_AutoMixer.UnEnablePic = null;
            this.checkedButton_AutoMixer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN18
            // 
            this.checkedButton_IN18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN18.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN18.Checked = false;
            this.checkedButton_IN18.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN18.CheckText = null;
            this.checkedButton_IN18.ControlID = 0;
            this.checkedButton_IN18.FocusBorderColor = Color.Black;
            this.checkedButton_IN18.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN18.ForeColor = Color.White;
            this.checkedButton_IN18.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN18.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN18.IsExternalPaint = false;
            this.checkedButton_IN18.IsSetp = false;
            this.checkedButton_IN18.LinkControlID = 0;
            this.checkedButton_IN18.Location = new Point(578, 0);
            this.checkedButton_IN18.MyText = "IN18";
            this.checkedButton_IN18.Name = "checkedButton_IN18";
            this.checkedButton_IN18.Size = new Size(35, 20);
            this.checkedButton_IN18.TabIndex = 55;
            this.checkedButton_IN18.Tag = "18";
            this.checkedButton_IN18.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN18.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN18.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN18.UnCheckText = null;
            this.checkedButton_IN18.UnEnablePic = null;
            this.checkedButton_IN18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN17
            // 
            this.checkedButton_IN17.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN17.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN17.Checked = false;
            this.checkedButton_IN17.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN17.CheckText = null;
            this.checkedButton_IN17.ControlID = 0;
            this.checkedButton_IN17.FocusBorderColor = Color.Black;
            this.checkedButton_IN17.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN17.ForeColor = Color.White;
            this.checkedButton_IN17.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN17.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN17.IsExternalPaint = false;
            this.checkedButton_IN17.IsSetp = false;
            this.checkedButton_IN17.LinkControlID = 0;
            this.checkedButton_IN17.Location = new Point(544, 0);
            this.checkedButton_IN17.MyText = "IN17";
            this.checkedButton_IN17.Name = "checkedButton_IN17";
            this.checkedButton_IN17.Size = new Size(35, 20);
            this.checkedButton_IN17.TabIndex = 54;
            this.checkedButton_IN17.Tag = "17";
            this.checkedButton_IN17.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN17.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN17.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN17.UnCheckText = null;
            this.checkedButton_IN17.UnEnablePic = null;
            this.checkedButton_IN17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN16
            // 
            this.checkedButton_IN16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN16.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN16.Checked = false;
            this.checkedButton_IN16.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN16.CheckText = null;
            this.checkedButton_IN16.ControlID = 0;
            this.checkedButton_IN16.FocusBorderColor = Color.Black;
            this.checkedButton_IN16.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN16.ForeColor = Color.White;
            this.checkedButton_IN16.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN16.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN16.IsExternalPaint = false;
            this.checkedButton_IN16.IsSetp = false;
            this.checkedButton_IN16.LinkControlID = 0;
            this.checkedButton_IN16.Location = new Point(510, 0);
            this.checkedButton_IN16.MyText = "IN16";
            this.checkedButton_IN16.Name = "checkedButton_IN16";
            this.checkedButton_IN16.Size = new Size(35, 20);
            this.checkedButton_IN16.TabIndex = 53;
            this.checkedButton_IN16.Tag = "16";
            this.checkedButton_IN16.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN16.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN16.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN16.UnCheckText = null;
            this.checkedButton_IN16.UnEnablePic = null;
            this.checkedButton_IN16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN15
            // 
            this.checkedButton_IN15.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN15.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN15.Checked = false;
            this.checkedButton_IN15.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN15.CheckText = null;
            this.checkedButton_IN15.ControlID = 0;
            this.checkedButton_IN15.FocusBorderColor = Color.Black;
            this.checkedButton_IN15.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN15.ForeColor = Color.White;
            this.checkedButton_IN15.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN15.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN15.IsExternalPaint = false;
            this.checkedButton_IN15.IsSetp = false;
            this.checkedButton_IN15.LinkControlID = 0;
            this.checkedButton_IN15.Location = new Point(476, 0);
            this.checkedButton_IN15.MyText = "IN15";
            this.checkedButton_IN15.Name = "checkedButton_IN15";
            this.checkedButton_IN15.Size = new Size(35, 20);
            this.checkedButton_IN15.TabIndex = 52;
            this.checkedButton_IN15.Tag = "15";
            this.checkedButton_IN15.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN15.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN15.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN15.UnCheckText = null;
            this.checkedButton_IN15.UnEnablePic = null;
            this.checkedButton_IN15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN14
            // 
            this.checkedButton_IN14.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN14.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN14.Checked = false;
            this.checkedButton_IN14.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN14.CheckText = null;
            this.checkedButton_IN14.ControlID = 0;
            this.checkedButton_IN14.FocusBorderColor = Color.Black;
            this.checkedButton_IN14.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN14.ForeColor = Color.White;
            this.checkedButton_IN14.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN14.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN14.IsExternalPaint = false;
            this.checkedButton_IN14.IsSetp = false;
            this.checkedButton_IN14.LinkControlID = 0;
            this.checkedButton_IN14.Location = new Point(442, 0);
            this.checkedButton_IN14.MyText = "IN14";
            this.checkedButton_IN14.Name = "checkedButton_IN14";
            this.checkedButton_IN14.Size = new Size(35, 20);
            this.checkedButton_IN14.TabIndex = 51;
            this.checkedButton_IN14.Tag = "14";
            this.checkedButton_IN14.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN14.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN14.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN14.UnCheckText = null;
            this.checkedButton_IN14.UnEnablePic = null;
            this.checkedButton_IN14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN13
            // 
            this.checkedButton_IN13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN13.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN13.Checked = false;
            this.checkedButton_IN13.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN13.CheckText = null;
            this.checkedButton_IN13.ControlID = 0;
            this.checkedButton_IN13.FocusBorderColor = Color.Black;
            this.checkedButton_IN13.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN13.ForeColor = Color.White;
            this.checkedButton_IN13.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN13.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN13.IsExternalPaint = false;
            this.checkedButton_IN13.IsSetp = false;
            this.checkedButton_IN13.LinkControlID = 0;
            this.checkedButton_IN13.Location = new Point(408, 0);
            this.checkedButton_IN13.MyText = "IN13";
            this.checkedButton_IN13.Name = "checkedButton_IN13";
            this.checkedButton_IN13.Size = new Size(35, 20);
            this.checkedButton_IN13.TabIndex = 50;
            this.checkedButton_IN13.Tag = "13";
            this.checkedButton_IN13.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN13.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN13.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN13.UnCheckText = null;
            this.checkedButton_IN13.UnEnablePic = null;
            this.checkedButton_IN13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN12
            // 
            this.checkedButton_IN12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN12.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN12.Checked = false;
            this.checkedButton_IN12.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN12.CheckText = null;
            this.checkedButton_IN12.ControlID = 0;
            this.checkedButton_IN12.FocusBorderColor = Color.Black;
            this.checkedButton_IN12.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN12.ForeColor = Color.White;
            this.checkedButton_IN12.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN12.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN12.IsExternalPaint = false;
            this.checkedButton_IN12.IsSetp = false;
            this.checkedButton_IN12.LinkControlID = 0;
            this.checkedButton_IN12.Location = new Point(374, 0);
            this.checkedButton_IN12.MyText = "IN12";
            this.checkedButton_IN12.Name = "checkedButton_IN12";
            this.checkedButton_IN12.Size = new Size(35, 20);
            this.checkedButton_IN12.TabIndex = 49;
            this.checkedButton_IN12.Tag = "12";
            this.checkedButton_IN12.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN12.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN12.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN12.UnCheckText = null;
            this.checkedButton_IN12.UnEnablePic = null;
            this.checkedButton_IN12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN11
            // 
            this.checkedButton_IN11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN11.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN11.Checked = false;
            this.checkedButton_IN11.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN11.CheckText = null;
            this.checkedButton_IN11.ControlID = 0;
            this.checkedButton_IN11.FocusBorderColor = Color.Black;
            this.checkedButton_IN11.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN11.ForeColor = Color.White;
            this.checkedButton_IN11.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN11.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN11.IsExternalPaint = false;
            this.checkedButton_IN11.IsSetp = false;
            this.checkedButton_IN11.LinkControlID = 0;
            this.checkedButton_IN11.Location = new Point(340, 0);
            this.checkedButton_IN11.MyText = "IN11";
            this.checkedButton_IN11.Name = "checkedButton_IN11";
            this.checkedButton_IN11.Size = new Size(35, 20);
            this.checkedButton_IN11.TabIndex = 48;
            this.checkedButton_IN11.Tag = "11";
            this.checkedButton_IN11.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN11.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN11.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN11.UnCheckText = null;
            this.checkedButton_IN11.UnEnablePic = null;
            this.checkedButton_IN11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN10
            // 
            this.checkedButton_IN10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN10.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN10.Checked = false;
            this.checkedButton_IN10.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN10.CheckText = null;
            this.checkedButton_IN10.ControlID = 0;
            this.checkedButton_IN10.FocusBorderColor = Color.Black;
            this.checkedButton_IN10.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN10.ForeColor = Color.White;
            this.checkedButton_IN10.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN10.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN10.IsExternalPaint = false;
            this.checkedButton_IN10.IsSetp = false;
            this.checkedButton_IN10.LinkControlID = 0;
            this.checkedButton_IN10.Location = new Point(306, 0);
            this.checkedButton_IN10.MyText = "IN10";
            this.checkedButton_IN10.Name = "checkedButton_IN10";
            this.checkedButton_IN10.Size = new Size(35, 20);
            this.checkedButton_IN10.TabIndex = 47;
            this.checkedButton_IN10.Tag = "10";
            this.checkedButton_IN10.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN10.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN10.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN10.UnCheckText = null;
            this.checkedButton_IN10.UnEnablePic = null;
            this.checkedButton_IN10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN9
            // 
            this.checkedButton_IN9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN9.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN9.Checked = false;
            this.checkedButton_IN9.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN9.CheckText = null;
            this.checkedButton_IN9.ControlID = 0;
            this.checkedButton_IN9.FocusBorderColor = Color.Black;
            this.checkedButton_IN9.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN9.ForeColor = Color.White;
            this.checkedButton_IN9.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN9.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN9.IsExternalPaint = false;
            this.checkedButton_IN9.IsSetp = false;
            this.checkedButton_IN9.LinkControlID = 0;
            this.checkedButton_IN9.Location = new Point(272, 0);
            this.checkedButton_IN9.MyText = "IN9";
            this.checkedButton_IN9.Name = "checkedButton_IN9";
            this.checkedButton_IN9.Size = new Size(35, 20);
            this.checkedButton_IN9.TabIndex = 46;
            this.checkedButton_IN9.Tag = "9";
            this.checkedButton_IN9.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN9.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN9.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN9.UnCheckText = null;
            this.checkedButton_IN9.UnEnablePic = null;
            this.checkedButton_IN9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN8
            // 
            this.checkedButton_IN8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN8.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN8.Checked = false;
            this.checkedButton_IN8.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN8.CheckText = null;
            this.checkedButton_IN8.ControlID = 0;
            this.checkedButton_IN8.FocusBorderColor = Color.Black;
            this.checkedButton_IN8.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN8.ForeColor = Color.White;
            this.checkedButton_IN8.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN8.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN8.IsExternalPaint = false;
            this.checkedButton_IN8.IsSetp = false;
            this.checkedButton_IN8.LinkControlID = 0;
            this.checkedButton_IN8.Location = new Point(238, 0);
            this.checkedButton_IN8.MyText = "IN8";
            this.checkedButton_IN8.Name = "checkedButton_IN8";
            this.checkedButton_IN8.Size = new Size(35, 20);
            this.checkedButton_IN8.TabIndex = 45;
            this.checkedButton_IN8.Tag = "8";
            this.checkedButton_IN8.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN8.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN8.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN8.UnCheckText = null;
            this.checkedButton_IN8.UnEnablePic = null;
            this.checkedButton_IN8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN7
            // 
            this.checkedButton_IN7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN7.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN7.Checked = false;
            this.checkedButton_IN7.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN7.CheckText = null;
            this.checkedButton_IN7.ControlID = 0;
            this.checkedButton_IN7.FocusBorderColor = Color.Black;
            this.checkedButton_IN7.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN7.ForeColor = Color.White;
            this.checkedButton_IN7.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN7.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN7.IsExternalPaint = false;
            this.checkedButton_IN7.IsSetp = false;
            this.checkedButton_IN7.LinkControlID = 0;
            this.checkedButton_IN7.Location = new Point(204, 0);
            this.checkedButton_IN7.MyText = "IN7";
            this.checkedButton_IN7.Name = "checkedButton_IN7";
            this.checkedButton_IN7.Size = new Size(35, 20);
            this.checkedButton_IN7.TabIndex = 44;
            this.checkedButton_IN7.Tag = "7";
            this.checkedButton_IN7.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN7.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN7.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN7.UnCheckText = null;
            this.checkedButton_IN7.UnEnablePic = null;
            this.checkedButton_IN7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN6
            // 
            this.checkedButton_IN6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN6.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN6.Checked = false;
            this.checkedButton_IN6.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN6.CheckText = null;
            this.checkedButton_IN6.ControlID = 0;
            this.checkedButton_IN6.FocusBorderColor = Color.Black;
            this.checkedButton_IN6.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN6.ForeColor = Color.White;
            this.checkedButton_IN6.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN6.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN6.IsExternalPaint = false;
            this.checkedButton_IN6.IsSetp = false;
            this.checkedButton_IN6.LinkControlID = 0;
            this.checkedButton_IN6.Location = new Point(170, 0);
            this.checkedButton_IN6.MyText = "IN6";
            this.checkedButton_IN6.Name = "checkedButton_IN6";
            this.checkedButton_IN6.Size = new Size(35, 20);
            this.checkedButton_IN6.TabIndex = 43;
            this.checkedButton_IN6.Tag = "6";
            this.checkedButton_IN6.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN6.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN6.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN6.UnCheckText = null;
            this.checkedButton_IN6.UnEnablePic = null;
            this.checkedButton_IN6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN5
            // 
            this.checkedButton_IN5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN5.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN5.Checked = false;
            this.checkedButton_IN5.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN5.CheckText = null;
            this.checkedButton_IN5.ControlID = 0;
            this.checkedButton_IN5.FocusBorderColor = Color.Black;
            this.checkedButton_IN5.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN5.ForeColor = Color.White;
            this.checkedButton_IN5.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN5.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN5.IsExternalPaint = false;
            this.checkedButton_IN5.IsSetp = false;
            this.checkedButton_IN5.LinkControlID = 0;
            this.checkedButton_IN5.Location = new Point(136, 0);
            this.checkedButton_IN5.MyText = "IN5";
            this.checkedButton_IN5.Name = "checkedButton_IN5";
            this.checkedButton_IN5.Size = new Size(35, 20);
            this.checkedButton_IN5.TabIndex = 42;
            this.checkedButton_IN5.Tag = "5";
            this.checkedButton_IN5.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN5.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN5.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN5.UnCheckText = null;
            this.checkedButton_IN5.UnEnablePic = null;
            this.checkedButton_IN5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN4
            // 
            this.checkedButton_IN4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN4.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN4.Checked = false;
            this.checkedButton_IN4.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN4.CheckText = null;
            this.checkedButton_IN4.ControlID = 0;
            this.checkedButton_IN4.FocusBorderColor = Color.Black;
            this.checkedButton_IN4.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN4.ForeColor = Color.White;
            this.checkedButton_IN4.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN4.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN4.IsExternalPaint = false;
            this.checkedButton_IN4.IsSetp = false;
            this.checkedButton_IN4.LinkControlID = 0;
            this.checkedButton_IN4.Location = new Point(102, 0);
            this.checkedButton_IN4.MyText = "IN4";
            this.checkedButton_IN4.Name = "checkedButton_IN4";
            this.checkedButton_IN4.Size = new Size(35, 20);
            this.checkedButton_IN4.TabIndex = 41;
            this.checkedButton_IN4.Tag = "4";
            this.checkedButton_IN4.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN4.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN4.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN4.UnCheckText = null;
            this.checkedButton_IN4.UnEnablePic = null;
            this.checkedButton_IN4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN3
            // 
            this.checkedButton_IN3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN3.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN3.Checked = false;
            this.checkedButton_IN3.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN3.CheckText = null;
            this.checkedButton_IN3.ControlID = 0;
            this.checkedButton_IN3.FocusBorderColor = Color.Black;
            this.checkedButton_IN3.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN3.ForeColor = Color.White;
            this.checkedButton_IN3.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN3.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN3.IsExternalPaint = false;
            this.checkedButton_IN3.IsSetp = false;
            this.checkedButton_IN3.LinkControlID = 0;
            this.checkedButton_IN3.Location = new Point(68, 0);
            this.checkedButton_IN3.MyText = "IN3";
            this.checkedButton_IN3.Name = "checkedButton_IN3";
            this.checkedButton_IN3.Size = new Size(35, 20);
            this.checkedButton_IN3.TabIndex = 40;
            this.checkedButton_IN3.Tag = "3";
            this.checkedButton_IN3.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN3.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN3.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN3.UnCheckText = null;
            this.checkedButton_IN3.UnEnablePic = null;
            this.checkedButton_IN3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN2
            // 
            this.checkedButton_IN2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN2.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN2.Checked = false;
            this.checkedButton_IN2.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN2.CheckText = null;
            this.checkedButton_IN2.ControlID = 0;
            this.checkedButton_IN2.FocusBorderColor = Color.Black;
            this.checkedButton_IN2.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN2.ForeColor = Color.White;
            this.checkedButton_IN2.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN2.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN2.IsExternalPaint = false;
            this.checkedButton_IN2.IsSetp = false;
            this.checkedButton_IN2.LinkControlID = 0;
            this.checkedButton_IN2.Location = new Point(34, 0);
            this.checkedButton_IN2.MyText = "IN2";
            this.checkedButton_IN2.Name = "checkedButton_IN2";
            this.checkedButton_IN2.Size = new Size(35, 20);
            this.checkedButton_IN2.TabIndex = 39;
            this.checkedButton_IN2.Tag = "2";
            this.checkedButton_IN2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN2.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN2.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN2.UnCheckText = null;
            this.checkedButton_IN2.UnEnablePic = null;
            this.checkedButton_IN2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_IN1
            // 
            this.checkedButton_IN1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.checkedButton_IN1.BackColor = Color.FromArgb(48, 54, 62);
            this.checkedButton_IN1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedButton_IN1.Checked = false;
            this.checkedButton_IN1.CheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN1.CheckText = null;
            this.checkedButton_IN1.ControlID = 0;
            this.checkedButton_IN1.FocusBorderColor = Color.Black;
            this.checkedButton_IN1.Font = new Font("微软雅黑", 8F);
            this.checkedButton_IN1.ForeColor = Color.White;
            this.checkedButton_IN1.ImageLeftRightSpiltWidth = 1;
            this.checkedButton_IN1.IsAutoSpiltStretchGB = true;
            this.checkedButton_IN1.IsExternalPaint = false;
            this.checkedButton_IN1.IsSetp = false;
            this.checkedButton_IN1.LinkControlID = 0;
            this.checkedButton_IN1.Location = new Point(0, 0);
            this.checkedButton_IN1.MyText = "IN1";
            this.checkedButton_IN1.Name = "checkedButton_IN1";
            this.checkedButton_IN1.Size = new Size(35, 20);
            this.checkedButton_IN1.TabIndex = 38;
            this.checkedButton_IN1.Tag = "1";
            this.checkedButton_IN1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_IN1.TextFormat = StringFormatFlags.DisplayFormatControl;
            this.checkedButton_IN1.UnCheckedBackPic = Resources.DanteText_Vertical;
            this.checkedButton_IN1.UnCheckText = null;
            this.checkedButton_IN1.UnEnablePic = null;
            this.checkedButton_IN1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.checkedButton_MouseDown);
            // 
            // checkedButton_DanteInput
            // 
            this.checkedButton_DanteInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_DanteInput.BackColor = Color.Transparent;
            this.checkedButton_DanteInput.Checked = false;
            this.checkedButton_DanteInput.CheckedBackPic = ((Image)(resources.GetObject("checkedButton_DanteInput.CheckedBackPic")));
            this.checkedButton_DanteInput.CheckText = null;
            this.checkedButton_DanteInput.ControlID = 0;
            this.checkedButton_DanteInput.FocusBorderColor = Color.Black;
            this.checkedButton_DanteInput.Font = new Font("微软雅黑", 9F);
            this.checkedButton_DanteInput.ForeColor = Color.White;
            this.checkedButton_DanteInput.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DanteInput.IsAutoSpiltStretchGB = true;
            this.checkedButton_DanteInput.IsExternalPaint = false;
            this.checkedButton_DanteInput.IsSetp = false;
            this.checkedButton_DanteInput.LinkControlID = 0;
            this.checkedButton_DanteInput.Location = new Point(324, 5);
            this.checkedButton_DanteInput.MyText = "Dante Input";
            this.checkedButton_DanteInput.Name = "checkedButton_DanteInput";
            this.checkedButton_DanteInput.Size = new Size(90, 22);
            this.checkedButton_DanteInput.TabIndex = 55;
            this.checkedButton_DanteInput.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DanteInput.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DanteInput.UnCheckedBackPic = ((Image)(resources.GetObject("checkedButton_DanteInput.UnCheckedBackPic")));
            this.checkedButton_DanteInput.UnCheckText = null;
            this.checkedButton_DanteInput.UnEnablePic = null;
            this.checkedButton_DanteInput.Visible = false;
            this.checkedButton_DanteInput.Click += new System.EventHandler(this.checkedButton_DanteInput_Click);
            // 
            // checkedButton_AnalogInput
            // 
            this.checkedButton_AnalogInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_AnalogInput.BackColor = Color.Transparent;
            this.checkedButton_AnalogInput.Checked = true;
            this.checkedButton_AnalogInput.CheckedBackPic = ((Image)(resources.GetObject("checkedButton_AnalogInput.CheckedBackPic")));
            this.checkedButton_AnalogInput.CheckText = null;
            this.checkedButton_AnalogInput.ControlID = 0;
            this.checkedButton_AnalogInput.FocusBorderColor = Color.Black;
            this.checkedButton_AnalogInput.Font = new Font("微软雅黑", 9F);
            this.checkedButton_AnalogInput.ForeColor = Color.White;
            this.checkedButton_AnalogInput.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AnalogInput.IsAutoSpiltStretchGB = true;
            this.checkedButton_AnalogInput.IsExternalPaint = false;
            this.checkedButton_AnalogInput.IsSetp = false;
            this.checkedButton_AnalogInput.LinkControlID = 0;
            this.checkedButton_AnalogInput.Location = new Point(195, 5);
            this.checkedButton_AnalogInput.MyText = "Analog Input ";
            this.checkedButton_AnalogInput.Name = "checkedButton_AnalogInput";
            this.checkedButton_AnalogInput.Size = new Size(90, 22);
            this.checkedButton_AnalogInput.TabIndex = 54;
            this.checkedButton_AnalogInput.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_AnalogInput.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_AnalogInput.UnCheckedBackPic = ((Image)(resources.GetObject("checkedButton_AnalogInput.UnCheckedBackPic")));
            this.checkedButton_AnalogInput.UnCheckText = null;
            this.checkedButton_AnalogInput.UnEnablePic = null;
            this.checkedButton_AnalogInput.Visible = false;
            this.checkedButton_AnalogInput.Click += new System.EventHandler(this.checkedButton_AnalogInput_Click);
            // 
            // checkedButton_AnalogOutput
            // 
            this.checkedButton_AnalogOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_AnalogOutput.BackColor = Color.Transparent;
            this.checkedButton_AnalogOutput.Checked = true;
            this.checkedButton_AnalogOutput.CheckedBackPic = ((Image)(resources.GetObject("checkedButton_AnalogOutput.CheckedBackPic")));
            this.checkedButton_AnalogOutput.CheckText = null;
            this.checkedButton_AnalogOutput.ControlID = 0;
            this.checkedButton_AnalogOutput.FocusBorderColor = Color.Black;
            this.checkedButton_AnalogOutput.Font = new Font("微软雅黑", 9F);
            this.checkedButton_AnalogOutput.ForeColor = Color.White;
            this.checkedButton_AnalogOutput.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AnalogOutput.IsAutoSpiltStretchGB = true;
            this.checkedButton_AnalogOutput.IsExternalPaint = false;
            this.checkedButton_AnalogOutput.IsSetp = false;
            this.checkedButton_AnalogOutput.LinkControlID = 0;
            this.checkedButton_AnalogOutput.Location = new Point(8, 72);
            this.checkedButton_AnalogOutput.MyText = "Analog Output";
            this.checkedButton_AnalogOutput.Name = "checkedButton_AnalogOutput";
            this.checkedButton_AnalogOutput.Size = new Size(90, 22);
            this.checkedButton_AnalogOutput.TabIndex = 57;
            this.checkedButton_AnalogOutput.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_AnalogOutput.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_AnalogOutput.UnCheckedBackPic = ((Image)(resources.GetObject("checkedButton_AnalogOutput.UnCheckedBackPic")));
            this.checkedButton_AnalogOutput.UnCheckText = null;
            this.checkedButton_AnalogOutput.UnEnablePic = null;
            this.checkedButton_AnalogOutput.Click += new System.EventHandler(this.checkedButton_AnalogOutput_Click);
            // 
            // checkedButton_DanteOutput
            // 
            this.checkedButton_DanteOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_DanteOutput.BackColor = Color.Transparent;
            this.checkedButton_DanteOutput.Checked = false;
            this.checkedButton_DanteOutput.CheckedBackPic = ((Image)(resources.GetObject("checkedButton_DanteOutput.CheckedBackPic")));
            this.checkedButton_DanteOutput.CheckText = null;
            this.checkedButton_DanteOutput.ControlID = 0;
            this.checkedButton_DanteOutput.FocusBorderColor = Color.Black;
            this.checkedButton_DanteOutput.Font = new Font("微软雅黑", 9F);
            this.checkedButton_DanteOutput.ForeColor = Color.White;
            this.checkedButton_DanteOutput.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_DanteOutput.IsAutoSpiltStretchGB = true;
            this.checkedButton_DanteOutput.IsExternalPaint = false;
            this.checkedButton_DanteOutput.IsSetp = false;
            this.checkedButton_DanteOutput.LinkControlID = 0;
            this.checkedButton_DanteOutput.Location = new Point(8, 110);
            this.checkedButton_DanteOutput.MyText = "Dante Output";
            this.checkedButton_DanteOutput.Name = "checkedButton_DanteOutput";
            this.checkedButton_DanteOutput.Size = new Size(90, 22);
            this.checkedButton_DanteOutput.TabIndex = 58;
            this.checkedButton_DanteOutput.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton_DanteOutput.TextFormat = StringFormatFlags.NoWrap;
            this.checkedButton_DanteOutput.UnCheckedBackPic = ((Image)(resources.GetObject("checkedButton_DanteOutput.UnCheckedBackPic")));
            this.checkedButton_DanteOutput.UnCheckText = null;
            this.checkedButton_DanteOutput.UnEnablePic = null;
            this.checkedButton_DanteOutput.Click += new System.EventHandler(this.checkedButton_DanteOutput_Click);
            // 
            // uPanel1
            // 
            this.uPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.uPanel1.Controls.Add(this.uFlowLayoutPanel_Digital);
            this.uPanel1.Location = new Point(105, 54);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = Color.FromArgb(127, 127, 130);
            this.uPanel1.PenTopColor = Color.FromArgb(45, 45, 47);
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Size = new Size(840, 305);
            this.uPanel1.TabIndex = 59;
            // 
            // uFlowLayoutPanel_Digital
            // 
            this.uFlowLayoutPanel_Digital.BeginShowIndex = 0;
            this.uFlowLayoutPanel_Digital.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uFlowLayoutPanel_Digital.hSmartScroll = null;
            this.uFlowLayoutPanel_Digital.IsAllowScale = false;
            this.uFlowLayoutPanel_Digital.IsAllowUpdate = true;
            this.uFlowLayoutPanel_Digital.IsAutoMargin = false;
            this.uFlowLayoutPanel_Digital.IsCompelScale = false;
            this.uFlowLayoutPanel_Digital.IsHideOutOfRect = false;
            this.uFlowLayoutPanel_Digital.IsPageDownEnabled = false;
            this.uFlowLayoutPanel_Digital.IsPageUpEnabled = false;
            this.uFlowLayoutPanel_Digital.IsSetCenter = false;
            this.uFlowLayoutPanel_Digital.IsShiftSelected = false;
            this.uFlowLayoutPanel_Digital.IsVerticalSlide = false;
            this.uFlowLayoutPanel_Digital.Location = new Point(0, 0);
            this.uFlowLayoutPanel_Digital.Margin = new System.Windows.Forms.Padding(0);
            this.uFlowLayoutPanel_Digital.MinMargin = 1;
            this.uFlowLayoutPanel_Digital.Name = "uFlowLayoutPanel_Digital";
            this.uFlowLayoutPanel_Digital.OrientationHV = System.Windows.Forms.Orientation.Vertical;
            this.uFlowLayoutPanel_Digital.OtherUFlowLayoutPanel = null;
            this.uFlowLayoutPanel_Digital.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.uFlowLayoutPanel_Digital.Size = new Size(840, 305);
            this.uFlowLayoutPanel_Digital.TabIndex = 21;
            // 
            // MatrixMixerView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = Color.FromArgb(48, 54, 62);
            this.Controls.Add(this.uPanel1);
            this.Controls.Add(this.checkedButton_DanteOutput);
            this.Controls.Add(this.checkedButton_AnalogOutput);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkedButton_DanteInput);
            this.Controls.Add(this.checkedButton_AnalogInput);
            this.Name = "MatrixMixerView";
            this.Size = new Size(954, 365);
            this.panel1.ResumeLayout(false);
            this.uPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
	}
}
