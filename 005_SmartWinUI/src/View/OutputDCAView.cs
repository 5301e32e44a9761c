/*
 * Displays one output-side DCA strip (name box, gain box, gain fader, mute button) and keeps its
 * DCAViewData in step with the output channel views and the saved group configuration. Assigning
 * DCAerViewData detaches handlers from the old data, copies the new values into the controls and
 * re-attaches handlers. When any channel-selection flag changes, the view walks every output
 * channel slot and adds itself to, or removes itself from, each matching OutputView's DCA list. It
 * then replaces AssignViewList, which rewrites the group's channel-index string and raises the
 * static IsChannColorChanged event. Name and mute changes are mirrored into the group config and,
 * while no device is connected, into the assigned outputs' mute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Smart.WinUI.UserControls;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Smart.Basic;
using Smart.WinUI.Configuration;
using Smart.Basic.Configuration;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// Not shown in the designer toolbox; instances are built in code and filled through the
    /// ViewData property.
    /// </summary>
    [ToolboxItem(false)]
    public class OutputDCAView : BaseView
    {
        /// <summary>
        /// DCA视图数据属性
        /// </summary>
        private DCAViewData dcaViewData;

        /// <summary>
        /// 设计器组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MyTextBox myTextBox_ChnnName;
        private MyTextBox myTextBox_Gain;
        private LevelTrackBar levelTrackBar_Gain;
        private RadioCheckButton radioCheckButton_M;

        #region 字段属性

        /// <summary>
        /// 分配视图列表，存储已分配的输出视图
        /// </summary>
        private List<OutputView> assignViewList = new List<OutputView>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public OutputDCAView() {

            // Only builds the child controls; the fader divisions and mute toggle behaviour are
            // set later in Init.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 初始化方法
        /// </summary>
        public override void Init() {
            base.Init();

            // Replaces the designer's two-point division {0, 100} with eight marks over the same
            // 0–100 fader range.
            this.levelTrackBar_Gain.DividedPoints = new int[] { 0, 10, 20, 30, 50, 60, 80, 100};
            // Lets a second click clear the mute button instead of leaving it latched like a radio
            // button.
            radioCheckButton_M.IsAllowUnChecked = true;
        }

 


        /// <summary>
        /// DCA视图数据
        /// </summary>
        public DCAViewData DCAerViewData {
            get {
                return dcaViewData;
            }

            set {
                // Must run before the field is replaced, because UnBinding reads dcaViewData to
                // find the handlers attached to the old data.
                UnBinding();

                dcaViewData = value;

                // Values are pushed into the controls before handlers are attached, so loading the
                // data does not reach this view's change handlers.
                UpdateParam();
                Binding();
            }
        }

        /// <summary>
        /// 视图数据
        /// </summary>
        public override IViewData ViewData {
            get {
                return DCAerViewData;
            }
            set {
                // A value of any type other than DCAViewData makes this cast throw; null passes
                // and leaves the view unbound.
                DCAerViewData = (DCAViewData)value;
            }
        }

        /// <summary>
        /// 更新控件值
        /// </summary>
        private void UpdateParam() {
            if (dcaViewData != null) {
                this.myTextBox_ChnnName.Value = dcaViewData.DCAerParam.DCAName;
                this.myTextBox_Gain.Value = dcaViewData.DCAerParam.Gain;
                this.levelTrackBar_Gain.Value = dcaViewData.DCAerParam.Gain;
                this.radioCheckButton_M.Value = dcaViewData.DCAerParam.Mute;
                // 选中状态更新
                chanChecked_PropertyChanged(null, null);
                // DCA打开或者关闭后，OutView的mute值赋值
                Mute_PropertyChanged(null, null);

            }
        }

        /// <summary>
        /// 解除绑定
        /// </summary>
        private void UnBinding() {
            if (this.dcaViewData != null) {
                // Removes exactly the handlers Binding added, so a view that is re-bound or
                // disposed is no longer called from the old data.
                foreach (var item in dcaViewData.DCAerParam.ChanValueList) {
                    item.PropertyChanged -= new PropertyChangedEventHandler(chanChecked_PropertyChanged);
                }

                this.dcaViewData.DCAerParam.DCAName.PropertyChanged -= new PropertyChangedEventHandler(ChanName_PropertyChanged);
                this.dcaViewData.DCAerParam.Mute.PropertyChanged -= new PropertyChangedEventHandler(Mute_PropertyChanged);
            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        private void Binding() {
            if (this.dcaViewData != null) {
                foreach (var item in dcaViewData.DCAerParam.ChanValueList) {
                    item.PropertyChanged += new PropertyChangedEventHandler(chanChecked_PropertyChanged);
                }

                this.dcaViewData.DCAerParam.DCAName.PropertyChanged += new PropertyChangedEventHandler(ChanName_PropertyChanged);
                this.dcaViewData.DCAerParam.Mute.PropertyChanged += new PropertyChangedEventHandler(Mute_PropertyChanged);
            }
        }

        #region 权限操作
        /// <summary>
        /// 处理权限的方法
        /// </summary>
        public override void OperateByRight() {
            // Every child control is re-enabled first; only the inherited isAdmin flag differs by
            // connection state and user.
            foreach (Control item in this.Controls) {
                item.Enabled = true;
            }

            // Offline, editing is always allowed; online, only users whose type compares at or
            // below USER_DESIGNER get isAdmin.
            if (DevManager.ConnState)
            {
                //就绪模式或GP模式设置参数
                if (UserInfoManager.CurrentUser.UserType <= ZenriLor.SubDevice.eUserType.USER_DESIGNER)
                {
                    isAdmin = true;
                }
                else {
                    isAdmin = false;
                }
            }
            else
            {
                isAdmin = true;
            }
        }
        #endregion



        /// <summary>
        /// 静态事件 - DCG选中通道模块数据改变事件
        /// </summary>
        public static event EventHandler<NetEventArgs> IsChannColorChanged;

        /// <summary>
        /// 选中状态更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chanChecked_PropertyChanged(object sender, PropertyChangedEventArgs e) {

            // A fresh list is built on every call, so the AssignViewList setter always sees a
            // different reference and always runs its update.
            List<OutputView> assignOutputViewList = new List<OutputView>();

            if (Smart.Basic.Configuration.BasicConfig.ModuleInfo.IsDante)
            {
                // With Dante, extra digital output slots are scanned after the analogue ones.
                AddOrDeleteDCAView((int)Smart.Basic.Configuration.BasicConfig.ModuleInfo.OutChnnNum + Smart.Basic.Configuration.BasicConfig.MaxOutDigitalChannelCount, assignOutputViewList);
            }
            else
            {
                AddOrDeleteDCAView((int)Smart.Basic.Configuration.BasicConfig.ModuleInfo.OutChnnNum, assignOutputViewList);
            }
            AssignViewList = assignOutputViewList;
        }


        /// <summary>
        /// 添加或删除一个DCAView
        /// </summary>
        /// <param name="chanNumber"></param>
        /// <param name="assignOutputViewList"></param>
        private void AddOrDeleteDCAView(int chanNumber,List<OutputView> assignOutputViewList) {
            int index = 0;
            for (int i = 0; i < chanNumber; i++) {
                // Slots past OutChnnNum are shifted to the range starting at MaxOutChannelCount or
                // MaxOutChannelNumCount; e.g. with OutChnnNum 8 and MaxOutChannelCount 16 (and
                // OutChnnNum not above it), i = 9 gives index 17.
                index = i;
                if (Smart.Basic.Configuration.BasicConfig.ModuleInfo.OutChnnNum > Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount)
                {
                    if (i >= Smart.Basic.Configuration.BasicConfig.ModuleInfo.OutChnnNum)
                    {
                        index = i - (int)Smart.Basic.Configuration.BasicConfig.ModuleInfo.OutChnnNum + Smart.Basic.Configuration.BasicConfig.MaxOutChannelNumCount;
                    }
                }
                else if(i>=Smart.Basic.Configuration.BasicConfig.ModuleInfo.OutChnnNum){
                    index = i - (int)Smart.Basic.Configuration.BasicConfig.ModuleInfo.OutChnnNum + Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount;
                }
                // Output views are matched by GroupID equal to the slot index; only the first
                // match is used and slots with no view are skipped.
                List<BaseView> list = OutputCollectionView.OutputViewAllList.Where(info => info.GroupID == index)
                        .ToList();
                if (list.Count > 0)
                {
                    OutputView extendOutView = list[0] as OutputView;
                    // The selection flag is read at the position returned by
                    // ViewDataService.GetOutputChan for this slot, not at the slot number itself.
                    if (index < dcaViewData.DCAerParam.ChanValueList.Count&&dcaViewData.DCAerParam.ChanValueList[ViewDataService.GetOutputChan(index)].Value) {
                        // The Contains check keeps this view from being added twice when the
                        // handler runs again for an unchanged selection.
                        if (!extendOutView.OutputDCAViewList.Contains(this))
                        {
                            List<OutputDCAView> tempExtendOutDCAViewList = extendOutView.OutputDCAViewList;
                            tempExtendOutDCAViewList.Add(this);
                            // The changed list is assigned back through the OutputDCAViewList
                            // property instead of only being changed in place.
                            extendOutView.OutputDCAViewList = tempExtendOutDCAViewList;
                        }
                        assignOutputViewList.Add(extendOutView);
                    }
                    else if (extendOutView.OutputDCAViewList != null&&extendOutView.OutputDCAViewList.Contains(this))
                    {
                        List<OutputDCAView> tempExtendOutDCAViewList = extendOutView.OutputDCAViewList;
                        tempExtendOutDCAViewList.Remove(this);
                        extendOutView.OutputDCAViewList = tempExtendOutDCAViewList;
                    }

                    // Called for every matched output view, whether or not its membership changed.
                    extendOutView.ReBindGroupAndDCA();
                }
            }
        }

        /// <summary>
        /// CurrentFadeAllocateOutputViewList的访问器
        /// </summary>
        public List<OutputView> AssignViewList {
            get {
                return assignViewList;
            }

            set
            {
                // Reference comparison only: assigning the same list object again does nothing,
                // even if its contents were changed.
                if (assignViewList != value)
                {
                    assignViewList = value;

                    AssisnViewListChange();
                }
            }
        }
        /// <summary>
        /// DCA通道名称更改方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChanName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 更新保存组数据

            var configDCA = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(info => info.ContainType == Service.ContainerType.Output).ToList();
            if (configDCA.Count > 0)
            {
                // Only the first config entry whose ID equals this view's GroupID is updated;
                // without an output config or matching entry nothing happens.
                var groupConfigList = configDCA[0].ChanViewDetailList.Where(detail => detail.ID == this.GroupID).ToList();
                if (groupConfigList.Count > 0)
                {
                    // Null characters are trimmed from both ends of the name before it is stored.
                    groupConfigList[0].ChanOrGroupName = dcaViewData.DCAerParam.DCAName.Value.Trim('\0');

                }
            }

        }


        /// <summary>
        /// 分配视图列表发生改变
        /// </summary>
        private void AssisnViewListChange() {

            List<ChanViewDetail> chanViewDetailList = new List<ChanViewDetail>();
            // Unlike the name handler, this assumes at least one Output config exists; an empty
            // result makes the [0] index throw.
            chanViewDetailList = InpOutpGroupConfig.CurrentInOutputGroupConfiginfos.Where(conf => conf.ContainType == ContainerType.Output).ToList()[0].
            ChanViewDetailList.Where(detail => detail.ID == this.GroupID).ToList();
            if (chanViewDetailList.Count > 0)
            {
                string DCAIndex = "";
                // Joins the mapped channel numbers with commas and no trailing separator, e.g.
                // mapped channels 1, 3 and 4 give "1,3,4"; an empty list stores "".
                for (int i = 0; i < AssignViewList.Count; i++)
                {
                    if (i == AssignViewList.Count - 1)
                    {
                        DCAIndex += ViewDataService.GetOutputChan(AssignViewList[i].OutpViewData.ChanNumber).ToString();
                    }
                    else
                    {
                        DCAIndex += ViewDataService.GetOutputChan(AssignViewList[i].OutpViewData.ChanNumber).ToString()+",";
                    }
                }
                chanViewDetailList[0].ChanIndexstr = DCAIndex;
            }
            // The static event fires with null arguments, so every subscriber is notified of any
            // DCA view's change without learning which one.
            EventHelper.RaiseNetEvent(IsChannColorChanged, null, null);
        }


        /// <summary>
        /// DCA选中后对组的Mute值赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Mute_PropertyChanged(object sender, PropertyChangedEventArgs e) {

            // Mute is copied to the assigned outputs only while disconnected; when connected this
            // handler does nothing.
            if (!DevManager.ConnState) {
                AssignViewList.ForEach(output => output.OutpViewData.Mute.Value = dcaViewData.DCAerParam.Mute.Value);
            }
        }


        /// <summary>
        /// 释放资源
        /// </summary>
        public override void ViewDispose() {

            base.ViewDispose();
            // Detaches the data-model handlers so the data no longer calls into this view after it
            // is disposed.
            UnBinding();
            this.Dispose();
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputDCAView));
            this.myTextBox_ChnnName = new MyTextBox();
            this.myTextBox_Gain = new MyTextBox();
            this.levelTrackBar_Gain = new LevelTrackBar();
            this.radioCheckButton_M = new RadioCheckButton();
            this.SuspendLayout();
            // 
            // myTextBox_ChnnName
            // 
            this.myTextBox_ChnnName.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ChnnName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ChnnName.BackgroundImage")));
            this.myTextBox_ChnnName.BackImage = Properties.Resources.TextBox_ChanName;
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
            this.myTextBox_ChnnName.Location = new System.Drawing.Point(3, 3);
            this.myTextBox_ChnnName.MaxLength = 0;
            this.myTextBox_ChnnName.MyText = "";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.ReadOnly = false;
            this.myTextBox_ChnnName.SelectionLength = 0;
            this.myTextBox_ChnnName.SelectionStart = 0;
            this.myTextBox_ChnnName.Size = new System.Drawing.Size(48, 15);
            this.myTextBox_ChnnName.TabIndex = 10;
            this.myTextBox_ChnnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Gain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackgroundImage")));
            this.myTextBox_Gain.BackImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Gain.BackImage")));
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 0;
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
            this.myTextBox_Gain.TabIndex = 12;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = Properties.Resources.Track_Vertical_Mark_Group;
            this.levelTrackBar_Gain.ButtonImage = Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 12;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] { 0, 100 };
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(10, 51);
            this.levelTrackBar_Gain.MarkAlign = Smart.Common.Lib.MarkAlign.Both;
            this.levelTrackBar_Gain.MarkWidth = 16;
            this.levelTrackBar_Gain.MaxValue = 100;
            this.levelTrackBar_Gain.MinValue = 0;
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(36, 170);
            this.levelTrackBar_Gain.TabIndex = 11;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 0;
            // 
            // radioCheckButton_M
            // 
            this.radioCheckButton_M.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton_M.Checked = false;
            this.radioCheckButton_M.CheckedBackPic = Properties.Resources.Button_ChanRight_On;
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
            this.radioCheckButton_M.TabIndex = 17;
            this.radioCheckButton_M.TabStop = false;
            this.radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton_M.UnCheckedBackPic = Properties.Resources.Button_ChanRight_Off;
            this.radioCheckButton_M.UnCheckText = null;
            this.radioCheckButton_M.UnEnablePic = null;
            // 
            // OutputDCAView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(151)))), ((int)(((byte)(200)))));
            this.Controls.Add(this.radioCheckButton_M);
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "OutputDCAView";
            this.Size = new System.Drawing.Size(54, 246);
            this.ResumeLayout(false);

        }

    }
}
