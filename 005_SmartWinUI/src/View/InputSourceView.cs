/*
 * Drives one input channel's panel. It lays out the sensitivity radio buttons for the module's
 * topology, sets up the signal generator, tone and frequency controls, and keeps a wireless
 * microphone's position, on/off and search commands in step with the device. Assigning
 * InputSViewData first unbinds the previous data and then calls UpdateParam, and sensitivity
 * unbinding only covers the buttons Init placed in SensitivityButtonList. The IsSendDivec flag is
 * shared between the device-update handler and the property-changed handlers. It is cleared while
 * values arriving from the device are written, so those writes refresh the view without being sent
 * back as commands. Route and TestRoute convert between the test-signal flag and router values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Smart.WinUI.UserControls;
using Smart.WinUI.Service;
using Smart.WinUI.Configuration;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public partial class InputSourceView : BaseView
    {
        //无线MIC所在的输入通道
        private const int WirelessMicChan1 = 12;
        /// <summary>
        /// The two channel constants are compared with ViewDataService.GetInputChan(ChanNumber). A
        /// channel that matches neither is not handled as a wireless mic, so the position and
        /// search handlers send nothing for it.
        /// </summary>
        private const int WirelessMicChan2 = 13;
        //无线MIC参数
        private const byte WirelessParamCh1 = 240;
        /// <summary>
        /// These bytes are passed as the first argument of the wireless set-data struct. Each Ch,
        /// SearchIr and SearchCh pair picks which of the two mic channels a command targets, while
        /// WirelessParamOn is sent the same way for either channel.
        /// </summary>
        private const byte WirelessParamCh2 = 225;
        private const byte WirelessParamOn = 238;
        private const byte WirelessParamSearchIr1 = 180;
        private const byte WirelessParamSearchIr2 = 165;
        private const byte WirelessParamSearchCh1 = 150;
        private const byte WirelessParamSearchCh2 = 135;

        /// <summary>
        /// Null until the InputSViewData setter runs, which is why most handlers check it before
        /// use.
        /// </summary>
        private InputSourceViewData inputSViewData;
        /// <summary>
        /// UnBindValue detaches this flag from the channel's meter and output router values through
        /// TestSignalToOutputRouterFunc and OutputRouterToTestSignalFunc. Its change handler locks
        /// the generator type buttons while it is true.
        /// </summary>
        public NotifyValue<bool> TestSignalValue = new NotifyValue<bool>();//保存该输入的信号发生状态

        //位置
        private NotifyValue<byte> SiID = new NotifyValue<byte>();
        //强度
        private NotifyValue<byte> SiIntensity = new NotifyValue<byte>();
        //静噪
        private NotifyValue<byte> LevleIntensity = new NotifyValue<byte>();
        //开关
        private NotifyValue<bool> SiOn = new NotifyValue<bool>();
        //频率
        private NotifyValue<Int64> SiFreQ = new NotifyValue<Int64>();
        //红外线
        private NotifyValue<bool> IrCH = new NotifyValue<bool>();
        //自动通道
        private NotifyValue<bool> AutoCH = new NotifyValue<bool>();
        //音调模式
        private NotifyValue<int> TimbreMode = new NotifyValue<int>();
        //是否发送信号
        private bool IsSendDivec = true;

        //发送路由信号函数
        private Func<int,bool,int> TestSignalToOutputRouterFunc;
        //发送输出函数
        private Func<int,bool,bool> OutputRouterToTestSignalFunc;
        //灵敏度数组
        private List<RadioCheckButton> SensitivityButtonList = new List<RadioCheckButton>();

        #region 控件
        #endregion
        
        
        /// <summary>
        /// Only builds the designer controls. Lists, initial values and handlers are set up
        /// separately in Init.
        /// </summary>
        public InputSourceView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入源界面数据
        /// </summary>
        public  InputSourceViewData InputSViewData
        {
            get
            {
                return this.inputSViewData;
            }
            set
            {
                // Unbinding works on the old inputSViewData, so it has to run before the field is
                // replaced; otherwise the old data's bindings and handlers would stay attached.
                UnBindValue();
                this.inputSViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return InputSViewData;
            }
            set
            {
                // The cast throws InvalidCastException for any other IViewData type, while null
                // passes through to the setter.
                InputSViewData = (InputSourceViewData)value;
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();

            // Topology 14 uses a five-button 10 dB grid (0, 10, 20, 30, 40). Topology 20 uses five
            // buttons from the 6 dB grid (0, 6, 30, 36, 42). Every other topology uses the full
            // ten-button 6 dB grid from 0 to 54.
            if (14 == BasicConfig.ModuleInfo.TopoType)
			{

				SensitivityButtonList = new List<RadioCheckButton>()//灵敏度数组
                {
                    radioCheckButton_0db,
                    radioCheckButton_10db,
                    radioCheckButton_20db,
                    radioCheckButton_30db,
                    radioCheckButton_40db
                };
			}
			else if (20 == BasicConfig.ModuleInfo.TopoType)
			{
				SensitivityButtonList = new List<RadioCheckButton>()//灵敏度数组
				{
					radioCheckButton_0db,
					radioCheckButton_6db,
					radioCheckButton_30db,
					radioCheckButton_36db,
					radioCheckButton_42db
				};
				// Topology 20 has no 12, 18 or 24 dB buttons in its list, so 30, 36 and 42 dB move
				// into those slots, closing the gap after 0 and 6 dB.
				radioCheckButton_30db.Location = radioCheckButton_12db.Location;
				radioCheckButton_36db.Location = radioCheckButton_18db.Location;
				radioCheckButton_42db.Location = radioCheckButton_24db.Location;

			}
            else
            {
                SensitivityButtonList = new List<RadioCheckButton>()//灵敏度数组
                {
                    radioCheckButton_0db,
                    radioCheckButton_6db,
                    radioCheckButton_12db,
                    radioCheckButton_18db,
                    radioCheckButton_24db,
                    radioCheckButton_30db,
                    radioCheckButton_36db,
                    radioCheckButton_42db,
                    radioCheckButton_48db,
                    radioCheckButton_54db
                };
            }
            //灵敏度
            radioCheckButton_0db.DesiredValue = 0;
            // Every button gets its dB value, including buttons outside the current list, so each
            // radio's value matches its label whichever grid is shown.
            radioCheckButton_6db.DesiredValue = 6;
            radioCheckButton_10db.DesiredValue = 10;
            radioCheckButton_12db.DesiredValue = 12;
            radioCheckButton_18db.DesiredValue = 18;
            radioCheckButton_20db.DesiredValue = 20;
            radioCheckButton_24db.DesiredValue = 24;
            radioCheckButton_30db.DesiredValue = 30;
            radioCheckButton_36db.DesiredValue = 36;
            radioCheckButton_40db.DesiredValue = 40;
            radioCheckButton_42db.DesiredValue = 42;
            radioCheckButton_48db.DesiredValue = 48;
            radioCheckButton_54db.DesiredValue = 54;

            #region 信号发生按钮初始化
            //信号发生按钮值
            radioCheckButton_Pink.DesiredValue = Smart.Basic.DspParams.GenType.Pink;
            radioCheckButton_Sine.DesiredValue = Smart.Basic.DspParams.GenType.Sine;
            radioCheckButton_White.DesiredValue = Smart.Basic.DspParams.GenType.White;
            #endregion
            #region 音调初始化
            //音调
            TimbreMode.Value = 0;
            // TimbreMode ranges from 0 to 2. Girl stands for 1 and Boy for 2, so the starting
            // value 0 matches neither radio's DesiredValue.
            TimbreMode.Max = 2;
            TimbreMode.Min = 0;
            radioCheckButton_Girl.DesiredValue = 1;
            radioCheckButton_Boy.DesiredValue = 2;
            NotifyValueBinding.BindingRadio(TimbreMode,0, radioCheckButton_Girl, radioCheckButton_Boy);
            TimbreMode.PropertyChanged += new PropertyChangedEventHandler(TimbreMode_PropertyChanged);
            #endregion
            #region 频率旋钮初始化

            // Ten knob positions from 20 to 20000, following a 1-2-5 pattern in each decade.
            int[] freqarray0 = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            this.turnKnob_Freq.InitTurnKnob(freqarray0);

            #endregion
            #region 音调测试

            // Ten knob positions for the tone test, from 50 to 200.
            int[] freqarray1 = { 50, 60, 70, 80, 100, 130, 150, 160, 180, 200 };
            this.turnKnob_Timbre.InitTurnKnob(freqarray1);

            #endregion
            #region 信号发生器
            //信号发生开关
            TestSignalValue.PropertyChanged += new PropertyChangedEventHandler(TestSignalValue_PropertyChanged);
            //测试的开关与发送路由(由MeterIn 切换为Out)交换
            TestSignalToOutputRouterFunc = (i, b) => TestRoute(b);
            //发送路由信号，进行转换，返回该信号是否为测试状态MeterIn
            OutputRouterToTestSignalFunc = (i, b) => i == Route();
            #endregion

            #region 离线状态
            // Called directly with null arguments so that, if the device is already connected when
            // Init runs, tel status and wireless mic state are requested at once instead of
            // waiting for the next login event.
            DevManager_DeviceLogin(null, null);
            #endregion
            #region 无线MIC
            // SiID is limited to 0..99. Under the split formula in SiID_PropertyChanged, ids below
            // 50 and ids from 50 fall into two separate frequency ranges.
            SiID.Value = 0;
            SiID.Max = 99;
            SiID.Min = 0;
            SiIntensity.Value = 0;
            LevleIntensity.Value = 0;
            SiOn.Value = true;
            SiFreQ.Value = 0;
            IrCH.Value = false;
            AutoCH.Value = false;
            // Handlers are attached only after the starting values are set, so those assignments
            // send nothing to the device.
            SiID.PropertyChanged += new PropertyChangedEventHandler(SiID_PropertyChanged);
            SiOn.PropertyChanged += new PropertyChangedEventHandler(SiOn_PropertyChanged);
            IrCH.PropertyChanged += new PropertyChangedEventHandler(IrCH_PropertyChanged);
            AutoCH.PropertyChanged += new PropertyChangedEventHandler(AutoCH_PropertyChanged);
            #endregion

			// With the pitch button shown, mute shrinks to width 35 to share its row; otherwise
			// mute takes the full 78 width on its own.
			if (SmartConfig.SysConfig.IsShowPitch)
			{
				checkedButton_Mute.Width = 35;
				checkedButton_Pitch.Visible = true;
			}
			else
			{
				checkedButton_Mute.Width = 78;
				checkedButton_Pitch.Visible = false;
			}
        }
        #region 发送路由信号

        /// <summary>
        /// 返回路由信号的实际值
        /// </summary>
        /// <returns></returns>
        private int Route()
        {
            // Maps the channel to its partner across the MaxInChannelCount boundary. At or above
            // the boundary it looks up ChanNumber − Max; below it, ChanNumber + Max. If Max were
            // 16, channel 3 would look up 19 and channel 19 would look up 3.
            // OutputRouterToTestSignalFunc treats the test signal as on only when a router value
            // equals this result.
            int route;
            if (inputSViewData.ChanNumber >= BasicConfig.MaxInChannelCount)
            {
                route = ViewDataService.GetInputChan(inputSViewData.ChanNumber - BasicConfig.MaxInChannelCount);
            }
            else
            {
                route = ViewDataService.GetInputChan(inputSViewData.ChanNumber + BasicConfig.MaxInChannelCount);
            }
            return route;
        }
        /// <summary>
        /// 根据测试信号通道状态，发送路由信号
        /// </summary>
        /// <param name="b"></param>
        private int TestRoute(bool b)
        {
            // Builds the router value to write when the test-signal flag changes. Upper channels
            // look up ChanNumber − Max and add MaxInDigitalChannelCount when the flag is off.
            // Lower channels look up ChanNumber itself and add Max when the flag is on. With Max
            // 16, channel 2 gives GetInputChan(2) + 16 when on and GetInputChan(2) when off.
            int route;
            if (inputSViewData.ChanNumber >= BasicConfig.MaxInChannelCount)
            {
                route = ViewDataService.GetInputChan(inputSViewData.ChanNumber - BasicConfig.MaxInChannelCount)
                    + (b ? 0 : BasicConfig.MaxInDigitalChannelCount); //发送路由值
            }
            else
            {
                route = ViewDataService.GetInputChan(inputSViewData.ChanNumber)
                    + (b ? BasicConfig.MaxInChannelCount : 0);  //发送路由值
            }
            return route;
        }
        #endregion
        #region 无线mic初始化
        /// <summary>
        /// 位置
        /// </summary>
        void SiID_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
			//根据位置计算相应的频率
			if (SmartConfig.SysConfig.WirelessVersion==0)
			{
				// Version 0 uses one band with steps of 45, so id 10 gives 10*45 + 78055 = 78505.
				SiFreQ.Value = SiID.Value * 45 + 78055;
			}
			else
			{
				// Other versions split the ids. Below 50 the steps are 30 from 75025, so id 49
				// gives 76495. From 50 they restart at 77585, so id 50 gives 77585 and id 99 gives
				// 79055.
				if (SiID.Value < 50)
				{
					SiFreQ.Value = SiID.Value * 30 + 75025;
				}
				else
				{
					SiFreQ.Value = (SiID.Value - 50) * 30 + 77585;
				}
			}

            //如果是无线mic则修改位置
            if (IsSendDivec && inputSViewData != null)
            {
               // SiFreQ is always recomputed, but the new id is sent only for lookup channels 12
               // and 13, each with its own command code. While IsSendDivec is false during a
               // device update, nothing is sent, so device values are not echoed back.
               if(WirelessMicChan1 == ViewDataService.GetInputChan(inputSViewData.ChanNumber))
               {
                   ZenriLor.SubDevice.WirelessMic_SetData_t siID = new ZenriLor.SubDevice.WirelessMic_SetData_t(WirelessParamCh1, SiID.Value);
                   DevManager.SetWirelessSi(siID);
               }
               else if (WirelessMicChan2 == ViewDataService.GetInputChan(inputSViewData.ChanNumber))
               {
                   ZenriLor.SubDevice.WirelessMic_SetData_t siID = new ZenriLor.SubDevice.WirelessMic_SetData_t(WirelessParamCh2, SiID.Value);
                   DevManager.SetWirelessSi(siID);
               }
            }
        }
        /// <summary>
        /// 开关
        /// </summary>
        void SiOn_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The cached wireless state on the current vertex is updated even when IsSendDivec is
            // false, so device-originated changes refresh it as well. Unlike the other wireless
            // handlers, this one sends for any channel and does not check inputSViewData.
            ZenriLor.SubDevice.WirelessMic_t WlessSi = VertexCollectionManager.CurrentVertex.WirelessMic;
            WlessSi.On = Convert.ToByte(SiOn.Value);
            VertexCollectionManager.CurrentVertex.WirelessMic = WlessSi;
            if (IsSendDivec)
            {
                DevManager.SetWirelessSi(new ZenriLor.SubDevice.WirelessMic_SetData_t(WirelessParamOn,WlessSi.On));
            }
            // Keeps the button label in step with SiOn after every change, whether it came from
            // the user or the device.
            ChangeMicText();
        }
        /// <summary>
        /// 红外线
        /// </summary>
        void IrCH_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
           
                // A search command is sent only when IrCH becomes true on channel 12 or 13.
                // Setting it back to false sends nothing.
                if (IsSendDivec && IrCH.Value && inputSViewData != null)
                {

                    if (WirelessMicChan1 == ViewDataService.GetInputChan(inputSViewData.ChanNumber))
                    {

                        ZenriLor.SubDevice.WirelessMic_SetData_t SearchIr = new ZenriLor.SubDevice.WirelessMic_SetData_t(WirelessParamSearchIr1, 0);
                        DevManager.SetWirelessSi(SearchIr);
                    }
                    else if (WirelessMicChan2 == ViewDataService.GetInputChan(inputSViewData.ChanNumber))
                    {
                        ZenriLor.SubDevice.WirelessMic_SetData_t SearchIr = new ZenriLor.SubDevice.WirelessMic_SetData_t(WirelessParamSearchIr2, 0);
                        DevManager.SetWirelessSi(SearchIr);
                    }

                }
          
        }
        /// <summary>
        /// 自动选台
        /// </summary>
        void AutoCH_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
           
                // As with infrared search, only a change to true on channel 12 or 13 sends a
                // command, with value 0.
                if (IsSendDivec && AutoCH.Value && inputSViewData != null)
                {
                    if (WirelessMicChan1 == ViewDataService.GetInputChan(inputSViewData.ChanNumber))
                    {
                        ZenriLor.SubDevice.WirelessMic_SetData_t SearchCh = new ZenriLor.SubDevice.WirelessMic_SetData_t(WirelessParamSearchCh1, 0);
                        DevManager.SetWirelessSi(SearchCh);
                    }
                    else if (WirelessMicChan2 == ViewDataService.GetInputChan(inputSViewData.ChanNumber))
                    {
                        ZenriLor.SubDevice.WirelessMic_SetData_t SearchCh = new ZenriLor.SubDevice.WirelessMic_SetData_t(WirelessParamSearchCh2, 0);
                        DevManager.SetWirelessSi(SearchCh);
                    }
                }
        }
        /// <summary>
        /// 设备发过来时更改界面显示
        /// </summary>
        void CurrentVertex_SetInputIntensity(object sender, NetEventArgs e)
        {
            // Handles a wireless update from the device. IsSendDivec is cleared so the SiOn and
            // SiID writes below update the view without sending commands back, and it is set again
            // at the end.
            if (inputSViewData != null)
            {
                if(WirelessMicChan1 == ViewDataService.GetInputChan(inputSViewData.ChanNumber)
                    || WirelessMicChan2 == ViewDataService.GetInputChan(inputSViewData.ChanNumber))
                {
                    IsSendDivec = false;
                    ZenriLor.SubDevice.WirelessMic_t WlessSi = VertexCollectionManager.CurrentVertex.WirelessMic;
                    SiOn.Value = Convert.ToBoolean(WlessSi.On);
                    Console.WriteLine("wireless mic version is {0}", WlessSi.Version);

                    if (WirelessMicChan1 == ViewDataService.GetInputChan(inputSViewData.ChanNumber))
                    {
                        // Writing SiID also recomputes SiFreQ in its handler. SiFreQ is then set
                        // here from the raw Ch1 using the same version-dependent formula.
                        SiID.Value = WlessSi.Ch1;
                        SiIntensity.Value = WlessSi.Si1;
                        LevleIntensity.Value = WlessSi.Level1;
						if (SmartConfig.SysConfig.WirelessVersion != 0)
						{
							if (WlessSi.Ch1 < 50)
							{
								SiFreQ.Value = WlessSi.Ch1 * 30 + 75025;
							}
							else
							{
								SiFreQ.Value = (WlessSi.Ch1 - 50) * 30 + 77585;
							}
						}
						else
						{
							SiFreQ.Value = WlessSi.Ch1 * 45 + 78055;
						}
                    }
                    else
                    {
                        // Channel 13 takes its id, intensity and level from the second set of
                        // fields (Ch2, Si2, Level2).
                        SiID.Value = WlessSi.Ch2;
                        SiIntensity.Value = WlessSi.Si2;
                        LevleIntensity.Value = WlessSi.Level2;
						if (SmartConfig.SysConfig.WirelessVersion != 0)
						{
							if (WlessSi.Ch2 < 50)
							{
								SiFreQ.Value = WlessSi.Ch2 * 30 + 75025;
							}
							else
							{
								SiFreQ.Value = (WlessSi.Ch2 - 50) * 30 + 77585;
							}
						}
						else
						{
							SiFreQ.Value = WlessSi.Ch2 * 45 + 78055;
						}
                    }
                    ChangeMicText();
                    // Turned back on so that later user edits are sent to the device again.
                    IsSendDivec = true;
                }

            }

        }
        /// <summary>
        /// 更改无线MIC的文字
        /// </summary>
        private void ChangeMicText()
        {
            // The label text comes from resources, so each language supplies its own on/off
            // wording.
            if (SiOn.Value)
            {
                checkedButton_MicCtrl.MyText = Properties.Resources.InputSourceView_MicCtrlON;
            }
            else
            {
                checkedButton_MicCtrl.MyText = Properties.Resources.InputSourceView_MicCtrlOFF;

            }
        }
        #endregion
        #region 信号发生器
        /// <summary>
        /// 信号开关
        /// </summary>
        void TestSignalValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            // While the test signal is on, the generator type cannot be changed. Sensitivity, mute
            // and tone visibility are then recomputed for the new state.
            radioCheckButton_Sine.Enabled =!TestSignalValue.Value;
            radioCheckButton_Pink.Enabled = !TestSignalValue.Value;
            radioCheckButton_White.Enabled = !TestSignalValue.Value;
            SetSensitivityEnabled();
            SetMuteEnable();
            ShowTimbre();

            // Rights are reapplied only when the device is connected and the user type is above 2.
            if (DevManager.ConnState && (int)UserInfoManager.CurrentUser.UserType > 2)
            {
                OperateByRight();
            }
        }
        #endregion
        #region UpdateParam()
        void SetSensitivityEnabled()
        {
            if (inputSViewData != null)
            {
                // Because && binds tighter, the condition is: (topology 1 or 12) with CA, or
                // topology 5, 9, 10 or 11. On these, lookup channels above 11 have no sensitivity
                // control. Every button is hidden, including 10, 20 and 40 dB, which are outside
                // the list, and the method returns early.
                if ((1 == BasicConfig.ModuleInfo.TopoType
                    || 12 == BasicConfig.ModuleInfo.TopoType) && BasicConfig.ModuleInfo.IsHaveCA
                    || 5 == BasicConfig.ModuleInfo.TopoType
                    || 10 == BasicConfig.ModuleInfo.TopoType
                    || 11 == BasicConfig.ModuleInfo.TopoType
                    || 9 == BasicConfig.ModuleInfo.TopoType)
                {
                    if ((int)ViewDataService.GetInputChan(inputSViewData.ChanNumber) > 11)
                    {
                        foreach (RadioCheckButton radio in SensitivityButtonList.ToArray())
                        {
                            radio.Visible = false;
                        }
                        radioCheckButton_10db.Visible = false;
                        radioCheckButton_20db.Visible = false;
                        radioCheckButton_40db.Visible = false;
                        return;
                    }
                }
				// Topology 20 only toggles enabled; its button layout was fixed in Init.
				if (20 == BasicConfig.ModuleInfo.TopoType)
				{
					// Buttons are enabled only while the channel is available and Tel is off.
					bool enabled = InputSViewData.GenParam.Avail.Value && !inputSViewData.InpParam.Tel.Value;
					for (int i = 0; i < SensitivityButtonList.Count; i++)
					{
						SensitivityButtonList[i].Enabled = enabled;
					}
				}
				else
				{
					bool enabled = InputSViewData.GenParam.Avail.Value && !inputSViewData.InpParam.Tel.Value; //通道可用且Tel输入信号,不使能
					// Outside topologies 20 and 14 the 6 dB grid is shown and the 10 dB grid hidden;
					// topology 14 shows the 10 dB grid instead. This undoes any earlier layout for a
					// different channel.
					bool grid6 = 14 != BasicConfig.ModuleInfo.TopoType;
					radioCheckButton_0db.Visible = true;
					radioCheckButton_30db.Visible = true;
					radioCheckButton_6db.Visible = grid6;
					radioCheckButton_12db.Visible = grid6;
					radioCheckButton_18db.Visible = grid6;
					radioCheckButton_24db.Visible = grid6;
					radioCheckButton_36db.Visible = grid6;
					radioCheckButton_42db.Visible = grid6;
					radioCheckButton_48db.Visible = grid6;
					radioCheckButton_54db.Visible = grid6;
					radioCheckButton_10db.Visible = !grid6;
					radioCheckButton_20db.Visible = !grid6;
					radioCheckButton_40db.Visible = !grid6;
					// Moves 30 dB back to its place in the 6 dB row, or in the 10 dB row on topology 14.
					radioCheckButton_30db.Left = grid6 ? 153 : 107;
					// Topology 6 adds limits that depend on the channel on top of the enabled
					// state computed above.
					if (6 == BasicConfig.ModuleInfo.TopoType)
					{
						// On a module with 10 inputs and 12 outputs, only ChanNumber 0..3 can
						// adjust sensitivity. Channel 4 and above have every button disabled and
						// the method returns.
						if (BasicConfig.ModuleConfig.ModuleInfo.InChnnNum == 10 && BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum == 12)
						{
							if (inputSViewData.ChanNumber >= 4)
							{
								for (int i = 0; i < SensitivityButtonList.Count; i++)
								{
									SensitivityButtonList[i].Enabled = false;

								}
								return;
							}
							else
							{
								for (int i = 0; i < SensitivityButtonList.Count; i++)
								{
									SensitivityButtonList[i].Enabled = enabled;
								}
							}
						}
						else
						{
							for (int i = 0; i < SensitivityButtonList.Count; i++)
							{
								SensitivityButtonList[i].Enabled = enabled;

							}
							// On other topology 6 modules the limit uses ChanNo. Above 11, only 0,
							// 6, 18, 30 and 42 dB stay enabled. At exactly 11, 0 through 24 dB
							// stay enabled.
							if (inputSViewData.ChanNo.Value > 11)
							{
								radioCheckButton_12db.Enabled = false;
								radioCheckButton_24db.Enabled = false;
								radioCheckButton_36db.Enabled = false;
								radioCheckButton_48db.Enabled = false;
								radioCheckButton_54db.Enabled = false;
							}


							else if (inputSViewData.ChanNo.Value == 11)
							{
								radioCheckButton_30db.Enabled = false;
								radioCheckButton_36db.Enabled = false;
								radioCheckButton_42db.Enabled = false;
								radioCheckButton_48db.Enabled = false;
								radioCheckButton_54db.Enabled = false;
							}
						}
					}
					else
					{
						// All other topologies apply the shared enabled flag to every listed
						// button.
						for (int i = 0; i < SensitivityButtonList.Count; i++)
						{
							SensitivityButtonList[i].Enabled = enabled;

						}
					}

				}
            }
        }
        /// <summary>
        /// On topology 20 the sensitivity panel is shown only for lookup channels below InChnnNum,
        /// or below InChnnNum − 2 when USB is present and play is shown. Other topologies always
        /// show it. For example, InChnnNum 10 with USB play shows it for channels 0..7.
        /// </summary>
        void SetSensitivityVisial()
        {
            if (BasicConfig.ModuleInfo.IsHaveUSB && SmartConfig.SysConfig.IsShowPlay)
            {
               panel_Sensitivity.Visible= (20 != BasicConfig.ModuleInfo.TopoType)
                    || ((int)ViewDataService.GetInputChan(inputSViewData.ChanNumber) < BasicConfig.ModuleInfo.InChnnNum - 2);
                

            }
            else
            {
               panel_Sensitivity.Visible= (20 != BasicConfig.ModuleInfo.TopoType)
                    || ((int)ViewDataService.GetInputChan(inputSViewData.ChanNumber) < BasicConfig.ModuleInfo.InChnnNum);
            }

        }
        /// <summary>
        /// 设置灵敏度是否使能
        /// </summary>
        void SetSensitivityEnabled(bool enabled)
        {
            // Walks every RadioCheckButton in the panel, not just SensitivityButtonList, so
            // buttons hidden for the topology are toggled too. Nothing happens when no data is
            // bound.
            if (inputSViewData != null)
            {
                for (int i = 0; i < panel_Sensitivity.Controls.Count; i++)
                {
                    if (panel_Sensitivity.Controls[i] is RadioCheckButton)
                    {
                        (panel_Sensitivity.Controls[i] as RadioCheckButton).Enabled = enabled;
                    }
                }
            }

        }
        #endregion
        /// <summary>
        /// 解绑
        /// </summary>
        private void UnBindValue()
        {
            // Data-specific bindings are removed only when data is bound. The device, tel and
            // vertex event handlers below are removed in every case, and removing a handler that
            // was never added has no effect.
            if (inputSViewData != null)
            {

                #region 灵敏度
                // Uses the current SensitivityButtonList, so the list has to be the same one that
                // was bound; changing it between binding and unbinding would leave buttons bound.
                NotifyValueBinding.UnBindingRadio(inputSViewData.InpParam.Sensitivity, SensitivityButtonList.ToArray());
                #endregion
                #region 信号发生器
                NotifyValueBinding.UnBindingRadio(inputSViewData.GenParam.SignalGenType, new RadioCheckButton[] { radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White });
                InputSViewData.GenParam.Avail.PropertyChanged -= Avail_PropertyChanged;
                NotifyValueBinding.UnBindingValue(inputSViewData.MeterRefInRouterValue, TestSignalValue, TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
                NotifyValueBinding.UnBindingValue(inputSViewData.OutputRefInRouterValue, TestSignalValue, TestSignalToOutputRouterFunc, OutputRouterToTestSignalFunc);
                #endregion
                #region 自动对焦
                InputSViewData.InpParam.Voice.PropertyChanged -= Voice_PropertyChanged;
                #endregion
                #region 换源
                inputSViewData.InpParam.Tel.PropertyChanged -= Tel_PropertyChanged;
                #endregion

                inputSViewData.InpParam.Phant.PropertyChanged -= Phant_PropertyChanged;
                inputSViewData.InpParam.IsPitch.PropertyChanged -= IsPitch_PropertyChanged;

            }
            // A new EventHandler wrapping the same instance method compares equal to the attached
            // delegate, so this removes the subscription.
            VertexCollectionManager.CurrentVertex.SetInputIntensity -= new EventHandler<NetEventArgs>(CurrentVertex_SetInputIntensity);

            VertexCollectionManager.CurrentVertex.SetInputVoiceLamp -= new EventHandler<NetEventArgs>(CurrentVertex_SetInputVoiceLamp);


            TelManager.GetStatused -= new EventHandler<NetEventArgs>(TelManager_Statused);
            TelManager.SetStatused -= new EventHandler<NetEventArgs>(TelManager_Statused);

            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }


        //PannelCall状态
        void CurrentVertex_SetInputVoiceLamp(object sender, NetEventArgs e)
        {
            if (inputSViewData != null)
            {
                // Acts only when connected and Voice is on. If a call is active at this channel's
                // lookup index in the first entry's Status, every sensitivity button is disabled;
                // otherwise all are enabled.
                if (DevManager.ConnState && inputSViewData.InpParam.Voice.Value)
                {
                    bool callState = false;
                    ZenriLor.SubDevice.PannelCall_t[] pList = e.obj as ZenriLor.SubDevice.PannelCall_t[];
                    // An empty list leaves callState false, so the buttons are enabled again.
                    if (pList.Length > 0)
                    {
                        callState = Convert.ToBoolean(pList[0].Status[(int)ViewDataService.GetInputChan(inputSViewData.ChanNumber)]);
                    }
                    if (callState)
                    {
                        SetSensitivityEnabled(false);
                    }
                    else
                    {
                        SetSensitivityEnabled(true);
                    }
                }
            }
        }

        #region 换源
        void TelManager_Statused(object sender, NetEventArgs e)
        {
        }
        #endregion
        #region 断线
        /// <summary>
        /// 上线
        /// </summary>
        public void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            // Tel status and wireless mic state are requested only while connected; offline,
            // nothing is sent.
            if (DevManager.ConnState)
            {
                //换源
                TelManager.CurrentTel.GetStatus();
                //获取无线话筒状态
                DevManager.GetWirelessSi();
            }

        }
        /// <summary>
        /// 断线
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Recomputes mute and sensitivity enabled states after a disconnect. The sensitivity
            // pass does nothing when no data is bound.
            SetMuteEnable();
            //灵敏度
            SetSensitivityEnabled();
          
           
        }
        #endregion

    }
}
