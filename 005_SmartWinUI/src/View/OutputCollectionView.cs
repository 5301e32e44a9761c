/*
 * Builds and maintains the output-channel strip. Init reads the visible channel IDs from the first
 * Output group config. It creates one OutputView per output channel, with extra digital channels
 * on Dante modules, plus four OutputGroupView and four OutputDCAView views, then shows only those
 * whose GroupID matches a visible ID. The two static lists are shared by every instance:
 * OutputViewAllList holds every created view and OutputViewList only the displayed ones, and
 * AddView and RemoveView keep the latter in step with the panel. Binding registers the views for
 * selection, and each selection or group color change recolors the channels assigned to the
 * selected groups or DCAs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using Smart.Basic.Configuration;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class OutputCollectionView : BaseCollectionView
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Views currently placed in the panel; static, so every instance and every caller of
        /// OutputViewList sees the same list until the next Init clears it.
        /// </summary>
        private static List<BaseView> outputviewList = new List<BaseView>();
        /// <summary>
        /// Every view Init created, displayed or not: output channels first, then four groups, then
        /// four DCAs. Insert and Binding look views up here by GroupID or by type.
        /// </summary>
        private static List<BaseView> outputviewAllList = new List<BaseView>();
        public OutputCollectionView()
            : base()
        {
            this.InitializeComponent();
           
        }
        /// <summary>
        /// 输出通道列准列表
        /// </summary>
        public static List<BaseView> OutputViewList
        {
            get
            {
                return outputviewList;
            }
        }
        /// <summary>
        /// 输出通道列准列表包含输出分组
        /// </summary>
        public static List<BaseView> OutputViewAllList
        {
            get
            {
                return outputviewAllList;

            }
        }
        /// <summary>
        /// Rebuilds the whole strip from the current module configuration. The steps are ordered so
        /// that stale bindings are undone while the old views are still in the lists.
        /// </summary>
        public override void Init()
        {
            this.PageFlowLayoutPanelSuspendLayout();
            this.SuspendLayout();
            // Must come before the lists are cleared, since UnBinding finds the views to
            // unregister through OutputViewAllList.
            this.UnBinding();
            outputviewList.Clear();
            outputviewAllList.Clear();
            this.ClearView();
            groupIDList.Clear();

            // Takes the first Output-type group config and walks its details by Index; indexing
            // [0] throws if no such config exists. The resulting groupIDList is in Index order,
            // which decides the display order below.
            foreach (ChanViewDetail detail in (from conf in InpOutpGroupConfig.CurrentInOutputGroupConfiginfos where conf.ContainType == ContainerType.Output select conf).ToList()[0].ChanViewDetailList.OrderBy(detail => { return detail.Index; }).ToList())
            {
                // Removing before adding keeps a single subscription per detail however many times
                // Init runs.
                detail.IsVisibleChanged -= chandetail_IsVisibleChanged;
                detail.IsVisibleChanged += chandetail_IsVisibleChanged;
                if (Convert.ToBoolean(detail.IsVisible))
                {
                    groupIDList.Add(detail.ID);
                }
            }
            // Dante modules get MaxOutDigitalChannelCount extra digital channels after the
            // physical ones.
            if (BasicConfig.ModuleInfo.IsDante)
            {
                AddOutput(BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.MaxOutDigitalChannelCount);
            }
            else
            {
                AddOutput(BasicConfig.ModuleInfo.OutChnnNum);
            }
           
            
            // Creates the group views named OutputGroupView4 to OutputGroupView7, fed view data 4
            // to 7. Through GetGroupID their GroupIDs are 29 to 32, or 32 to 35 when OutChnnNum
            // exceeds MaxOutChannelCount.
            for (int i = 0; i < 4; )
            {
                OutputGroupView outputGroupView = ViewCollection.GetView<OutputGroupView>("OutputGroupView" + (i+4));


                outputGroupView.ViewType = ViewType.OutputGroup;
                outputGroupView.ContainType = ContainerType.Output;
                outputGroupView.GroupID = GetGroupID(i);
                outputGroupView.IsAllowDrop = false;
                outputGroupView.GrouperViewData = ViewDataService.GetViewData<GroupViewData>(i+4);

                outputGroupView.Margin = new Padding(2);
                outputviewAllList.Add(outputGroupView);
                i++;
            }

            // The DCA views follow the same pattern with GroupIDs 4 above the groups, so 33 to 36,
            // or 36 to 39.
            for (int i = 0; i < 4; )
            {
                OutputDCAView outputGroupView = ViewCollection.GetView<OutputDCAView>("OutputDCAView" + (i + 4));
                outputGroupView.ViewType = ViewType.OutputDCA;
                outputGroupView.ContainType = ContainerType.Output;
                outputGroupView.GroupID = GetGroupID(i) + 4;
                outputGroupView.IsAllowDrop = false;
                outputGroupView.DCAerViewData = ViewDataService.GetViewData<DCAViewData>(i + 4);

                outputGroupView.Margin = new Padding(2);
                outputviewAllList.Add(outputGroupView);
                i++;
            }

            // For each visible ID in Index order, the first created view with that GroupID is
            // shown. The position i, not the ID, is capped: OutChnnNum, one less with USB, plus
            // MaxOutDigitalChannelCount on Dante. For example, with OutChnnNum 8, no USB and no
            // Dante, only the first 8 visible entries are considered. IDs with no created view are
            // skipped.
            for (int i = 0; i < groupIDList.Count; )
            {
                if (BasicConfig.ModuleInfo.IsHaveUSB)
                {
                    if (i < (BasicConfig.ModuleInfo.OutChnnNum - 1) && !BasicConfig.ModuleInfo.IsDante)
                    {
                        if (outputviewAllList.Where(info => { return info.GroupID == groupIDList[i]; }).ToList().Count > 0)
                        {
                            outputviewList.Add(outputviewAllList.Where(info => { return info.GroupID == groupIDList[i]; }).ToList()[0]);
                        }
                    }
                    else if (i < ((BasicConfig.ModuleInfo.OutChnnNum - 1) + BasicConfig.MaxOutDigitalChannelCount) && BasicConfig.ModuleInfo.IsDante)
                    {
                        if (outputviewAllList.Where(info => { return info.GroupID == groupIDList[i]; }).ToList().Count > 0)
                        {
                            outputviewList.Add(outputviewAllList.Where(info => { return info.GroupID == groupIDList[i]; }).ToList()[0]);
                        }
                    }
                }
                else
                {
                    if (i < BasicConfig.ModuleInfo.OutChnnNum && !BasicConfig.ModuleInfo.IsDante)
                    {
                        if (outputviewAllList.Where(info => { return info.GroupID == groupIDList[i]; }).ToList().Count > 0)
                        {
                            outputviewList.Add(outputviewAllList.Where(info => { return info.GroupID == groupIDList[i]; }).ToList()[0]);
                        }
                    }
                    else if (i < (BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.MaxOutDigitalChannelCount) && BasicConfig.ModuleInfo.IsDante)
                    {
                        if (outputviewAllList.Where(info => { return info.GroupID == groupIDList[i]; }).ToList().Count > 0)
                        {
                            outputviewList.Add(outputviewAllList.Where(info => { return info.GroupID == groupIDList[i]; }).ToList()[0]);
                        }
                    }
                }
                

                i++;
            }
           
            // Hands the whole list to the base panel; the AddView override does not add a view to
            // outputviewList a second time.
            this.AddView(outputviewList.ToArray());

            this.PageFlowLayoutPanelResumeLayout();
            this.Binding();
            AutoSetMargin();
            this.pageFlowLayoutPanel.UpdatePanelStatus();

            // Runs the selection handler once by hand so channel colors match the current
            // selection before any selection event fires.
            SelectedBinding_SelectedChanged(null, null);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Maps group index 0 to 3 to a GroupID: 29 plus the index, shifted by 3 more when
        /// OutChnnNum exceeds MaxOutChannelCount. For example, index 2 gives 31, or 34 on the
        /// larger module.
        /// </summary>
        private int GetGroupID(int i)
        {
            int GroupID = 0;
            if (BasicConfig.ModuleInfo.OutChnnNum > Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount)
            {
                GroupID = (i + 29 + 3);
            }
            else
            {
                GroupID = (i + 29);
            }
            return GroupID;
        }

        /// <summary>
        /// Indices below the module's OutChnnNum are physical outputs and keep their own number,
        /// except that the last one gets no view when the module has USB. Higher indices, reached
        /// only when Init passes the Dante count, are remapped to start at MaxOutChannelCount, plus
        /// 3 on larger modules. For example, with OutChnnNum 8 and, say, MaxOutChannelCount 16,
        /// index 8 becomes view 16 and index 9 becomes view 17.
        /// </summary>
        private void AddOutput(long OutChnnNum)
        {
            for (int i = 0; i < OutChnnNum; i++)
            {

                if (i < BasicConfig.ModuleInfo.OutChnnNum)
                {
                   if (BasicConfig.ModuleInfo.IsHaveUSB && i == (BasicConfig.ModuleInfo.OutChnnNum - 1))
                    {

                    }
                   else
                   {
                       SetOutputView(i);
                   }
                    
                }
                else
                {
                    int index = 0;
                    if (BasicConfig.ModuleInfo.OutChnnNum > Smart.Basic.Configuration.BasicConfig.MaxOutChannelCount)
                    {
                        index = (int)(i - BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.MaxOutChannelCount +3);
                    }
                    else
                    {
                        index = (int)(i - BasicConfig.ModuleInfo.OutChnnNum + BasicConfig.MaxOutChannelCount);
                    }
                    SetOutputView(index);
                }
            }
        }

        /// <summary>
        /// Uses the index as view name suffix, GroupID and view data key, allows drops, and records
        /// the view in OutputViewAllList. The view is not displayed until Init's filter or Insert
        /// places it.
        /// </summary>
        private void SetOutputView(int i)
        {
            OutputView outputView = ViewCollection.GetView<OutputView>("OutputView" + i);
            outputView.ContainType = ContainerType.Output;
            outputView.GroupID = i;
            outputView.IsAllowDrop = true;
            outputView.Margin = new Padding(2);
            outputviewAllList.Add(outputView);

            outputView.OutpViewData = ViewDataService.GetViewData<OutputViewData>(i);
        }

        /// <summary>
        /// A fixed padding with a 20-pixel right edge replaces automatic margins. It is reapplied
        /// after each add, remove and insert, so each change leaves auto margins off.
        /// </summary>
        private void AutoSetMargin()
        {
            this.pageFlowLayoutPanel.Padding = new Padding(1, 1, 20, 1);
            this.pageFlowLayoutPanel.IsAutoMargin = false;
        }
        
        /// <summary>
        /// IDs of visible channel details. Init rebuilds it and the visibility handler keeps it
        /// current, but the displayed views change only on the next Init.
        /// </summary>
        private List<int> groupIDList = new List<int>();
        /// <summary>
        /// Newly visible IDs are appended at the end rather than in Index order; hidden IDs are
        /// removed if present.
        /// </summary>
        private void chandetail_IsVisibleChanged(object sender, EventArgs e)
        {
            if (sender is ChanViewDetail)
            {
                ChanViewDetail chanviewDetail = sender as ChanViewDetail;
                if (chanviewDetail.IsVisible)
                {
                    groupIDList.Add(chanviewDetail.ID);
                }
                else
                {
                    if (groupIDList.Contains(chanviewDetail.ID))
                    {
                        groupIDList.Remove(chanviewDetail.ID);
                    }
                }
            }
        }
        /// <summary>
        /// Places a created view at the position of atGroupID. A groupID with no created view
        /// changes nothing except resetting the margins.
        /// </summary>
        public void Insert(int atGroupID, int groupID)
        {
            
            BaseView view = outputviewAllList.FirstOrDefault(output => { return output.GroupID == groupID; });
            if (view != null)
            {
                this.InsertView(atGroupID, view);
            }
            AutoSetMargin();
        }
        /// <summary>
        /// Keeps outputviewList in step with the panel, listing a view once however often it is
        /// added.
        /// </summary>
        public override void AddView(BaseView view)
        {
            if (!outputviewList.Contains(view))
            {
                outputviewList.Add(view);
            }
            AutoSetMargin();
            base.AddView(view);
        }
        /// <summary>
        /// Drops the view from the displayed list before the base panel removes it; a view not in
        /// the list only reaches the base call.
        /// </summary>
        public override void RemoveView(BaseView view)
        {
            if (outputviewList.Contains(view))
            {
                outputviewList.Remove(view);
            }
            AutoSetMargin();
            base.RemoveView(view);
        }
        #region  绑定
        /// <summary>
        /// Registers channel, group and DCA views with SelectedBinding under separate keys, and
        /// channel views with CurrentIOView. The color events are static, so a recolor of any group
        /// or DCA view reaches this handler.
        /// </summary>
        private void Binding()
        {
            SelectedBinding.SelectedChanged += SelectedBinding_SelectedChanged;
            SelectedBinding.Binding("Outputs", OutputViewAllList.Where(info => { return info is OutputView; }).ToArray());
            SelectedBinding.Binding("OutputGroup", OutputViewAllList.Where(info => { return info is OutputGroupView; }).ToArray());
            SelectedBinding.Binding("OutputDCA", OutputViewAllList.Where(info => { return info is OutputDCAView; }).ToArray());

            CurrentIOView.Binding("Outputs", OutputViewAllList.Where(info => { return info is OutputView; }).ToArray());

            OutputGroupView.IsChannColorChanged += InputGroupView_IsChannColorChanged;
            OutputDCAView.IsChannColorChanged += InputGroupView_IsChannColorChanged;
        }
        
        /// <summary>
        /// Mirrors Binding step for step and relies on OutputViewAllList still holding the views
        /// that were bound.
        /// </summary>
        private void UnBinding()
        {
            SelectedBinding.SelectedChanged -= SelectedBinding_SelectedChanged;
            SelectedBinding.UnBinding("Outputs", OutputViewAllList.Where(info => { return info is OutputView; }).ToArray());
            SelectedBinding.UnBinding("OutputGroup", OutputViewAllList.Where(info => { return info is OutputGroupView; }).ToArray());
            SelectedBinding.UnBinding("OutputDCA", OutputViewAllList.Where(info => { return info is OutputDCAView; }).ToArray());

            CurrentIOView.UnBinding("Outputs", OutputViewAllList.Where(info => { return info is OutputView; }).ToArray());

            OutputGroupView.IsChannColorChanged -= InputGroupView_IsChannColorChanged;
            OutputDCAView.IsChannColorChanged -= InputGroupView_IsChannColorChanged;
        }
        /// <summary>
        /// Collects the channels assigned to selected group views. DCA assignments are used only
        /// when no group view is selected, so a mixed selection colors by groups alone. An empty
        /// selection yields an empty list, which resets every channel to its normal color.
        /// </summary>
        private void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            List<BaseView> selViews = new List<BaseView>();
            bool groupSelected = false;
            if (SelectedBinding.SelectedList.Count > 0)
            {

                if (SelectedBinding.SelectedList.Exists(vb => { return vb is OutputGroupView; }))
                {
                    groupSelected = true;
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is OutputGroupView)
                        {
                            OutputGroupView ingroup = SelectedBinding.SelectedList[i] as OutputGroupView;
                            selViews.AddRange(ingroup.AssignViewList.Select(info => { return info as BaseView; }).ToArray());
                        }
                    }
                }
            }

            if (!groupSelected && SelectedBinding.SelectedList.Count > 0)
            {

                if (SelectedBinding.SelectedList.Exists(vb => { return vb is OutputDCAView; }))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is OutputDCAView)
                        {
                            OutputDCAView ingroup = SelectedBinding.SelectedList[i] as OutputDCAView;
                            selViews.AddRange(ingroup.AssignViewList.Select(info => { return info as BaseView; }).ToArray());
                        }
                    }
                }
            }

            SetSelGroupChandetailColor(selViews);
        }
        /// <summary>
        /// Only OutputView entries of the displayed list are touched. Assigned ones turn orange,
        /// the others get the default color, and any whose ChanNumber is at or above OutChnnNum
        /// gets MediumAquamarine instead.
        /// </summary>
        private void SetSelGroupChandetailColor(List<BaseView> baseViews)
        {
            for (int i = 0; i < outputviewList.Count; i++)
            {
                if (outputviewList[i] is OutputView)
                {
                    if (baseViews.Exists(info =>{ return info == outputviewList[i]; }))
                    {
                        (outputviewList[i] as OutputView).BackColor = Color.Orange;
                    }
                    else
                    {
                        (outputviewList[i] as OutputView).BackColor = System.Drawing.Color.FromArgb(127, 151, 169);
                        if ((outputviewList[i] as OutputView).OutpViewData.ChanNumber >= BasicConfig.ModuleInfo.OutChnnNum)
                        {
                            (outputviewList[i] as OutputView).BackColor = Color.MediumAquamarine;
                        }
                        
                    }
                }
            }
        }
        private void InputGroupView_IsChannColorChanged(object sender, NetEventArgs e)
        {
            SelectedBinding_SelectedChanged(null, null);
        }
        #endregion
        /// <summary>
        /// Unregisters after the base dispose; without it the static color events would keep this
        /// instance reachable and keep calling it.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            this.UnBinding();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.pageFlowLayoutPanel.IsAutoMargin = false;
            this.pageFlowLayoutPanel.IsHideOutOfRect = false;
            this.pageFlowLayoutPanel.Size = new System.Drawing.Size(470, 280);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "OutputCollectionView";
            this.Size = new System.Drawing.Size(470, 280);
            this.ResumeLayout(false);
        }
    }
}
