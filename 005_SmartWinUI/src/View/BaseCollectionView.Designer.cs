using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Configuration;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Smart.WinUI.View
{
    [ToolboxItem(false)]
    public class BaseCollectionView : BaseView
    {
        private bool isPageUpEnabled;

        public bool IsPageUpEnabled
        {
            get { return isPageUpEnabled; }
            set 
            { 
                isPageUpEnabled = value;
                if (IsPageUpEnabledChange != null)
                {
                    IsPageUpEnabledChange(this, EventArgs.Empty);
                }
            }
        }
        
        public event EventHandler IsPageUpEnabledChange;

        private bool isPageDownEnabled;
        public bool IsPageDownEnabled
        {
            get { return isPageDownEnabled; }
            set 
            { 
                isPageDownEnabled = value;
                if (IsPageDownEnabledChange != null)
                {
                    IsPageDownEnabledChange(this, EventArgs.Empty);
                }
            }
        }
        
        public event EventHandler IsPageDownEnabledChange;

        public UFlowLayoutPanel pageFlowLayoutPanel
        {
            get;
            private set;
        }
        public List<string> NameList;
        public BaseCollectionView()
        {
            InitializeComponent();
            pageFlowLayoutPanel.IsPageDownEnabledChange += pageFlowLayoutPanel_IsPageDownEnabledChange;
            pageFlowLayoutPanel.IsPageUpEnabledChange += pageFlowLayoutPanel_IsPageUpEnabledChange;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager_DeviceLogoff(null, null);
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            for (int i = pageFlowLayoutPanel.Controls.Count - 1; i >= 0; i--)
            {
                if (pageFlowLayoutPanel.Controls[i] is BaseView)
                {
                    (pageFlowLayoutPanel.Controls[i] as BaseView).OperateByRight();
                }
            }
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            DevManager_DeviceLogoff(null,null);
        }

        public void LeftMove()
        {
            pageFlowLayoutPanel.SuspendLayout();
            pageFlowLayoutPanel.LeftMove();
            pageFlowLayoutPanel.ResumeLayout();
        }

        public void RightMove()
	    {
            pageFlowLayoutPanel.SuspendLayout();
            pageFlowLayoutPanel.RightMove();
            pageFlowLayoutPanel.ResumeLayout();
	    }

        public void PageUp()
        {
            pageFlowLayoutPanel.PageUp();
        }

        public void PageDown()
        {
            pageFlowLayoutPanel.PageDown();
        }

        public virtual void AddView(BaseView view)
        {
            if (view.AllowDrop)
            {
                view.DragDrop += view_DragDrop;
            }

            pageFlowLayoutPanel.AdddragControl(view);
            BindingViewMouseDown(view);

            UpdatePanelStatus();
        }

        private string[] GetContainTypeAndIndex(string containTypeAndIndex)
        {
            return containTypeAndIndex.Split('_');
        }

        private void view_DragDrop(object sender, DragEventArgs e)
        {
            
            BaseView sourceView = e.Data.GetData(e.Data.GetFormats()[0]) as BaseView;

            int sourceIndex = Convert.ToInt32(pageFlowLayoutPanel.Controls.IndexOf(sourceView));

            BaseView targetView = sender as BaseView;

            int targetIndex = pageFlowLayoutPanel.Controls.IndexOf(targetView);

            if (sourceIndex != targetIndex)
            {
                if (targetView.ContainType == ContainerType.Input || targetView.ContainType == ContainerType.Output)
                {
                    InpOutpGroupConfig.MoveConfiginfoIndex(targetView.GroupID, sourceView.GroupID, targetView.ContainType);
                }
            }
        }

        private void view_MouseDown(object sender, MouseEventArgs e)
        {
            if ((Control.ModifierKeys == Keys.Shift))
            {
                pageFlowLayoutPanel.IsShiftSelected = true;
            }
            
        }

        public void AddView(params BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                if (view != null)
                {
                    if (view.AllowDrop)
                    {
                        view.DragDrop += view_DragDrop;
                    }

                    pageFlowLayoutPanel.AdddragControl(view);
                    BindingViewMouseDown(view);
                }
            }
            UpdatePanelStatus();
        }

        private void BindingViewMouseDown(Control control)
        {
            control.MouseDown += view_MouseDown;
            if (control.Controls.Count>0)
            {
                foreach (Control child in control.Controls)
                {
                    BindingViewMouseDown(child);
                }
            }
        }

        private void UnBindingViewMouseDown(Control control)
        {
            control.MouseDown -= view_MouseDown;
            if (control.Controls.Count > 0)
            {
                foreach (Control child in control.Controls)
                {
                    UnBindingViewMouseDown(child);
                }
            }
        }

        public virtual void RemoveView(BaseView view)
        {
            if (view.AllowDrop)
            {
                view.DragDrop -= view_DragDrop;
            }

            pageFlowLayoutPanel.RemoveControl(view);

            UnBindingViewMouseDown(view);
            UpdatePanelStatus();
        }

        public void ClearView()
        {
           for (int index = pageFlowLayoutPanel.Controls.Count - 1; index >= 0; index--)
              {
                  if (pageFlowLayoutPanel.Controls[index] is BaseView && (pageFlowLayoutPanel.Controls[index] as BaseView ).AllowDrop)
                  {
                      (pageFlowLayoutPanel.Controls[index] as BaseView).DragDrop -= view_DragDrop;
                  }
       
                  pageFlowLayoutPanel.RemoveControl(pageFlowLayoutPanel.Controls[index]);
              }
        }

        public void RemoveView(params BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                if (view.AllowDrop)
                {
                    view.DragDrop -= view_DragDrop;
                }

                pageFlowLayoutPanel.RemoveControl(view);
                UnBindingViewMouseDown(view);
            }
            UpdatePanelStatus();
        }

        public void RemoveView(int groupID)
        {
            for (int i = pageFlowLayoutPanel.Controls.Count - 1; i >= 0; i--)
            {
                Control control = pageFlowLayoutPanel.Controls[i];
                if (control is BaseView && (control as BaseView).GroupID == groupID)
                {
                    RemoveView(control as BaseView);
                }
            }
        }

        public void SetViewHide(int groupID)
        {
            for (int i = pageFlowLayoutPanel.Controls.Count - 1; i >= 0; i--)
            {
                Control control = pageFlowLayoutPanel.Controls[i];
                if (control is BaseView && (control as BaseView).GroupID == groupID)
                {
                    if((control as BaseView).AllowDrop)
                    {
                        (control as BaseView).DragDrop -= view_DragDrop;
                    }

                    pageFlowLayoutPanel.RemoveControl(control as BaseView);
                    UpdatePanelStatus();
                }
            }
        }

        public List<string> GetViewCout()
        {
            NameList = new List<string>();
            foreach (Control control in pageFlowLayoutPanel.Controls)
            {             
                if (control is BaseView )
                {
                    NameList.Add(control.Name);
                }
            }
            return NameList;
        }
        public void InsertView(int groupID, BaseView view)
        {
            int startIndex = -1;
            
            foreach (Control control in pageFlowLayoutPanel.Controls)
            {
                if (control is BaseView && (control as BaseView).GroupID == groupID)
                {
                    startIndex = pageFlowLayoutPanel.Controls.IndexOf(control);
                }
            }
            int ControlCount = pageFlowLayoutPanel.Controls.Count;
            BaseView[] ChildNodeList = new BaseView[ControlCount - startIndex];

            if (startIndex != -1)
            {
                for (int i = 0; i < ControlCount - startIndex; i++)
                {
                    ChildNodeList[i] = pageFlowLayoutPanel.Controls[i + startIndex] as BaseView;
                }
            }
            
            AddView(view);
            
            if (startIndex != -1)
            {             
                pageFlowLayoutPanel.IsAllowUpdate = false;
                RemoveView(ChildNodeList);
                pageFlowLayoutPanel.IsAllowUpdate = true;
                AddView(ChildNodeList);
            }
        }

       public void SetControlPosition(int sourecID,int targerID)
       {
           Control souceControl = null;
           Control targetControl = null;

           for (int i = 0; i < pageFlowLayoutPanel.Controls.Count; i++)
           {
               if (pageFlowLayoutPanel.Controls[i] is BaseView && (pageFlowLayoutPanel.Controls[i] as BaseView).GroupID == sourecID)
               {
                   souceControl = pageFlowLayoutPanel.Controls[i];
               }

               if (pageFlowLayoutPanel.Controls[i] is BaseView && (pageFlowLayoutPanel.Controls[i] as BaseView).GroupID == targerID)
               {
                   targetControl = pageFlowLayoutPanel.Controls[i];
               }
           }
           if (souceControl != null && targetControl != null)
           {
               pageFlowLayoutPanel.SetControlPosition(souceControl, targetControl);
           }
           
       }

        #region Method -- PageFlowLayoutPanelSuspendLayout
        /// <summary>
        /// PageFlowLayoutPanel 暂停布局方法
        /// </summary>
        public void PageFlowLayoutPanelSuspendLayout()
        {
            pageFlowLayoutPanel.SuspendLayout();
            pageFlowLayoutPanel.BeginShowIndex = 0;
        }
        #endregion

        /// <summary>
        /// 区域更新状态
        /// </summary>
        public void UpdatePanelStatus()
        {
            pageFlowLayoutPanel.UpdatePanelStatus();
            pageFlowLayoutPanel.Refresh();
        }

        #region Method -- PageFlowLayoutPanelResumeLayout
        /// <summary>
        /// PageFlowLayoutPanel 恢复布局方法
        /// </summary>
        public void PageFlowLayoutPanelResumeLayout()
        {
            pageFlowLayoutPanel.ResumeLayout(false);
        }
        #endregion


        private void pageFlowLayoutPanel_IsPageDownEnabledChange(object sender, EventArgs e)
        {
            IsPageDownEnabled = pageFlowLayoutPanel.IsPageDownEnabled;
        }

        private void pageFlowLayoutPanel_IsPageUpEnabledChange(object sender, EventArgs e)
        {
            IsPageUpEnabled = pageFlowLayoutPanel.IsPageUpEnabled;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageFlowLayoutPanel = new UFlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pageFlowLayoutPanel
            // 
            this.pageFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.pageFlowLayoutPanel.Name = "pageFlowLayoutPanel";
            this.pageFlowLayoutPanel.Size = new System.Drawing.Size(150, 150);
            this.pageFlowLayoutPanel.TabIndex = 0;
            this.pageFlowLayoutPanel.Dock = DockStyle.Fill;
            this.pageFlowLayoutPanel.IsShiftSelectedChange += new System.EventHandler(this.pageFlowLayoutPanel_IsShiftSelectedChange);
            // 
            // BaseCollectionView
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderWidth = 0f;
            this.Controls.Add(this.pageFlowLayoutPanel);
            this.Name = "BaseCollectionView";
            this.ResumeLayout(false);
            
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            MultiDpi.ChangeDpi(this);
        }

        protected virtual void pageFlowLayoutPanel_IsShiftSelectedChange(object sender, EventArgs e)
        {
            int[] viewIndex = new int[SelectedBinding.SelectedList.Count];

            if (viewIndex.Length != 0)
            {
                int max;
                for (int i = 0; i < viewIndex.Length; i++)
                {
                    var chanel = SelectedBinding.SelectedList[i] as BaseView;
                    viewIndex[i] = pageFlowLayoutPanel.Controls.IndexOf(chanel);
                }
                max = viewIndex.Max();
                int min = viewIndex.Min();
                for (int i = min; i < max; i++)
                {
                    (pageFlowLayoutPanel.Controls[i] as BaseView).IsSelected = true;
                }
            }
        }

        public virtual void ChangeVersion()
        {

        }
    }
}
