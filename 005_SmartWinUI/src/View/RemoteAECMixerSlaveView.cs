/*
 * Drives a remote AEC mixer panel with one checked button per local input and per digital input,
 * plus AutoMixer, gate-automixer and AEC level controls, all mirrored from a
 * RemoteAECMixerViewSlaveData model. Assigning the model through RemoteAECMixerData or ViewData
 * unbinds handlers from the old model, copies model values into the buttons, refreshes tooltips
 * and enable states, and then subscribes to the new model's events. From then on the handlers
 * enforce exclusions in the model: turning on one automix mode turns the other off, and inputs
 * claimed by that mode or by the local mix lose their mixer flag. A PropertyChanging hook caps how
 * many mixer flags may be on, button enable states follow from the flags, and OperateByRight gates
 * the whole panel by connection state and user type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.UserControls;
using Smart.WinUI.Service;

namespace Smart.WinUI.View {
	public partial class RemoteAECMixerSlaveView : BaseView {
		/// <summary>
		/// Local-input buttons in index order, InAllMixer_0 to _17; list index i pairs with
		/// MixerValues[i] and InputChanName[i].
		/// </summary>
		List<CheckedButton> CheckedButtonList;
		/// <summary>
		/// Digital-input buttons DOutMixer_1 to _16; list index i maps to model index i +
		/// BasicConfig.MaxInChannelCount.
		/// </summary>
		List<CheckedButton> checkButtonDAPList;
		private RemoteAECMixerViewSlaveData remoteAECMixerData;
		/// <summary>
		/// The setter touches the AutoMixer button only when the value really changes, so repeated
		/// refreshes that give the same result do no UI work.
		/// </summary>
		private bool IsAutoMixerEnable
		{
			get
			{
				return this.isAutoMixerEnable;
			}
			set
			{
				if (this.isAutoMixerEnable != value)
				{
					this.isAutoMixerEnable = value;
					this.checkedButton_AutoMixer.Enabled = this.isAutoMixerEnable;
				}
			}
		}

		private bool IsGateAutoMixerEnable
		{
			get
			{
				return this.isGateAutoMixerEnable;
			}
			set
			{
				if (this.isGateAutoMixerEnable != value)
				{
					this.isGateAutoMixerEnable = value;
					this.checkedButton_GateAutoMixer.Enabled = this.isGateAutoMixerEnable;
				}
			}
		}
		/// <summary>
		/// Both start true, matching the buttons' default Enabled state, so the first change to
		/// false is what disables a button.
		/// </summary>
		private bool isAutoMixerEnable = true;
		private bool isGateAutoMixerEnable = true;

		public RemoteAECMixerSlaveView() {
			InitializeComponent();
			// Built after InitializeComponent because the button fields are null until it runs.
			CheckedButtonList = new List<CheckedButton>() { checkedButton_InAllMixer_0, checkedButton_InAllMixer_1, checkedButton_InAllMixer_2, checkedButton_InAllMixer_3, checkedButton_InAllMixer_4, checkedButton_InAllMixer_5, checkedButton_InAllMixer_6, checkedButton_InAllMixer_7, checkedButton_InAllMixer_8, checkedButton_InAllMixer_9, checkedButton_InAllMixer_10, checkedButton_InAllMixer_11, checkedButton_InAllMixer_12, checkedButton_InAllMixer_13, checkedButton_InAllMixer_14, checkedButton_InAllMixer_15, checkedButton_InAllMixer_16, checkedButton_InAllMixer_17 };
			checkButtonDAPList = new List<CheckedButton>() { checkedButton_DOutMixer_1, checkedButton_DOutMixer_2, checkedButton_DOutMixer_3, checkedButton_DOutMixer_4, checkedButton_DOutMixer_5, checkedButton_DOutMixer_6, checkedButton_DOutMixer_7, checkedButton_DOutMixer_8, checkedButton_DOutMixer_9, checkedButton_DOutMixer_10, checkedButton_DOutMixer_11, checkedButton_DOutMixer_12, checkedButton_DOutMixer_13, checkedButton_DOutMixer_14, checkedButton_DOutMixer_15, checkedButton_DOutMixer_16 };
			List<DorpDownPair<string, object>> lineLevelList = new List<DorpDownPair<string, object>>();
			// Level choices are 1, 2 and 3, because the loop stops before 4; each entry shows the
			// number as text and carries the int as its value.
			for(int i = 1; i < 4; i++) {
				DorpDownPair<string, object> pair = new DorpDownPair<string, object>(i.ToString(), i);
				lineLevelList.Add(pair);
			}
			this.comboFormBox_Level.DataSource = lineLevelList;
		}

		public RemoteAECMixerViewSlaveData RemoteAECMixerData {
			get { return this.remoteAECMixerData; }
			set {
				// Assigning the same instance does nothing, so the panel is not rebuilt. The
				// ViewData setter below always rebuilds it.
				if(this.remoteAECMixerData != value) {
					this.UnBindValue();
					this.remoteAECMixerData = value;
					this.UpdateParam();
				}
			}
		}

		public override IViewData ViewData {
			get { return this.remoteAECMixerData; }
			set {
				this.UnBindValue();
				// The explicit cast throws InvalidCastException for any other IViewData type,
				// while null passes through and leaves the panel without a model.
				this.remoteAECMixerData = (RemoteAECMixerViewSlaveData)value;
				this.UpdateParam();
			}
		}

		/// <summary>
		/// Handlers come off first so the refresh calls below, which write to the model, cannot
		/// re-enter through this view's own subscriptions; BindValue must stay last.
		/// </summary>
		private void UpdateParam() {
			this.UnBindValue();
			// All four mode buttons are hidden here, while their values and enable state are still
			// kept up to date.
			this.checkedButton_AutoMixer.Visible = false;
			this.checkedButton_GateAutoMixer.Visible = false;
			this.checkedButton_Ducker.Visible = false;
			this.checkedButton_SPL.Visible = false;
			// The digital-input group and its caption are shown only for Dante modules, although
			// SetLabelD also picks captions for other digital types.
			this.uPanel1.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsDante;
			this.label_D.Visible = this.uPanel1.Visible;
			this.SetLabelD();
			if(this.remoteAECMixerData != null) {
				for(int i = 0; i < this.CheckedButtonList.Count; i++) {
					// Buttons beyond the module's InChnnNum are hidden but still receive a value.
					// Example: with InChnnNum 8, buttons 1–8 show and 9–18 are hidden.
					this.CheckedButtonList[i].Visible = i < BasicConfig.ModuleInfo.InChnnNum;
					this.CheckedButtonList[i].Value = this.remoteAECMixerData.MixerValues[i];
				}
				for(int i = 0; i < this.checkButtonDAPList.Count; i++) {
					// Digital mixer flags sit after the local block, offset by MaxInChannelCount.
					this.checkButtonDAPList[i].Value = remoteAECMixerData.MixerValues[i + BasicConfig.MaxInChannelCount];
				}
				this.checkedButton_AutoMixer.Value = this.remoteAECMixerData.AutoMixerValues;
				this.checkedButton_GateAutoMixer.Value = this.remoteAECMixerData.GateAutoMixerValues;
				this.comboFormBox_Level.Value = this.remoteAECMixerData.AECLevel;
			}
			// Null arguments run each handler once as a plain refresh for the new model; the
			// automix input handler also runs the AutoMixer handler and the enable pass.
			this.InAutoMixerView_PropertyChanged(null, null);
			this.remoteAECMixerView_PropertyChanged(null, null);
			this.AECLevel_PropertyChanged(null, null);
			this.BindValue();
		}

		/// <summary>
		/// Caption priority is Cobranet, then the I2S extension, then Dante, otherwise the generic
		/// text.
		/// </summary>
		private void SetLabelD() {
			if(BasicConfig.ModuleConfig.ModuleInfo.IsCobranet) {
				this.label_D.Text = Resources.DAllMixerView_DCobranet;
			}
			else if(BasicConfig.ModuleConfig.ModuleInfo.I2SEx) {
				this.label_D.Text = Resources.DAllMixerView_DI2S;
			}
			else if(BasicConfig.ModuleConfig.ModuleInfo.IsDante) {
				this.label_D.Text = Resources.DAllMixerView_DDante;
			}
			else {
				this.label_D.Text = Resources.DAllMixerView_DEx;
			}
			this.label_A.Text = Resources.DAllMixerView_A;
			this.remoteAECMixerView_PropertyChanged(null, null);
		}

		/// <summary>
		/// Each subscription here must be mirrored in UnBindValue with the same handler, or a
		/// replaced model keeps calling into this view.
		/// </summary>
		private void BindValue() {
			if(this.remoteAECMixerData != null) {
				this.remoteAECMixerData.AutoMixerValues.PropertyChanged += new PropertyChangedEventHandler(this.AutoMixerValues_PropertyChanged);
				this.remoteAECMixerData.GateAutoMixerValues.PropertyChanged += new PropertyChangedEventHandler(this.GateAutoMixerValues_PropertyChanged);
				this.remoteAECMixerData.AECLevel.PropertyChanged += new PropertyChangedEventHandler(this.AECLevel_PropertyChanged);
				// Per-input events are hooked for all MaxInChannelCount + MaxInDigitalChannelCount
				// entries, not only the visible ones; MixerValues gets PropertyChanging so a new
				// value can be vetoed before it is stored.
				for(int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++) {
					this.remoteAECMixerData.InAutoMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(this.InAutoMixerView_PropertyChanged);
					this.remoteAECMixerData.InGateAutoMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(this.InGateAutoMixerView_PropertyChanged);
					this.remoteAECMixerData.LocalMixerValues[i].PropertyChanged += new PropertyChangedEventHandler(this.RemoteAECMixerrViewValue_PropertyChanged);
					this.remoteAECMixerData.MixerValues[i].PropertyChanging += new PropertyChangingEventHandler(this.RemoteAECMixerLocalValues_PropertyChanging);
				}
				for(int i = 0; i < this.CheckedButtonList.Count; i++) {
					this.remoteAECMixerData.InputChanName[i].PropertyChanged += new PropertyChangedEventHandler(this.remoteAECMixerView_PropertyChanged);
				}
				for(int i = 0; i < this.checkButtonDAPList.Count; i++) {
					this.remoteAECMixerData.InputChanName[i + BasicConfig.MaxInChannelCount].PropertyChanged += new PropertyChangedEventHandler(this.remoteAECMixerView_PropertyChanged);
				}
			}
		}

		/// <summary>
		/// Removing a delegate built from the same method and target detaches the earlier
		/// subscription; if it was never added, -= does nothing.
		/// </summary>
		private void UnBindValue() {
			if(this.remoteAECMixerData != null) {
				this.remoteAECMixerData.AutoMixerValues.PropertyChanged -= new PropertyChangedEventHandler(this.AutoMixerValues_PropertyChanged);
				this.remoteAECMixerData.GateAutoMixerValues.PropertyChanged -= new PropertyChangedEventHandler(this.GateAutoMixerValues_PropertyChanged);
				this.remoteAECMixerData.AECLevel.PropertyChanged -= new PropertyChangedEventHandler(this.AECLevel_PropertyChanged);
				for(int i = 0; i < BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount; i++) {
					this.remoteAECMixerData.InAutoMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(this.InAutoMixerView_PropertyChanged);
					this.remoteAECMixerData.InGateAutoMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(this.InGateAutoMixerView_PropertyChanged);
					this.remoteAECMixerData.LocalMixerValues[i].PropertyChanged -= new PropertyChangedEventHandler(this.RemoteAECMixerrViewValue_PropertyChanged);
					this.remoteAECMixerData.MixerValues[i].PropertyChanging -= new PropertyChangingEventHandler(this.RemoteAECMixerLocalValues_PropertyChanging);
				}
				for(int i = 0; i < this.CheckedButtonList.Count; i++) {
					this.remoteAECMixerData.InputChanName[i].PropertyChanged -= new PropertyChangedEventHandler(this.remoteAECMixerView_PropertyChanged);
				}
				for(int i = 0; i < this.checkButtonDAPList.Count; i++) {
					this.remoteAECMixerData.InputChanName[i + BasicConfig.MaxInChannelCount].PropertyChanged -= new PropertyChangedEventHandler(this.remoteAECMixerView_PropertyChanged);
				}
			}
		}

		private void AECLevel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(this.remoteAECMixerData != null) {
				// Shows the level as text only; the selected item is set once through Value in
				// UpdateParam.
				this.comboFormBox_Level.MyText = this.remoteAECMixerData.AECLevel.Value.ToString();
			}
		}

		/// <summary>
		/// Local buttons get the alias prefix plus the model's channel name. Digital buttons always
		/// get the prefix plus their 1-based number, so list index 0 shows the prefix plus "1", and
		/// they are set even without a model.
		/// </summary>
		private void remoteAECMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(this.remoteAECMixerData != null) {
				for(int i = 0; i < BasicConfig.MaxInChannelCount; i++) {
					this.toolTip.SetToolTip(this.CheckedButtonList[i], Resources.InputChanAlias + this.remoteAECMixerData.InputChanName[i].Value);
				}
			}
			for(int i = 0; i < BasicConfig.MaxInDigitalChannelCount; i++) {
				this.toolTip.SetToolTip(this.checkButtonDAPList[i], Resources.InputChanAlias + (i + 1).ToString());
			}
		}

		public override void ChangeLanguage() {
			// Resource strings follow the language, so tooltips and captions are reapplied after
			// the base switch.
			base.ChangeLanguage();
			this.remoteAECMixerView_PropertyChanged(null, null);
			this.SetLabelD();
		}

		private void AutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// This acts only when a model exists, the module has an automixer and the mode is on;
			// in every case the enable states are recomputed afterwards.
			if(this.remoteAECMixerData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer && this.remoteAECMixerData.AutoMixerValues.Value) {
				int zero = 0;
				for(int i = 0; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++) {
					// The loop index goes through ViewDataService.GetInputChan, and its result,
					// not i, selects the model entry.
					zero = ViewDataService.GetInputChan(i);
					if(this.remoteAECMixerData.InAutoMixerValues[zero].Value) {
						this.remoteAECMixerData.MixerValues[zero].Value = false;
					}
				}
				// While bound, any change event this raises reaches
				// GateAutoMixerValues_PropertyChanged. That handler sees false and only recomputes
				// enable states, so the two mode handlers do not loop.
				this.remoteAECMixerData.GateAutoMixerValues.Value = false;
			}

			this.SetCheckedButtonAPEnabled();
		}

		/// <summary>
		/// This is the gate counterpart of the AutoMixer handler, but it has no IsHaveAutoMixer
		/// check and uses index i directly without GetInputChan.
		/// </summary>
		private void GateAutoMixerValues_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(this.remoteAECMixerData != null && this.remoteAECMixerData.GateAutoMixerValues.Value) {
				for(int i = 0; i < BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount; i++) {
					if(this.remoteAECMixerData.InGateAutoMixerValues[i].Value) {
						this.remoteAECMixerData.MixerValues[i].Value = false;
					}
				}
				this.remoteAECMixerData.AutoMixerValues.Value = false;
			}

			this.SetCheckedButtonAPEnabled();
		}

		/// <summary>
		/// A button is disabled when its input is claimed by the active automix mode or by the
		/// local mix, and enabled otherwise; with neither mode on, only the local mix can disable
		/// it.
		/// </summary>
		private void SetCheckedButtonAPEnabled() {
			int zero = 0;
			if(this.remoteAECMixerData != null && (this.remoteAECMixerData.AutoMixerValues.Value
				|| this.remoteAECMixerData.GateAutoMixerValues.Value)) {
				// Only the first InChnnNum local indices are visited, so hidden buttons above that
				// keep whatever enable state they had.
				for(int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++) {
					zero = ViewDataService.GetInputChan(i);
					if(BasicConfig.ModuleInfo.IsHaveAutoMixer
						&& this.remoteAECMixerData.AutoMixerValues.Value
						&& this.remoteAECMixerData.InAutoMixerValues[zero].Value) {
						CheckedButtonList[zero].Enabled = false;
					}
					else if(BasicConfig.ModuleInfo.IsHaveAutoMixer
					    && this.remoteAECMixerData.GateAutoMixerValues.Value
					    && this.remoteAECMixerData.InGateAutoMixerValues[zero].Value) {
						CheckedButtonList[zero].Enabled = false;
					}
					else if(this.remoteAECMixerData.LocalMixerValues[zero].Value) {
						CheckedButtonList[zero].Enabled = false;
					}
					else {
						CheckedButtonList[zero].Enabled = true;
					}
				}
				// Digital inputs use model indices from MaxInChannelCount upward, and subtracting
				// it gives the list slot. Example: if MaxInChannelCount is 18, model index 20 maps
				// to checkButtonDAPList[2], the button labelled 3.
				for(int i = BasicConfig.MaxInChannelCount; i < (BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount); i++) {
					zero = ViewDataService.GetInputChan(i);
					if(BasicConfig.ModuleInfo.IsHaveAutoMixer
						&& this.remoteAECMixerData.AutoMixerValues.Value
						&& this.remoteAECMixerData.InAutoMixerValues[zero].Value) {
						checkButtonDAPList[zero - BasicConfig.MaxInChannelCount].Enabled = false;
					}
					else if(BasicConfig.ModuleInfo.IsHaveAutoMixer
					    && this.remoteAECMixerData.GateAutoMixerValues.Value
					    && this.remoteAECMixerData.InGateAutoMixerValues[zero].Value) {
						checkButtonDAPList[zero - BasicConfig.MaxInChannelCount].Enabled = false;
					}
					else if(this.remoteAECMixerData.LocalMixerValues[zero].Value) {
						checkButtonDAPList[zero - BasicConfig.MaxInChannelCount].Enabled = false;
					}
					else {
						checkButtonDAPList[zero - BasicConfig.MaxInChannelCount].Enabled = true;
					}
				}
			}
			else {
				for(int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++) {
					zero = ViewDataService.GetInputChan(i);
					if(this.remoteAECMixerData.LocalMixerValues[zero].Value) {
						CheckedButtonList[zero].Enabled = false;
					}
					else {
						CheckedButtonList[zero].Enabled = true;
					}
				}
				for(int i = BasicConfig.MaxInChannelCount; i < (BasicConfig.MaxInDigitalChannelCount + BasicConfig.MaxInChannelCount); i++) {
					zero = ViewDataService.GetInputChan(i);
					if(this.remoteAECMixerData.LocalMixerValues[zero].Value) {
						checkButtonDAPList[zero - BasicConfig.MaxInChannelCount].Enabled = false;
					}
					else {
						checkButtonDAPList[zero - BasicConfig.MaxInChannelCount].Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Runs when any local-mix flag changes and rescans every input rather than only the
		/// sender.
		/// </summary>
		private void RemoteAECMixerrViewValue_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(this.remoteAECMixerData != null) {
				for(int i = 0; i < (BasicConfig.MaxInChannelCount + BasicConfig.MaxInDigitalChannelCount); i++) {
					// An input the local mix already uses can never stay in this mix. It is
					// cleared here, and SetCheckedButtonAPEnabled then disables its button.
					if(this.remoteAECMixerData.LocalMixerValues[i].Value) {
						this.remoteAECMixerData.MixerValues[i].Value = false;
					}
				}
			}

			this.SetCheckedButtonAPEnabled();
		}

		/// <summary>
		/// Before a mixer flag changes, the incoming value is replaced with false if the flags
		/// already on reach InChnnNum + MaxInDigitalChannelCount - 1. Example: with 8 local and 16
		/// digital inputs, at most 23 may be on, and a 24th switch-on is stored as false.
		/// </summary>
		private void RemoteAECMixerLocalValues_PropertyChanging(object sender, PropertyChangingEventArgs e) {
			if(this.remoteAECMixerData != null) {
				if(this.remoteAECMixerData.MixerValues.Where(info => info.Value).Count() >= BasicConfig.ModuleInfo.InChnnNum + BasicConfig.MaxInDigitalChannelCount - 1) {
					(sender as NotifyValue<bool>).newValue = false;
				}
			}
		}

		private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(this.remoteAECMixerData != null) {
				// The AutoMixer button stays enabled while at least one input is assigned to
				// automix; when none is, the mode is also switched off in the model.
				this.IsAutoMixerEnable = !this.remoteAECMixerData.InAutoMixerValues.All(v => !v.Value);
				if(!this.IsAutoMixerEnable) {
					this.remoteAECMixerData.AutoMixerValues.Value = false;
				}

				// Called directly because the mode value may not have changed, yet the exclusions
				// and enable states must follow the new set of inputs.
				this.AutoMixerValues_PropertyChanged(null, null);
			}
		}

		private void InGateAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Unlike the AutoMixer input handler, this does nothing on modules without an
			// automixer.
			if(this.remoteAECMixerData != null && BasicConfig.ModuleInfo.IsHaveAutoMixer) {
				this.IsGateAutoMixerEnable = !this.remoteAECMixerData.InGateAutoMixerValues.All(v => !v.Value);
				if(!this.IsGateAutoMixerEnable) {
					this.remoteAECMixerData.GateAutoMixerValues.Value = false;
				}
				this.GateAutoMixerValues_PropertyChanged(null, null);
			}
		}

		public override void ViewDispose() {
			this.Dispose();
			this.UnBindValue();
			this.Dispose();
		}

		public override void OperateByRight() {
			// When connected, only user types at or below USER_DESIGNER may edit; offline,
			// everything is enabled.
			if(DevManager.ConnState) {
				this.EnableCtrl(this, UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER);
			}
			else {
				this.EnableCtrl(this, true);
			}
		}

		/// <summary>
		/// Recursive walk: a UPanel stops the descent and goes to SetPanelEnable, other containers
		/// recurse, and leaf controls take the flag except labels, which stay enabled.
		/// </summary>
		public void EnableCtrl(Control ctrl, bool enable) {
			if(ctrl is UPanel) {
				SetPanelEnable(ctrl, enable);
				return;
			}
			if(ctrl.Controls.Count > 0) {
				foreach(Control c in ctrl.Controls) {
					this.EnableCtrl(c, enable);
				}
			}
			else {
				if(ctrl is Label) {
					ctrl.Enabled = true;
				}
				else {
					ctrl.Enabled = enable;
				}
			}
		}

		/// <summary>
		/// Only child panels named uPanel1 or uPanel2 are switched, which disables their buttons as
		/// a group. Other children, such as the SPL and Ducker buttons in panel_Mixer, are left as
		/// they are.
		/// </summary>
		private void SetPanelEnable(Control ctrl, bool enable) {
			foreach(Control c in ctrl.Controls) {
				if(c.Name == "uPanel1" ||c.Name=="uPanel2") {
					c.Enabled = enable;
				}
			}
		}
	}
}
