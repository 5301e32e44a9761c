/*
 * Builds a page with one voice track view per input channel and keeps each view's voice trace
 * settings in step with the device. The constructor subscribes to device login. On each login the
 * handler re-attaches four trace events and asks for the trace command info. Replies arrive in the
 * two Get handlers, which store the latest MeterCustomCmd and VoiceTracCustomCmd and push the
 * command to every track view. The two Set handlers respond by requesting trace info again.
 * ViewDispose clears the views and drops the login subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static ZenriLor.Protocal;
using Smart.WinUI.Configuration;
using Smart.Basic;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class VoiceTrackDetailView : BaseCollectionView
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public VoiceTrackDetailView()
        {
            InitializeComponent();
            // ViewDispose removes this handler later. Removing a new delegate for the same method
            // and target still detaches it.
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
        }

        /// <summary>
        /// The list is static, so one list is shared by every instance; Init clears and refills it.
        /// </summary>
        static List<BaseView> speechViewList = new List<BaseView>();

        /// <summary>
        /// 主设备所属发言者集合
        /// </summary>
        public static List<BaseView> SpeechViewList
        {
            get { return VoiceTrackDetailView.speechViewList; }

        }

        #region 私有成员
        /// <summary>
        /// Holds the last MeterCustomCmd received. Both Set handlers use its MicNo.
        /// </summary>
        MeterCustomCmd currenTraceInfo;

        /// <summary>
        ///Mic设备追踪对象
        /// </summary>
        public MeterCustomCmd CurrenTraceInfo
        {
            get { return currenTraceInfo; }
            set { currenTraceInfo = value; }
        }
        VoiceTracCustomCmd currenTracCustomCmdInfo;

        /// <summary>
        /// 舞台Mic设备追踪对象
        /// </summary>
        public VoiceTracCustomCmd CurrenTracCustomCmdInfo
        {
            get { return currenTracCustomCmdInfo; }
            set { currenTracCustomCmdInfo = value; }
        }
        #endregion

        #region 事件

        #region 初始化窗体
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public override void Init()
        {
            this.PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();
            #region 设置View的数据
            // Clearing first lets Init run again without leaving earlier views or list entries
            // behind.
            ClearView();
            speechViewList.Clear();

            // Creates one view per input channel, named VoiceTrackView0 upward. GetAutoTracedCmd
            // finds them by the same names and count.
            for (int i = 0; i < Basic.Configuration.BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                VoiceTrackView voicetracView_ = Service.ViewCollection.GetView<VoiceTrackView>("VoiceTrackView" + i);
                voicetracView_.ContainType = Service.ContainerType.Speech;
                voicetracView_.GroupID = i;
                voicetracView_.IsAllowDrop = false;
                voicetracView_.Margin = new Padding(5, 8, 0, 3);
                // The title is the mapped input channel plus one, so if GetInputChan(2) returns 2
                // the view shows "3".
                voicetracView_.Title = (Service.ViewDataService.GetInputChan(i) + 1).ToString();
                speechViewList.Add(voicetracView_);
                AddView(voicetracView_);
            }
            // Turns off the panel's automatic margins so the margin set on each view above is
            // kept.
            AutoSetMargin();
            #endregion
            this.PageFlowLayoutPanelResumeLayout();
            pageFlowLayoutPanel.UpdatePanelStatus();
            this.ResumeLayout(false);
            // The base Init runs last, after the views are added and the layouts resumed.
            base.Init();
        }
        #endregion

        #region 自动设置页边距
        /// <summary>
        /// 自动设置页边距
        /// </summary>
        private void AutoSetMargin()
        {
            ((Control)pageFlowLayoutPanel).Padding = new Padding(1, 1, 20, 1);
            pageFlowLayoutPanel.IsAutoMargin = false;
        }
        #endregion

        #region 清理资源

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 生成窗体代码
        /// <summary>
        /// 生成窗体代码
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            ((Control)this.pageFlowLayoutPanel).AllowDrop = true;
            this.pageFlowLayoutPanel.IsAutoMargin = false;
            this.pageFlowLayoutPanel.IsHideOutOfRect = false;
            this.pageFlowLayoutPanel.Size = new System.Drawing.Size(470, 280);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "InputCollectionView";
            this.Size = new System.Drawing.Size(470, 280);
            this.ResumeLayout(false);
        }
        #endregion

        #region 内部变量
        private System.ComponentModel.IContainer components;

        #endregion
        #endregion

        public override void ViewDispose()
        {
            ClearView();
            base.ViewDispose();
            Smart.Basic.DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Removing each handler before adding it keeps it attached only once, however many
            // logins occur.
            VoiceManager.VoiceParam.GetAutoTraced -= VoiceParam_GetAutoTraced;
            VoiceManager.VoiceParam.SetAutoTraced -= VoiceParam_SetAutoTraced;
            VoiceManager.VoiceParam.GetAutoTracedCmd -= VoiceParam_GetAutoTracedCmd;
            VoiceManager.VoiceParam.SetAutoTracedCmd -= VoiceParam_SetAutoTracedCmd;
            VoiceManager.VoiceParam.GetAutoTraced += VoiceParam_GetAutoTraced;
            VoiceManager.VoiceParam.SetAutoTraced += VoiceParam_SetAutoTraced;
            VoiceManager.VoiceParam.GetAutoTracedCmd += VoiceParam_GetAutoTracedCmd;
            VoiceManager.VoiceParam.SetAutoTracedCmd += VoiceParam_SetAutoTracedCmd;
            // Requests the trace command info once the handlers are attached.
            VoiceManager.VoiceParam.GetVoiceTraceCmdInfo();
        }

        private void VoiceParam_SetAutoTraced(object sender, NetEventArgs e)
        {
            VoiceManager.VoiceParam.GetVoiceTraceInfo((int)CurrenTraceInfo.MicNo, 2u);
        }

        private void VoiceParam_GetAutoTraced(object sender, NetEventArgs e)
        {
            if (e != null && e.obj != null)
            {
                CurrenTraceInfo = (MeterCustomCmd)e.obj;
                // reserved is copied across. When it is zero, Convert.ToBoolean gives false and
                // the threshold is copied too; any nonzero value keeps the command's own
                // threshold.
                currenTracCustomCmdInfo.reserved = CurrenTraceInfo.reserved;
                if (!Convert.ToBoolean(CurrenTracCustomCmdInfo.reserved))
                {
                    currenTracCustomCmdInfo.threshold = CurrenTraceInfo.threshold;
                }
                // The merged command is passed on through GetAutoTracedCmd so that every track
                // view receives it.
                VoiceParam_GetAutoTracedCmd(sender, new NetEventArgs(new CorePackData() { objData = CurrenTracCustomCmdInfo }));
            }
        }

        private void VoiceParam_SetAutoTracedCmd(object sender, NetEventArgs e)
        {
            VoiceManager.VoiceParam.GetVoiceTraceInfo((int)CurrenTraceInfo.MicNo, 2u);
        }

        private void VoiceParam_GetAutoTracedCmd(object sender, NetEventArgs e)
        {
            if (e != null)
            {
                // When e is present, the stored command is replaced and then given to each of the
                // InChnnNum track views.
                CurrenTracCustomCmdInfo = (VoiceTracCustomCmd)e.obj;
                for (int i = 0; i < Basic.Configuration.BasicConfig.ModuleInfo.InChnnNum; i++)
                {
                    VoiceTrackView vignView = Service.ViewCollection.GetView<VoiceTrackView>("VoiceTrackView" + i);
                    vignView.VoiceTracCustomCmdViewData = CurrenTracCustomCmdInfo;
                }
            }
        }
    }
}
