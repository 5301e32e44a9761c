/*
 * Holds one view at a time inside a SmartPanel and republishes that view's page-up and page-down
 * availability as the container's own properties and events. ShowView replaces the panel's content
 * and subscribes the container to a collection view's flag events. RefreshContainer then copies
 * the view's current flags, and later changes arrive through the two handlers. The View property
 * reads the view back from the panel's first control, so the panel is the only record of what is
 * shown.
 */
using System;
using System.Windows.Forms;

namespace Smart.WinUI.Containers
{
    /// <summary>
    /// 区域容器,用来存放View
    /// </summary>
    public class ViewContainer
    {
        /// <summary>
        /// 是否可翻页(Up),设置值时会触发IsPageUpEnabledChange事件
        /// </summary>
        private bool isPageUpEnabled = false;
        /// <summary>
        /// The setter raises IsPageUpEnabledChange on every assignment, even when the value is
        /// unchanged, so listeners can receive repeated notifications.
        /// </summary>
        public bool IsPageUpEnabled {
            set {
                isPageUpEnabled = value;
                if (IsPageUpEnabledChange != null) {
                    IsPageUpEnabledChange(this, EventArgs.Empty);
                }
            }
            get {
                return isPageUpEnabled;
            }
        }
        public event EventHandler IsPageUpEnabledChange;
        /// <summary>
        /// 是否可翻页(Down),设置值时会触发IsPageDownEnabledChange事件
        /// </summary>
        private bool isPageDownEnabled= false;
        public bool IsPageDownEnabled {
            set {
                isPageDownEnabled = value;
                if (IsPageDownEnabledChange != null) {
                    IsPageDownEnabledChange(this,EventArgs.Empty);
                }
            }
            get {
                return isPageDownEnabled;
            }
        }
        public event EventHandler IsPageDownEnabledChange;
        /// <summary>
        /// 存放View的容器
        /// </summary>
        public UserControls.SmartPanel panel;

        public UserControls.SmartPanel Panel {
            get { return panel; }
            set { panel = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_panel">存放内容的容器</param>
        public ViewContainer(UserControls.SmartPanel _panel) {
            // Panel must be non-null before ShowView, View or RefreshContainer run, since each of
            // them reads Panel.Controls.
            this.Panel = _panel;
        }
        #region 公共方法
        /// <summary>
        /// 显示视图
        /// </summary>
        /// <param name="view">要显示的视图</param>
        public void ShowView(View.BaseView view) {
            // A null view leaves the panel's current content in place. Only RefreshContainer runs,
            // which resets the flags from whatever is still shown.
            if (view != null)
            {
                this.Panel.Controls.Clear();
                // Removing the handlers before adding them means a view shown twice is subscribed
                // only once, so each flag change is forwarded once rather than twice.
                if (view is View.BaseCollectionView) {
                    (view as View.BaseCollectionView).IsPageDownEnabledChange -= new EventHandler(baseCollectionView_IsPageDownEnabledChange);
                    (view as View.BaseCollectionView).IsPageUpEnabledChange -= new EventHandler(baseCollectionView_IsPageUpEnabledChange);

                    (view as View.BaseCollectionView).IsPageDownEnabledChange += new EventHandler(baseCollectionView_IsPageDownEnabledChange);
                    (view as View.BaseCollectionView).IsPageUpEnabledChange += new EventHandler(baseCollectionView_IsPageUpEnabledChange);
                }
                this.Panel.Controls.Add(view);
                view.Dock = DockStyle.Fill;
            }
            RefreshContainer();
        }
        /// <summary>
        /// 获取容器中的View
        /// </summary>
        public View.BaseView View {
            get {
                // Only the first control counts. An empty panel, or a first control that is not a
                // BaseView, yields null.
                if (this.Panel.Controls.Count > 0 && this.Panel.Controls[0] is View.BaseView)
                {
                    return this.Panel.Controls[0] as View.BaseView;
                }
                else {
                    return null;
                }
            }
        }
        #endregion
        #region 非公共方法
        void baseCollectionView_IsPageDownEnabledChange(object sender, EventArgs e) {
            // The sender is taken to be the BaseCollectionView that raised the event, so the
            // container mirrors that view's current flag.
            IsPageDownEnabled = (sender as View.BaseCollectionView).IsPageDownEnabled;
        }
        void baseCollectionView_IsPageUpEnabledChange(object sender, EventArgs e) {
            IsPageUpEnabled = (sender as View.BaseCollectionView).IsPageUpEnabled;
        }
        /// <summary>
        /// 刷新容器
        /// </summary>
        private void RefreshContainer() {
            // Example: a collection view with IsPageUpEnabled true and IsPageDownEnabled false
            // sets the container to true and false. Any other content, or an empty panel, sets
            // both to false. Each assignment fires its change event.
            if (this.Panel.Controls.Count > 0 && this.Panel.Controls[0] is View.BaseCollectionView) { 
                this.IsPageUpEnabled = (this.Panel.Controls[0] as View.BaseCollectionView).IsPageUpEnabled;
                this.IsPageDownEnabled = (this.Panel.Controls[0] as View.BaseCollectionView).IsPageDownEnabled;
            }else{
                this.IsPageUpEnabled = false;
                this.IsPageDownEnabled = false;
            }
        }
        #endregion
    }
}
