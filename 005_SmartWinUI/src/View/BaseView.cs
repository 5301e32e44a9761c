/*
 * A Windows Forms base view that paints its own panel: a background shape with optional rounded
 * corners, an optional title strip, a border, and a red/blue frame showing the selected and
 * current states. Init first applies user rights and then hooks one mouse-down handler onto the
 * view and every descendant, so a click anywhere inside selects the view and makes it current.
 * OperateByRight stores the rights result in isAdmin, and the mouse handler reads isAdmin to
 * decide whether a right click attaches a context menu. Property setters request a repaint, and
 * the selection and current setters raise events. Paste matches clipboard view data against the
 * view's own data list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.Service;
using Smart.WinUI.UserControls;
using IDragDrop = Smart.WinUI.UserControls.IDragDrop;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 视图基类
    /// </summary>
    [ToolboxItem(false)]
    public class BaseView : UserControl, ISelectedable, IPasteable, ICurrentView, IDragDrop, IPaintChildIts
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseView()
        {
            // InitializeComponent sets the default font, colours and margin before the paint
            // styles are switched on.
            InitializeComponent();
            // 开启双缓冲区，防止某些闪动，特别是超过八个SubChCtrl时有波形图
            // 窗口面板重绘时，防止闪动
            EnableDoubleBuffering();
            // The DoubleBuffered property is set as well as the DoubleBuffer style flag applied
            // just above.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 启用双缓冲区
        /// <para>窗口面板重绘时，防止闪动</para>
        /// </summary>
        private void EnableDoubleBuffering()
        {
            // UserPaint makes the control draw itself through OnPaint, and AllPaintingInWmPaint
            // skips the separate background erase, which reduces flicker during repaints.
            // UpdateStyles applies the new flags to the existing window.
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        /// <summary>
        /// 是否为可编辑的用户
        /// </summary>
        protected bool isAdmin;

        #region 标题

        /// <summary>
        /// 标题
        /// </summary>
        private string title = string.Empty;

        /// <summary>
        /// 控件的显示文字
        /// </summary>
        public override string Text
        {
            get
            {
                // Text reads and writes Title, so setting Text changes the drawn title strip and
                // triggers a repaint.
                return Title;
            }
            set
            {
                Title = value;
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                // The new title appears only when IsShowTitle is true, because DrawTitle returns
                // early otherwise.
                Invalidate();
            }
        }

        /// <summary>
        /// 是否显示标题
        /// </summary>
        private bool isShowTitle;

        /// <summary>
        /// 是否显示标题
        /// </summary>
        public bool IsShowTitle
        {
            get { return isShowTitle; }
            set
            {
                isShowTitle = value;
                // Repaint so the title strip appears or disappears at once.
                Invalidate();
            }
        }

        /// <summary>
        /// 标题面板高度
        /// </summary>
        private int titleHeight = 20;

        /// <summary>
        /// 标题面板高度
        /// </summary>
        public int TitleHeight
        {
            get { return titleHeight; }
            set
            {
                // A negative height is ignored and the old value is kept; zero is accepted.
                if (value < 0)
                    return;

                titleHeight = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 标题面板背景色
        /// </summary>
        public Color TitleBackColor
        {
            // The colour lives only in the shared brush, which every title paint reuses, so there
            // is no separate colour field.
            get { return titleBrush.Color; }
            set
            {
                titleBrush.Color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 标题背景笔刷
        /// </summary>
        private SolidBrush titleBrush = new SolidBrush(Color.Black);

        #endregion

        #region 边框线宽度与颜色

        /// <summary>
        /// 边框线宽度
        /// </summary>
        public float BorderWidth
        {
            // The width is stored in the pen itself. DrawBorder skips drawing when it is zero or
            // less, and GetRect shrinks the outline by the width truncated to an int, so 1.5
            // shrinks it by 1.
            get { return borderPen.Width;}
            set
            {
                borderPen.Width = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 边框线笔刷颜色
        /// </summary>
        public Color BorderColor
        {
            get { return borderPen.Color; }
            set
            {
                // The pen is shared by every border paint, so a colour change applies to the next
                // repaint.
                borderPen.Color = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 边框线
        /// </summary>
        private Pen borderPen = new Pen(Color.Black);

        #endregion

        #region 边框的半径

        /// <summary>
        /// 边框的半径
        /// </summary>
        private int borderRadius;

        /// <summary>
        /// 边框的半径
        /// </summary>
        public int BorderRadius
        {
            get { return borderRadius; }
            set
            {
                // A negative radius is ignored. Zero keeps square corners, because GetRect rounds
                // the corners only when the radius is above zero.
                if (value < 0)
                    return;

                borderRadius = value;
                Invalidate();
            }
        }

        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public virtual void Init()
        {
            // Rights are applied before the handlers are hooked, so isAdmin is already set when
            // the first click arrives. Handlers are added, not replaced, so calling Init a second
            // time makes each click run the handler twice.
            OperateByRight();
            InitChildMouseDown(this);
        }

        /// <summary>
        /// 窗口加载事件（多语言切换用）
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The language switch runs after base.OnLoad, so Load subscribers run before the texts
            // are replaced.
            ChangeLanguage();
        }

        /// <summary>
        /// 拖拽功能初始化
        /// </summary>
        /// <param name="control">指定的控件</param>
        public virtual void OnDragDropInit(Control control)
        {
        }

        /// <summary>
        /// 为窗口及其子控件初始化鼠标按下事件
        /// </summary>
        /// <param name="control">窗口</param>
        private void InitChildMouseDown(Control control)
        {
            // Every control in the tree gets the same handler. The sender is whichever child was
            // clicked, but the handler always changes the state of this view.
            control.MouseDown += OnControlAndChild_MouseDown;
            // Derived views receive each visited control, including the view itself, through this
            // hook. The base version does nothing.
            OnDragDropInit(control);
            // Only children present when Init runs are wired; controls added later get no handler.
            if (control.Controls.Count > 0)
            {
                foreach (Control child in control.Controls)
                {
                    InitChildMouseDown(child);
                }
            }
        }

        #region 鼠标按下事件
        /// <summary>
        /// 窗口及其子控件的鼠标按下事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        public virtual void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Trace of the selection logic. With Ctrl held on a selected view, a left click
            // deselects it, and any other button leaves it selected. In every other case the view
            // ends up selected.
            if (CanSelected)
            {
                if ((ModifierKeys & Keys.Control) == Keys.Control && IsSelected)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        IsSelected = false;
                    }
                }
                else
                {
                    if (e.Button == MouseButtons.Left && IsSelected)
                    {
                        // Setting false and then true on a view that is already selected raises
                        // SelectedChanged twice, deselect and then select, so listeners are told
                        // of a fresh selection even though the final state is unchanged.
                        IsSelected = false;
                    }

                    IsSelected = true;
                }

                // The context menu is built only for right clicks by users with editing rights,
                // and only when the view can be selected.
                if (e.Button == MouseButtons.Right && isAdmin)
                {
                    ContextMenuStrip = ContextMenuService.GetContextMenu(this);
                }
            }

            // Becoming current does not depend on CanSelected and happens for any mouse button;
            // the IsCurrent setter checks CanCurrent again.
            if (CanCurrent)
            {
                IsCurrent = true;
            }
        }

        /// <summary>
        /// 根据登录的用户类别设置用户权限(是否可操作)
        /// </summary>
        public virtual void OperateByRight()
        {
            // When there is no device connection, the flag stays true and every control stays
            // editable.
            bool isEnabled = true;
            if (DevManager.ConnState)
            {
                // Only admin and designer users may edit. Every other user type leaves the
                // controls disabled.
                switch (UserInfoManager.CurrentUser.UserType)
                {
                    case ZenriLor.SubDevice.eUserType.USER_ADMIN:
                        isEnabled = true;
                        break;
                    case ZenriLor.SubDevice.eUserType.USER_DESIGNER:
                        isEnabled = true;
                        break;
                    default:
                        isEnabled = false; // 用户级别为Designer以下时不可编辑
                        break;
                }

                // While connected, isAdmin follows the user type, so only admin and designer users
                // get the right-click context menu.
                isAdmin = isEnabled;
            }
            else
            {
                isAdmin = true;
            }

            // Only direct children are visited here, and SetControlEnabled recurses below them.
            // The view's own Enabled state is not touched.
            foreach (Control ctrl in Controls)
            {
                SetControlEnabled(ctrl, isEnabled);
            }
        }

        /// <summary>
        /// 根据用户类别设置指定控件的可操作性
        /// </summary>
        /// <param name="ctrl">控件</param>
        /// <param name="enabled">是否可操作</param>
        private void SetControlEnabled(Control ctrl, bool enabled)
        {
            // Containers, meaning controls that have children, keep their own Enabled state,
            // except that a MyTextBox container becomes read-only and a Label container is forced
            // enabled; then each child is processed. A MyTextBox without children falls into the
            // leaf branch and has Enabled set instead. For example, with enabled false, a Button
            // inside a UPanel ends up disabled, while an empty UPanel stays enabled.
            if (ctrl.Controls.Count > 0)
            {
                if (ctrl is MyTextBox)
                {
                    ((MyTextBox)ctrl).ReadOnly = !enabled;
                }
                else if (ctrl is Label)
                {
                    ctrl.Enabled = true;
                }

                foreach (Control child in ctrl.Controls)
                {
                    SetControlEnabled(child, enabled);
                }
            }
            else
            {
                if ((ctrl is UFlowLayoutPanel) || (ctrl is UPanel) || (ctrl is Label))   // 需求中FlowLayoutPanel控件及Panel控件不能设置为只读状态
                {
                    ctrl.Enabled = true;
                }
                else
                {
                    ctrl.Enabled = enabled;
                }

            }
        }

        /// <summary>
        /// 重写控件EnabledChanged方法，可用状态改变时不做任何处理
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnEnabledChanged(EventArgs e)
        {
        }
        #endregion

        #region 多语言切换

        /// <summary>
        /// 切换语言
        /// </summary>
        public virtual void ChangeLanguage()
        {
            // Derived views can override this to translate extra texts; the base passes the whole
            // view to Multilanguage.
            Multilanguage.ChangeLanguage(this);
        }

        #endregion

        /// <summary>
        /// 链接组ID
        /// </summary>
        public int GroupID { get; set; }

        /// <summary>
        /// 视图类别
        /// </summary>
        public virtual ViewType ViewType { get; set; }

        /// <summary>
        /// 容器类型
        /// </summary>
        public ContainerType ContainType { get; set; }

        /// <summary>
        /// AutoScaleMode None keeps the designed sizes instead of rescaling them for the font or
        /// DPI. SuspendLayout and ResumeLayout group the property changes into a single layout
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
	        this.SuspendLayout();
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	        this.BackColor = System.Drawing.SystemColors.AppWorkspace;
	        this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	        this.ForeColor = System.Drawing.Color.White;
	        this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
	        this.Name = "BaseView";
	        this.ResumeLayout(false);
        }

        #region 绘制控件

        /// <summary>
        /// 绘制控件中需要绘制的子控件
        /// </summary>
        /// <param name="e">重绘搜有参数</param>
        /// <param name="control">控件</param>
        public void PaintChildIts(PaintEventArgs e, Control control)
        {
            // Tree walk in pre-order: a container that implements IPaintIts paints before its
            // children, and leaves paint directly. All controls draw with the same PaintEventArgs,
            // so they share one Graphics and its coordinates.
            if (control.Controls.Count > 0)
            {
                if (control is IPaintIts)
                    (control as IPaintIts).PaintIts(e);//子控件实现重绘
                foreach (Control child in control.Controls)
                {
                    PaintChildIts(e, child);
                }
            }
            else
            {
                if (control is IPaintIts)
                    (control as IPaintIts).PaintIts(e);//子控件为单个控件时直接重绘
            }
        }

        /// <summary>
        /// 实现控件中的绘制
        /// </summary>
        /// <param name="e">绘制控件中需要的参数</param>
        public void PaintIts(PaintEventArgs e)
        {
            // Lets an outside caller run this view's full paint sequence on the Graphics it
            // supplies.
            OnPaint(e);
        }

        /// <summary>
        /// 绘制窗口面板
        /// </summary>
        /// <param name="e">绘制参数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Order matters because each step draws over the previous ones: background, then title
            // strip, then border, then the selection frame on top.
            base.OnPaint(e);

            DrawBack(e.Graphics);
            DrawTitle(e.Graphics);
            DrawBorder(e.Graphics);
            DrawSelectedStatus(e.Graphics);
        }

        /// <summary>
        /// 绘制背景
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawBack(Graphics g)
        {
            // Only the area inside the GetRect path is filled, so with a radius the corners
            // outside the rounded shape are not covered by this fill.
            g.FillPath(new SolidBrush(BackColor), GetRect());
        }

        /// <summary>
        /// 绘制标题面板
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawTitle(Graphics g)
        {
            if (!isShowTitle)
                return;

            // The strip starts at the top-left corner, spans the full width and is titleHeight
            // pixels tall; the border and frame drawn later can cover its edges.
            Rectangle rectTitle = new Rectangle(
                new Point(),
                new Size(Width, titleHeight));
            g.FillRectangle(titleBrush, rectTitle);

            // The title is centred in the strip on a single line, because NoWrap stops long text
            // from wrapping.
            Point point = DrawHelper.GetTextLocationPoint(g, title, Font, rectTitle, ContentAlignment.MiddleCenter, StringFormatFlags.NoWrap);
            // The hint stays set on this Graphics for whatever is drawn later in the same paint.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.DrawString(title, Font, new SolidBrush(ForeColor), point);
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawBorder(Graphics g)
        {
            // A width of zero or less means no border.
            if (borderPen.Width <= 0)
                return;

            // The border follows the same outline as the background fill, including rounded
            // corners.
            GraphicsPath path = GetRect();
            g.DrawPath(borderPen, path);
        }

        /// <summary>
        /// 绘制选择状态
        /// </summary> 
        /// <param name="g">Graphics</param>
        private void DrawSelectedStatus(Graphics g)
        {
            // Both states at once draw two 1-pixel rectangles, red outside and blue inside. For a
            // 100x50 view the outer one is (0,0,99,49) and the inner one is (1,1,97,47).
            if (isSelected && IsShowCurrent && IsCurrent)
            {
                Pen selectPen = new Pen(Color.Red);

                Rectangle rectOut = new Rectangle(
                    new Point(0, 0),
                    new Size(Width - 1, Height - 1));

                Rectangle rectIn = new Rectangle(
                    new Point(1, 1),
                    new Size(Width - 3, Height - 3));

                g.DrawRectangle(selectPen, rectOut);
                selectPen.Color = Color.Blue;
                g.DrawRectangle(selectPen, rectIn);
                selectPen.Dispose();
            }
            else if (isSelected || IsShowCurrent && IsCurrent)
            {
                // A 2-pixel pen is centred on the rectangle's edges, so the rectangle is inset by
                // 1 and shrunk by 2 to keep the stroke inside the control; a 100x50 view gets
                // (1,1,98,48). Red means selected, blue means current only.
                int width = 2;
                Pen selectPen = new Pen(isSelected ? Color.Red : Color.Blue, width);
                Rectangle rect = new Rectangle(
                    new Point(width / 2, width / 2),
                    new Size(Width - width, Height - width));
                g.DrawRectangle(selectPen, rect);
                selectPen.Dispose();
            }
        }

        /// <summary>
        /// 绘制不同选中状态时的红蓝面板边框
        /// </summary>
        /// <param name="g">Graphics</param>
        /// <param name="color">边框颜色</param>
        private void DrawStatusBorder(Graphics g, Color color)
        {
            // Same geometry as the single-state frame in DrawSelectedStatus, using the colour
            // passed in.
            int width = 2;
            Pen selectPen = new Pen(color, width);
            Rectangle rect = new Rectangle(
                new Point(width / 2, width / 2),
                new Size(Width - width, Height - width));
            g.DrawRectangle(selectPen, rect);
            selectPen.Dispose();
        }

        /// <summary>
        /// 获取边框的半径
        /// </summary> 
        /// <returns>边框的半径</returns>
        private GraphicsPath GetRect()
        {
            // The outline is shrunk by the pen width truncated to an int; a 100x50 view with a
            // 2-pixel pen gets a 98x48 rectangle starting at the origin.
            Rectangle rectOut = new Rectangle(
                new Point(),
                new Size(Width - (int)borderPen.Width, Height - (int)borderPen.Width));
            GraphicsPath path = new GraphicsPath();

            // With a radius, the rounded path from DrawHelper replaces the empty path created just
            // above.
            if (borderRadius > 0)
            {
                path = DrawHelper.GetRoundedRectPath(rectOut, borderRadius);
            }
            else
            {
                path.AddRectangle(rectOut);
            }

            return path;
        }
        #endregion

        #region 视图关闭之前的处理过程

        /// <summary>
        /// 视图关闭之前的处理过程
        /// </summary>
        public virtual void ViewDispose()
        {
        }

        #endregion

        #region 选中实现
        /// <summary>
        /// 设置面板是否可选择
        /// </summary>
        public bool CanSelected { get; set; }

        /// <summary>
        /// 是否选择
        /// </summary>
        private bool isSelected;

        /// <summary>
        /// 是否选择
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                // Nothing changes when the value is the same or when selection is disabled, so
                // with CanSelected false the flag cannot be cleared either.
                if (value == isSelected || !CanSelected)
                {
                    return;
                }

                isSelected = value;
                Invalidate();

                if (SelectedChanged != null)
                {
                    // ModifierKeys reads the keyboard state when the setter runs. If Ctrl or Shift
                    // is held, the event is flagged as onlyEvent.
                    bool onlyEvent = ((ModifierKeys & Keys.Control) == Keys.Control || (ModifierKeys & Keys.Shift) == Keys.Shift);
                    SelectedChanged(this, new SelectedChangedEventArgs(onlyEvent));
                }
            }
        }

        /// <summary>
        /// 选中
        /// </summary>
        protected virtual void ShiftSelect()
        {
        }

        /// <summary>
        /// 选中状态改变事件
        /// </summary>
        public event SelectedChangedEventHandler SelectedChanged;
        #endregion

        #region 粘贴实现
        /// <summary>
        /// 窗口面板的数据对象
        /// </summary>
        public virtual IViewData ViewData { get; set; }

        /// <summary>
        /// 重置窗口面板的数据
        /// </summary>
        protected void ResetViewData()
        {
            // The current vertex's IsResetData flag is true only while Reset runs; nothing catches
            // an exception here, so if Reset throws, the flag remains true.
            if (ViewData != null)
            {
                VertexCollectionManager.CurrentVertex.IsResetData = true;
                ViewData.Reset();
                VertexCollectionManager.CurrentVertex.IsResetData = false;
            }
        }

        /// <summary>
        /// 获取窗口面板的数据集
        /// </summary>
        public virtual List<IViewData> CopyViewDataList
        {
            // Each read builds a new one-item list, and the item is null when ViewData is unset;
            // the paste loops read this property on every comparison.
            get { return new List<IViewData>() { ViewData }; }
        }

        /// <summary>
        /// 是否进行复制操作
        /// </summary>
        /// <param name="clipboardDataList">数据集</param>
        /// <returns>返回值</returns>
        public bool CanPaste(List<IViewData> clipboardDataList)
        {
            // Both branches test every pair of clipboard item and target and differ only in loop
            // order, so the result is the same either way. An empty list on either side gives
            // false, and null clipboard entries are skipped.
            if (clipboardDataList.Count > 0 && CopyViewDataList.Count > 0)
            {
                // 如果clipboardDataList的数据个数多余CopyViewDataList的数据个数，则以CopyViewDataList的数据个数为轮询次数
                // 如果clipboardDataList的数据个数小于等于CopyViewDataList的数据个数，则以clipboardDataList的数据个数为轮询次数
                if (clipboardDataList.Count >= CopyViewDataList.Count)
                {
                    for (int i = 0; i < CopyViewDataList.Count; i++)
                    {
                        for (int j = 0; j < clipboardDataList.Count; j++)
                        {
                            if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i]))
                            {
                                return true;
                            }
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < clipboardDataList.Count; j++)
                    {
                        for (int i = 0; i < CopyViewDataList.Count; i++)
                        {
                            if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i]))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 进行复制操作
        /// </summary>
        /// <param name="clipboardDataList">数据集</param>
        public void Paste(List<IViewData> clipboardDataList)
        {
            // Every compatible pair is pasted, so a target receives Paste once for each clipboard
            // entry it accepts, in loop order. With 3 clipboard items and the one default target,
            // the target is offered items 0, 1 and 2 in turn.
            if (clipboardDataList.Count > 0 && CopyViewDataList.Count > 0)
            {
                // 如果clipboardDataList的数据个数多余CopyViewDataList的数据个数，则以CopyViewDataList的数据个数为轮询次数
                // 如果clipboardDataList的数据个数小于等于CopyViewDataList的数据个数，则以clipboardDataList的数据个数为轮询次数
                if (clipboardDataList.Count >= CopyViewDataList.Count)
                {
                    for (int i = 0; i < CopyViewDataList.Count; i++)
                    {
                        for (int j = 0; j < clipboardDataList.Count; j++)
                        {
                            // 判断致命错误
                            if (VertexCollectionManager.CurrentVertex.IsDSPOverflow)
                            {
                                // break leaves only the inner loop. The outer loop moves on,
                                // checks the flag again at the start of the next inner loop, and
                                // stops again while the overflow persists.
                                break;
                            }

                            if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i]))
                            {
                                CopyViewDataList[i].Paste(clipboardDataList[j]);
                            }
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < clipboardDataList.Count; j++)
                    {
                        for (int i = 0; i < CopyViewDataList.Count; i++)
                        {
                            // 判断致命错误
                            if (VertexCollectionManager.CurrentVertex.IsDSPOverflow)
                            {
                                // Same as above: the overflow check ends only the current inner
                                // pass over the targets.
                                break;
                            }

                            if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i]))
                            {
                                CopyViewDataList[i].Paste(clipboardDataList[j]);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 当前状态处理
        /// <summary>
        /// 是否显示当前状态
        /// </summary>
        private bool isShowCurrent = true;

        /// <summary>
        /// 是否显示当前状态（红蓝色边框）
        /// </summary>
        public bool IsShowCurrent
        {
            get { return isShowCurrent; }
            set
            {
                // The repaint is requested only on a real change, because this frame colour
                // decides part of DrawSelectedStatus.
                if (isShowCurrent != value)
                {
                    isShowCurrent = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 面板是否可以成为激活面板（当前面板）
        /// </summary>
        public bool CanCurrent { get; set; }

        /// <summary>
        /// 是否是现场面板
        /// </summary>
        private bool isCurrent;

        /// <summary>
        /// 是否是现场面板
        /// </summary>
        public bool IsCurrent
        {
            get
            {
                return isCurrent;
            }
            set
            {
                // With CanCurrent false the value is frozen in both directions. The repaint is
                // requested before CurrentChanged is raised.
                if (isCurrent != value && CanCurrent)
                {
                    isCurrent = value;
                    Invalidate();

                    if (CurrentChanged != null)
                        CurrentChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 当前状态改变事件
        /// </summary>
        public event EventHandler CurrentChanged;
        #endregion

        #region 拖拽标签处理
        /// <summary>
        /// 鼠标按键按下事件
        /// </summary>
        public event MouseEventHandler PanelMouseDown;
        /// <summary>
        /// 拖拽进入事件
        /// </summary>
        public event DragEventHandler PanelDragEnter;
        /// <summary>
        /// 拖拽投放事件
        /// </summary>
        public event DragEventHandler PanelDragDrop;

        /// <summary>
        /// The event is re-raised with this view as sender in place of the original control.
        /// </summary>
        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            if (PanelMouseDown != null)
            {
                PanelMouseDown(this, e);
            }
        }

        /// <summary>
        /// Same re-raise pattern for drag enter: subscribers always see the view as sender.
        /// </summary>
        private void OnPanelDragEnter(object sender, DragEventArgs e)
        {
            if (PanelDragEnter != null)
            {
                PanelDragEnter(this, e);
            }
        }

        /// <summary>
        /// Same re-raise pattern for the drop itself.
        /// </summary>
        private void OnPanelDragDrop(object sender, DragEventArgs e)
        {
            if (PanelDragDrop != null)
            {
                PanelDragDrop(this, e);
            }
        }

        /// <summary>
        /// 是否允许拖动
        /// </summary>
        private bool isAllowDrop;

        /// <summary>
        /// 是否允许拖动
        /// </summary>
        public bool IsAllowDrop
        {
            get { return this.isAllowDrop; }
            set
            {
                // The field and the control's AllowDrop are updated together and only on a change;
                // setting AllowDrop directly does not update the field.
                if (this.isAllowDrop != value)
                {
                    this.isAllowDrop = value;
                    this.AllowDrop = value;
                }
            }
        }
        #endregion
    }
}
