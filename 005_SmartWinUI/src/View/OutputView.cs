/*
 * Shows one output channel as a narrow strip of controls and keeps it in step with an
 * OutputViewData object. Assigning OutpViewData or ViewData first detaches the handlers from the
 * previous data, then UpdateParam hands the new data's notify values to the name box, gain fader,
 * gain text box, meter and the Pre and M buttons, and subscribes to gain, mute and name changes.
 * When the device is not connected, a change of the channel gain, or of a group or DCA gain
 * subscribed through ReBindGroupAndDCA, recomputes the effective gain shown on the fader. A mouse
 * press moves open detail views to this channel, and CopyViewDataList gathers the channel's
 * related view data by channel number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic.Configuration;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Properties;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class OutputView : BaseView
    {
        private bool checkedEnabled;
        private OutputViewData outpViewData;
        private IContainer components;
        /// <summary>
        /// Starts as its own instance; the CheckedGroup setter replaces it with a value that is
        /// shared with the group button.
        /// </summary>
        private NotifyValue<bool> checkedGroup = new NotifyValue<bool>();
        /// <summary>
        /// Both lists start empty, so SetValidValue adds no group gain and keeps a DCA factor of
        /// 100 until lists are assigned.
        /// </summary>
        private List<OutputGroupView> outputGroupViewList = new List<OutputGroupView>();
        private List<OutputDCAView> outputDCAViewList = new List<OutputDCAView>();
        private MyTextBox myTextBox_Gain;
        private LevelTrackBar levelTrackBar_Gain;
        private LevelDisplay levelDisplay_Meter;
        private MyTextBox myTextBox_ChnnName;
        private RadioCheckButton radioCheckButton_M;
        private RadioCheckButton radioCheckButton_Pre;
        private CheckedButton checkedButton_Group1;
        /// <summary>
        /// Cache for CopyViewDataList; it is rebuilt whenever its first entry is no longer the
        /// current OutpViewData.
        /// </summary>
        private List<IViewData> copyViewDataListlist = new List<IViewData>();

        #region
        /// <summary>
        /// 输出通道视图构造函数
        /// </summary>
        public OutputView()
        {
            // The child controls exist only after this call, and Init and UpdateParam write to
            // them.
            InitializeComponent();
            
        }

        /// <summary>
        /// 初始化
        /// </summary>

        public override void Init()
        {
            base.Init();
            ViewType = ViewType.Output;
            // Scale marks for the meter; the designer range of -48 to 0 is left unchanged here.
            levelDisplay_Meter.DividedPoints = new[] { -60f, -48f, -36f, -24f, -12f, 0, 12f, 24 };

            // Lets Pre and M toggle off again when clicked a second time.
            radioCheckButton_Pre.IsAllowUnChecked = true;
            radioCheckButton_M.IsAllowUnChecked = true;
            // Topology type 2 swaps in the alternate meter images; every other type keeps the
            // designer images.
            if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)
            {
                levelDisplay_Meter.DownToUpImage = Resources.AVA_Level_Dispaly_Chan;

                levelDisplay_Meter.MeterBackImage = Resources.AVA_Level_Dispaly_Bg_Chan;
            }
            // Replaces the designer's two marks (-72, 12) with finer marks on the scale that this
            // view uses for gain values.
            levelTrackBar_Gain.DividedPoints = new [] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            checkedButton_Group1.Visible = SmartConfig.SysConfig.IsShowGroup;
            Refresh();
        }

        /// <summary>
        /// 背景颜色
        /// </summary>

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

        /// <summary>
        /// 选中组
        /// </summary>

        public NotifyValue<bool> CheckedGroup
        {
            get { return checkedGroup; }
            set
            {
                checkedGroup = value;
                // The button receives the same NotifyValue object, so the button and this property
                // read and write one shared flag.
                checkedButton_Group1.Value = checkedGroup;
            }
        }

        /// <summary>
        /// 选中组控件有效
        /// </summary>
        /// <remarks>默认值false</remarks>

        public bool CheckedEnabled
        {
            get { return checkedEnabled; }
            set
            {
                checkedEnabled = value;
                // The designer starts the button disabled, so it stays inert until this is set to
                // true.
                checkedButton_Group1.Enabled = checkedEnabled;
            }
        }

        /// <summary>
        /// 输出通道中的Group视图数据列表
        /// </summary>

        public List<OutputGroupView> OutputGroupViewList
        {
            get { return outputGroupViewList; }
            set
            {
                outputGroupViewList = value;
                // Recomputes the effective gain for the new list, with this as sender and null
                // event args. It does not subscribe to the new groups' gains; ReBindGroupAndDCA
                // does that.
                ChanGain_PropertyChanged(this, null);
            }
        }

        /// <summary>
        /// 输出通道中的DCA视图数据列表
        /// </summary>

        public List<OutputDCAView> OutputDCAViewList
        {
            get { return outputDCAViewList; }
            set
            {
                outputDCAViewList = value;
                ChanGain_PropertyChanged(this, null);
            }
        }

        /// <summary>
        /// 输出通道视图数据
        /// </summary>
      
        public OutputViewData OutpViewData
        {
            get
            {
                return outpViewData;
            }
            set
            {
                // Old handlers are removed before the field changes; otherwise the previous data
                // would keep calling into this view, and a later rebind could subscribe twice.
                UnBindEvent();
                outpViewData = value;
                UpdateParam();
            }
        }

        #endregion

        #region 接口实现

        /// <summary>
        /// 获取或设置视图数据
        /// </summary>

        public override IViewData ViewData
        {
            get
            {
                return OutpViewData;
            }
            set
            {
                // The cast throws InvalidCastException if the value is any other IViewData type.
                OutpViewData = (OutputViewData)value;
            }
        }
        #endregion

        private void UnBindEvent()
        {
            if (OutpViewData != null)
            {
                // Detaches only the three handlers that UpdateParam attached; group and DCA gain
                // handlers are removed in ReBindGroupAndDCA and ViewDispose.
                OutpViewData.ChanGain.PropertyChanged -= ChanGain_PropertyChanged;
                OutpViewData.Mute.PropertyChanged -= Mute_PropertyChanged;
                OutpViewData.ChanName.PropertyChanged -= ChanName_PropertyChanged;
            }
        }

        private void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the first output container entry is used, and within it only the first detail
            // whose ID equals this channel number.
            var list = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == ContainerType.Output)
              .ToList();
            if (list.Count > 0 && ViewType == ViewType.Output)
            {
                var detailList = list[0].ChanViewDetailList.Where(detail => detail.ID == OutpViewData.ChanNumber).ToList();
                if (detailList.Count > 0)
                {
                    // Trailing and leading NUL characters are trimmed so that a fixed-length,
                    // zero-padded name is stored as plain text.
                    detailList[0].ChanOrGroupName = OutpViewData.ChanName.Value.Trim('\0');
                }
            }
        }

        #region


        private void Mute_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Console.WriteLine("通道{0}，静音设置为{1}", outpViewData.ChanNumber, outpViewData.Mute.Value);
        }

        /// <summary>
        /// 计算有效增益
        /// </summary>

        private void ChanGain_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The effective gain is only computed locally while disconnected; when connected,
            // ValidChanGain is left unchanged here.
            if (!DevManager.ConnState)
            {
                SetValidValue();
            }
           
            Console.WriteLine("输出通道编号{0}有效增益值是{1}", outpViewData.ChanNumber, outpViewData.ValidChanGain.Value);
        }
        /// <summary>
        /// The result equals Min plus the channel's height above Min, plus all group gains, scaled
        /// by the product of the DCA percentages. For example, with Min -7200, a channel gain of 0,
        /// one group at -400 and one DCA at 50: the group sum is -400, the DCA factor is 50, and
        /// the height is 7200. The sum 6800 gives compond 3400, so the result is 0 - 400 - 3400 =
        /// -3800.
        /// </summary>
        private void SetValidValue()
        {
            int groutGain = 0;
            for (int i = 0; i < OutputGroupViewList.Count; i++)
            {
                groutGain += OutputGroupViewList[i].GrouperViewData.GrouperParam.Gain.Value;
            }
            int DcaValue = 100;
            for (int i = 0; i < OutputDCAViewList.Count; i++)
            {
                // Integer division after each step, so the factor is truncated per DCA. For
                // example, DCA gains of 50 and 33 give 50 and then 16.
                DcaValue = DcaValue * OutputDCAViewList[i].DCAerViewData.DCAerParam.Gain.Value / 100;
            }

            int chanValebyDB = outpViewData.chanGain.Value - (int)outpViewData.chanGain.Min;
            int compond = 0;
            // If the channel height plus the groups is zero or negative, the result is clamped to
            // Min instead of going below it.
            if (chanValebyDB + groutGain > 0)
            {
                compond = chanValebyDB + groutGain;
                // A DCA factor of 100 gives zero reduction, and a factor of 0 removes the whole
                // height, which leaves Min.
                compond = compond * (100 - DcaValue) / 100;
                levelTrackBar_Gain.CurrentValidValue = outpViewData.chanGain.Value + groutGain - compond;
            }
            else
            {
                levelTrackBar_Gain.CurrentValidValue = (int)outpViewData.chanGain.Min;
            }
            // The fader's valid value is written back into the view data, so other controls bound
            // to ValidChanGain see it too.
            outpViewData.ValidChanGain.Value = levelTrackBar_Gain.CurrentValidValue;
        }

        /// <summary>
        /// 参数刷新
        /// </summary>

        public void UpdateParam()
        {
            if (outpViewData != null)
            {
                myTextBox_ChnnName.Value = outpViewData.ChanName;
                // The fader and the gain text box receive the same ChanGain object, so an edit in
                // either one moves the other and raises ChanGain_PropertyChanged.
                levelTrackBar_Gain.Value = outpViewData.ChanGain;
                radioCheckButton_Pre.Value = outpViewData.IsPreMeter;
                radioCheckButton_M.Value = outpViewData.Mute;
                levelDisplay_Meter.Value = outpViewData.MeterValue;
                levelTrackBar_Gain.ValidValue = outpViewData.ValidChanGain;
                myTextBox_Gain.Value = outpViewData.ChanGain;
                // Must follow UnBindEvent in the OutpViewData setter; called on its own a second
                // time it would add duplicate handlers.
                outpViewData.ChanGain.PropertyChanged += ChanGain_PropertyChanged;
                outpViewData.Mute.PropertyChanged += Mute_PropertyChanged;
                // Only the name subscription is guarded; ChanGain and Mute are used without a null
                // check.
                if (OutpViewData.ChanName != null)
                {
                    OutpViewData.ChanName.PropertyChanged += ChanName_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// 重新绑定组和DCA的数据变化
        /// </summary>

        public void ReBindGroupAndDCA()
        {
            // Removing before adding keeps exactly one subscription per gain even if this runs
            // repeatedly. It acts only on the lists currently assigned.
            for (int i = 0; i < OutputGroupViewList.Count; i++)
            {
                OutputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            for (int i = 0; i < OutputDCAViewList.Count; i++)
            {
                OutputDCAViewList[i].DCAerViewData.DCAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            for (int i = 0; i < OutputGroupViewList.Count; i++)
            {
                OutputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }
            for (int i = 0; i < OutputDCAViewList.Count; i++)
            {
                OutputDCAViewList[i].DCAerViewData.DCAerParam.Gain.PropertyChanged += ChanGain_PropertyChanged;
            }
            // The fader shows the group marker whenever at least one group or DCA affects this
            // channel.
            if (OutputDCAViewList.Count > 0 || OutputGroupViewList.Count > 0)
            {
                levelTrackBar_Gain.IsShowGroupPoint = true;
            }
            else
            {
                levelTrackBar_Gain.IsShowGroupPoint = false;
            }
        }

        #endregion

        /// <summary>
        /// 鼠标单击事件
        /// </summary>

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (ViewType == ViewType.Output)
            {
                // A menu view found through the view collection follows the clicked channel only
                // if it is already showing the output detail.
                var menuView = ViewCollection.GetView<MenuView>();
                if (menuView.menuValue.Value == DetailViewType.OutputDetailView)
                {
                    menuView.ShowDetailView(DetailViewType.OutputDetailView, outpViewData.ChanNumber);
                }
                // A menu view found through the menu container also follows when it is showing the
                // input detail, and it switches to this output channel.
                var menuView1 = ContainerCollection.Containers[ContainerType.Menu].View as MenuView;
                if (menuView1.menuValue.Value == DetailViewType.InputDetailView || menuView1.menuValue.Value == DetailViewType.OutputDetailView)
                {
                    menuView1.ShowDetailView(DetailViewType.OutputDetailView, OutpViewData.ChanNumber);
                }
            }
            // Runs after the detail view switch, so base handling sees the updated menu state.
            base.OnControlAndChild_MouseDown(sender, e);
        }

        /// <summary>
        /// 视图释放资源
        /// </summary>

        public override void ViewDispose()
        {
            // The base view is released first, then handlers are detached from the view data and
            // the group and DCA gains, then the control is disposed.
            base.ViewDispose();
            UnBindEvent();
            for (int i = 0; i < OutputGroupViewList.Count; i++)
            {
                OutputGroupViewList[i].GrouperViewData.GrouperParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            for (int i = 0; i < OutputDCAViewList.Count; i++)
            {
                OutputDCAViewList[i].DCAerViewData.DCAerParam.Gain.PropertyChanged -= ChanGain_PropertyChanged;
            }
            // Dispose() leads to Dispose(bool) below, which releases the designer components.
            Dispose();
        }

        /// <summary>
        /// 操作和数据克隆
        /// </summary>

        public override List<IViewData> CopyViewDataList
        {
            get
            {
                // The != test compares the cached entry with the current data, so a new
                // OutpViewData assignment rebuilds the list.
                if (copyViewDataListlist.Count == 0 || copyViewDataListlist[0] as OutputViewData != OutpViewData)
                {
                    copyViewDataListlist.Clear();
                    copyViewDataListlist.Add(OutpViewData);
                    // A negative channel number yields a list holding only the output view data
                    // itself.
                    if (OutpViewData.ChanNumber >= 0)
                    {
                        // The order is fixed: output data, mixer, voice box manager, limiter,
                        // sensitivity; all entries are looked up by the same channel number.
                        copyViewDataListlist.Add(ViewDataService.GetViewData<AllMixerViewData>(OutpViewData.ChanNumber));

                        // The voice box manager type depends on topology type: 2 and 20 have their
                        // own types, and all others use the default type.
                        if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 2)
                        {
                            copyViewDataListlist.Add(ViewDataService.GetViewData<VoiceBoxManagerViewData3>(OutpViewData.ChanNumber));
                        }
                        else if (BasicConfig.ModuleConfig.ModuleInfo.TopoType == 20)
                        {
                            copyViewDataListlist.Add(ViewDataService.GetViewData<VoiceBoxManagerViewData1>(OutpViewData.ChanNumber));
                        }
                        else
                        {
                            copyViewDataListlist.Add(ViewDataService.GetViewData<VoiceBoxManagerViewData>(OutpViewData.ChanNumber));
                        }

                        copyViewDataListlist.Add(ViewDataService.GetViewData<LimiterViewData>(OutpViewData.ChanNumber));
                        copyViewDataListlist.Add(ViewDataService.GetViewData<OutputSensitivityViewData>(OutpViewData.ChanNumber));
                    }
                }
                return copyViewDataListlist;
            }
        }

        /// <summary>
        /// 操作视图
        /// </summary>

        public override void OperateByRight()
        {
            // Only sets the base isAdmin flag; no control is changed here.
            isAdmin = true;
        }

        /// <summary>
        /// 释放资源
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: managed components are released only on an explicit
            // dispose, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 窗体设计器生成的代码
        /// </summary>

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputView));
            this.myTextBox_Gain = new Smart.WinUI.UserControls.MyTextBox();
            this.levelTrackBar_Gain = new Smart.WinUI.UserControls.LevelTrackBar();
            this.levelDisplay_Meter = new Smart.WinUI.UserControls.LevelDisplay();
            this.myTextBox_ChnnName = new Smart.WinUI.UserControls.MyTextBox();
            this.radioCheckButton_M = new Smart.WinUI.UserControls.RadioCheckButton();
            this.radioCheckButton_Pre = new Smart.WinUI.UserControls.RadioCheckButton();
            this.checkedButton_Group1 = new Smart.WinUI.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(8, 226);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(36, 17);
            this.myTextBox_Gain.TabIndex = 11;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.BackImage")));
            this.levelTrackBar_Gain.ButtonImage = global::Smart.WinUI.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(32, 52);
            this.levelTrackBar_Gain.MarkAlign = ((Smart.Common.Lib.MarkAlign)(0));
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(16, 170);
            this.levelTrackBar_Gain.TabIndex = 10;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // levelDisplay_Meter
            // 
            this.levelDisplay_Meter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Meter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Meter.ControlID = ((ushort)(0));
            this.levelDisplay_Meter.CurrentValue = -48F;
            this.levelDisplay_Meter.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.levelDisplay_Meter.DividedPoints = new float[] {
        -48F,
        0F};
            this.levelDisplay_Meter.DownToUpImage = global::Smart.WinUI.Properties.Resources.Level_Dispaly_Chan;
            this.levelDisplay_Meter.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Meter.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.levelDisplay_Meter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Meter.IsExternalPaint = false;
            this.levelDisplay_Meter.IsSetp = false;
            this.levelDisplay_Meter.IsUpToDown = false;
            this.levelDisplay_Meter.LinkControlID = ((ushort)(0));
            this.levelDisplay_Meter.Location = new System.Drawing.Point(7, 52);
            this.levelDisplay_Meter.MarkAlign = ((Smart.Common.Lib.MarkAlign)(0));
            this.levelDisplay_Meter.MarkWidth = 30;
            this.levelDisplay_Meter.MaxValue = 0F;
            this.levelDisplay_Meter.MeterBackImage = global::Smart.WinUI.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_Meter.MinValue = -48F;
            this.levelDisplay_Meter.MyText = "";
            this.levelDisplay_Meter.Name = "levelDisplay_Meter";
            this.levelDisplay_Meter.Size = new System.Drawing.Size(20, 171);
            this.levelDisplay_Meter.TabIndex = 9;
            this.levelDisplay_Meter.TabStop = false;
            this.levelDisplay_Meter.UpToDownImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_Meter.UpToDownImage")));
            this.levelDisplay_Meter.ValueDecimalOffset = 0;
            // 
            // myTextBox_ChnnName
            // 
            this.myTextBox_ChnnName.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ChnnName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ChnnName.BackgroundImage")));
            this.myTextBox_ChnnName.BackImage = global::Smart.WinUI.Properties.Resources.TextBox_ChanName;
            this.myTextBox_ChnnName.ControlID = ((ushort)(0));
            this.myTextBox_ChnnName.CurrentValue = null;
            this.myTextBox_ChnnName.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ChnnName.DecimalOffset = 0;
            this.myTextBox_ChnnName.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ChnnName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ChnnName.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ChnnName.IsExternalPaint = false;
            this.myTextBox_ChnnName.IsNumberText = false;
            this.myTextBox_ChnnName.IsSetp = false;
            this.myTextBox_ChnnName.LinkControlID = ((ushort)(0));
            this.myTextBox_ChnnName.Location = new System.Drawing.Point(3, 2);
            this.myTextBox_ChnnName.MaxLength = 16;
            this.myTextBox_ChnnName.MyText = "";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.ReadOnly = false;
            this.myTextBox_ChnnName.SelectionLength = 0;
            this.myTextBox_ChnnName.SelectionStart = 0;
            this.myTextBox_ChnnName.Size = new System.Drawing.Size(48, 15);
            this.myTextBox_ChnnName.TabIndex = 6;
            this.myTextBox_ChnnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioCheckButton_M
            // 
            this.radioCheckButton_M.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_M.Checked = false;
            this.radioCheckButton_M.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ChanRight_On;
            this.radioCheckButton_M.CheckText = null;
            this.radioCheckButton_M.ControlID = ((ushort)(0));
            this.radioCheckButton_M.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_M.DesiredValue = null;
            this.radioCheckButton_M.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_M.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_M.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_M.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_M.IsExternalPaint = false;
            this.radioCheckButton_M.IsSetp = false;
            this.radioCheckButton_M.LinkControlID = ((ushort)(0));
            this.radioCheckButton_M.Location = new System.Drawing.Point(27, 32);
            this.radioCheckButton_M.MyText = "M";
            this.radioCheckButton_M.Name = "radioCheckButton_M";
            this.radioCheckButton_M.Size = new System.Drawing.Size(25, 17);
            this.radioCheckButton_M.TabIndex = 16;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_M.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ChanRight_Off;
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnablePic = null;
            // 
            // radioCheckButton_Pre
            // 
            this.radioCheckButton_Pre.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_Pre.Checked = false;
            this.radioCheckButton_Pre.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ChanLeft_On;
            this.radioCheckButton_Pre.CheckText = null;
            this.radioCheckButton_Pre.ControlID = ((ushort)(0));
            this.radioCheckButton_Pre.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton_Pre.DesiredValue = null;
            this.radioCheckButton_Pre.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton_Pre.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton_Pre.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton_Pre.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton_Pre.IsAutoSpiltStretchGB = true;
            this.radioCheckButton_Pre.IsExternalPaint = false;
            this.radioCheckButton_Pre.IsSetp = false;
            this.radioCheckButton_Pre.LinkControlID = ((ushort)(0));
            this.radioCheckButton_Pre.Location = new System.Drawing.Point(3, 32);
            this.radioCheckButton_Pre.MyText = "Pre";
            this.radioCheckButton_Pre.Name = "radioCheckButton_Pre";
            this.radioCheckButton_Pre.Size = new System.Drawing.Size(25, 17);
            this.radioCheckButton_Pre.TabIndex = 15;
            this.radioCheckButton_Pre.TabStop = false;
            this.radioCheckButton_Pre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_Pre.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.radioCheckButton_Pre.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Button_ChanLeft_Off;
            this.radioCheckButton_Pre.UnCheckText = null;
            this.radioCheckButton_Pre.UnEnablePic = null;
            // 
            // checkedButton_Group1
            // 
            this.checkedButton_Group1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Group1.Checked = false;
            this.checkedButton_Group1.CheckedBackPic = global::Smart.WinUI.Properties.Resources.Group_Checked;
            this.checkedButton_Group1.CheckText = null;
            this.checkedButton_Group1.ControlID = ((ushort)(0));
            this.checkedButton_Group1.Enabled = false;
            this.checkedButton_Group1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Group1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Group1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_Group1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Group1.IsAutoSpiltStretchGB = true;
            this.checkedButton_Group1.IsExternalPaint = false;
            this.checkedButton_Group1.IsSetp = false;
            this.checkedButton_Group1.LinkControlID = ((ushort)(0));
            this.checkedButton_Group1.Location = new System.Drawing.Point(35, 18);
            this.checkedButton_Group1.MyText = "";
            this.checkedButton_Group1.Name = "checkedButton_Group1";
            this.checkedButton_Group1.Size = new System.Drawing.Size(15, 15);
            this.checkedButton_Group1.TabIndex = 44;
            this.checkedButton_Group1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Group1.TextFormat = System.Drawing.StringFormatFlags.NoWrap;
            this.checkedButton_Group1.UnCheckedBackPic = global::Smart.WinUI.Properties.Resources.Group_Uncheckd;
            this.checkedButton_Group1.UnCheckText = null;
            this.checkedButton_Group1.UnEnablePic = null;
            // 
            // OutputView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(151)))), ((int)(((byte)(169)))));
            this.Controls.Add(this.checkedButton_Group1);
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Controls.Add(this.radioCheckButton_M);
            this.Controls.Add(this.radioCheckButton_Pre);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.levelDisplay_Meter);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "OutputView";
            this.Size = new System.Drawing.Size(54, 246);
            this.ResumeLayout(false);

        }
    }
}
