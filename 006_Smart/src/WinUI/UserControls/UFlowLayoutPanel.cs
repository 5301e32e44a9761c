using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Smart.WinUI.UserControls
{
    /// <summary>
    /// One row (OrientationHV Horizontal) or column (Vertical) of controls shown page by page.
    /// Controls before BeginShowIndex are hidden, so the row starts at that control; PageUp and
    /// PageDown move it by the number of controls a page shows, LeftMove and RightMove by one.
    /// UpdatePanelStatus lays the page out and sets IsPageUpEnabled (controls before the page)
    /// and IsPageDownEnabled (controls past its end), each raising its change event.
    /// IsAutoMargin spreads a page's controls evenly, with at least MinMargin on each side;
    /// IsSetCenter centres a row that does not fill the panel; IsHideOutOfRect hides controls that
    /// do not fit wholly; IsAllowScale shrinks, and IsCompelScale fits, controls to the panel's
    /// cross size. While IsAllowUpdate is false, AddControl and RemoveControl leave the layout as
    /// it is. A linked OtherUFlowLayoutPanel pages along, and a hSmartScroll scroll bar moves the
    /// content by its thumb position * ScrollMolecular / ScrollDenominator.
    /// </summary>
    public class UFlowLayoutPanel : FlowLayoutPanel
    {
        /// <summary>
        /// Set by a diagram while one of its points is dragged, so that drag is not taken for a
        /// reordering drag of a view.
        /// </summary>
        public static bool IsDrawingPoint;

        private readonly HashSet<Control> pagedOut = new HashSet<Control>();
        private int beginShowIndex;
        private bool isPageUpEnabled;
        private bool isPageDownEnabled;
        private bool isShiftSelected;
        private Orientation orientationHV = Orientation.Horizontal;
        private SmartScrollBar smartScroll;
        private int scrollDenominator = 1;
        private int scrollMolecular = 1;
        private bool updating;
        private int centerShift;

        public event EventHandler IsPageUpEnabledChange;

        public event EventHandler IsPageDownEnabledChange;

        public event EventHandler IsShiftSelectedChange;

        public UFlowLayoutPanel()
        {
            this.WrapContents = false;
            this.IsAllowUpdate = true;
            this.MinMargin = 5;
        }

        public int BeginShowIndex
        {
            get { return this.beginShowIndex; }
            set { this.beginShowIndex = Math.Max(0, value); }
        }

        public int MinMargin { get; set; }

        public bool IsAllowScale { get; set; }

        public bool IsCompelScale { get; set; }

        public bool IsAllowUpdate { get; set; }

        public bool IsAutoMargin { get; set; }

        public bool IsHideOutOfRect { get; set; }

        public bool IsSetCenter { get; set; }

        public bool IsVerticalSlide { get; set; }

        public UFlowLayoutPanel OtherUFlowLayoutPanel { get; set; }

        public bool IsPageUpEnabled
        {
            get { return this.isPageUpEnabled; }
            set
            {
                this.isPageUpEnabled = value;
                if (this.IsPageUpEnabledChange != null)
                {
                    this.IsPageUpEnabledChange(this, EventArgs.Empty);
                }
            }
        }

        public bool IsPageDownEnabled
        {
            get { return this.isPageDownEnabled; }
            set
            {
                this.isPageDownEnabled = value;
                if (this.IsPageDownEnabledChange != null)
                {
                    this.IsPageDownEnabledChange(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Set when a view is clicked with Shift held; each set raises IsShiftSelectedChange.
        /// </summary>
        public bool IsShiftSelected
        {
            get { return this.isShiftSelected; }
            set
            {
                this.isShiftSelected = value;
                if (this.IsShiftSelectedChange != null)
                {
                    this.IsShiftSelectedChange(this, EventArgs.Empty);
                }
            }
        }

        public Orientation OrientationHV
        {
            get { return this.orientationHV; }
            set
            {
                this.orientationHV = value;
                this.FlowDirection = value == Orientation.Horizontal ? FlowDirection.LeftToRight : FlowDirection.TopDown;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SmartScrollBar hSmartScroll
        {
            get { return this.smartScroll; }
            set
            {
                if (this.smartScroll != null)
                {
                    this.smartScroll.Scroll -= this.SmartScroll_Scroll;
                }
                this.smartScroll = value;
                if (this.smartScroll != null)
                {
                    this.smartScroll.Scroll += this.SmartScroll_Scroll;
                }
            }
        }

        public int ScrollDenominator
        {
            get { return this.scrollDenominator; }
            set { this.scrollDenominator = value == 0 ? 1 : value; }
        }

        public int ScrollMolecular
        {
            get { return this.scrollMolecular; }
            set { this.scrollMolecular = value == 0 ? 1 : value; }
        }

        /// <summary>
        /// Width of all controls with their margins, shown or not.
        /// </summary>
        public int ControlsWidthSum
        {
            get
            {
                int sum = 0;
                foreach (Control control in this.Controls)
                {
                    sum += control.Width + control.Margin.Horizontal;
                }
                return sum;
            }
        }

        public int ControlsHeightSum
        {
            get
            {
                int sum = 0;
                foreach (Control control in this.Controls)
                {
                    sum += control.Height + control.Margin.Vertical;
                }
                return sum;
            }
        }

        private bool Horizontal
        {
            get { return this.orientationHV == Orientation.Horizontal; }
        }

        public void AddControl(Control control)
        {
            this.Controls.Add(control);
            if (this.IsAllowUpdate)
            {
                this.UpdatePanelStatus();
            }
        }

        /// <summary>
        /// Adds a view that can be moved by drag and drop: a drag started on it carries the view,
        /// and dropping it on another view of this panel puts it at that view's place.
        /// </summary>
        public void AdddragControl(Control control)
        {
            IDragDrop dragDrop = control as IDragDrop;
            if (dragDrop != null)
            {
                dragDrop.PanelMouseDown -= this.View_PanelMouseDown;
                dragDrop.PanelMouseDown += this.View_PanelMouseDown;
                dragDrop.PanelDragEnter -= this.View_PanelDragEnter;
                dragDrop.PanelDragEnter += this.View_PanelDragEnter;
                dragDrop.PanelDragDrop -= this.View_PanelDragDrop;
                dragDrop.PanelDragDrop += this.View_PanelDragDrop;
            }
            this.AddControl(control);
        }

        public void RemoveControl(Control control)
        {
            IDragDrop dragDrop = control as IDragDrop;
            if (dragDrop != null)
            {
                dragDrop.PanelMouseDown -= this.View_PanelMouseDown;
                dragDrop.PanelDragEnter -= this.View_PanelDragEnter;
                dragDrop.PanelDragDrop -= this.View_PanelDragDrop;
            }
            this.Controls.Remove(control);
            if (this.IsAllowUpdate)
            {
                this.UpdatePanelStatus();
            }
        }

        /// <summary>
        /// A control that leaves the panel, removed or added to another panel (a strip view the next model's view reuses),
        /// is shown again if this panel had paged it out.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            if (this.pagedOut.Remove(e.Control))
            {
                e.Control.Visible = true;
            }
            base.OnControlRemoved(e);
        }

        /// <summary>
        /// Puts source at target's place in the row; the controls between move up one.
        /// </summary>
        public void SetControlPosition(Control source, Control target)
        {
            if (!this.Controls.Contains(source) || !this.Controls.Contains(target) || source == target)
            {
                return;
            }
            this.Controls.SetChildIndex(source, this.Controls.GetChildIndex(target));
            this.UpdatePanelStatus();
        }

        public void LeftMove()
        {
            if (this.beginShowIndex > 0)
            {
                this.beginShowIndex--;
                this.UpdatePanelStatus();
            }
        }

        public void RightMove()
        {
            if (this.isPageDownEnabled)
            {
                this.beginShowIndex++;
                this.UpdatePanelStatus();
            }
        }

        public void PageUp()
        {
            this.beginShowIndex = Math.Max(0, this.beginShowIndex - this.GetPageCount(this.beginShowIndex - 1, -1));
            this.UpdatePanelStatus();
        }

        public void PageDown()
        {
            if (this.isPageDownEnabled)
            {
                this.beginShowIndex += this.GetPageCount(this.beginShowIndex, 1);
                this.UpdatePanelStatus();
            }
        }

        /// <summary>
        /// Number of controls that fit wholly in the panel (at least 1), counted from the control
        /// at first onwards (step 1) or backwards (step -1).
        /// </summary>
        private int GetPageCount(int first, int step)
        {
            int extent = this.Horizontal ? this.ClientSize.Width : this.ClientSize.Height;
            int used = this.Horizontal ? this.Padding.Horizontal : this.Padding.Vertical;
            int count = 0;
            for (int i = first; i >= 0 && i < this.Controls.Count; i += step)
            {
                Control control = this.Controls[i];
                used += this.Horizontal ? control.Width + this.GetMinMargin(control).Horizontal : control.Height + this.GetMinMargin(control).Vertical;
                if (used > extent)
                {
                    break;
                }
                count++;
            }
            return Math.Max(1, count);
        }

        private Padding GetMinMargin(Control control)
        {
            if (!this.IsAutoMargin)
            {
                return control.Margin;
            }
            return this.Horizontal
                ? new Padding(this.MinMargin, control.Margin.Top, this.MinMargin, control.Margin.Bottom)
                : new Padding(control.Margin.Left, this.MinMargin, control.Margin.Right, this.MinMargin);
        }

        /// <summary>
        /// Lays out the page that starts at BeginShowIndex and updates the page-enabled flags.
        /// </summary>
        public void UpdatePanelStatus()
        {
            if (this.updating)
            {
                return;
            }
            this.updating = true;
            try
            {
                int count = this.Controls.Count;
                this.beginShowIndex = Math.Max(0, Math.Min(this.beginShowIndex, count - 1));
                this.SuspendLayout();
                if (this.centerShift != 0)
                {
                    this.Padding = this.ShiftPadding(-this.centerShift);
                    this.centerShift = 0;
                }
                this.ScaleControls();
                for (int i = 0; i < count; i++)
                {
                    this.SetPagedOut(this.Controls[i], i < this.beginShowIndex);
                }
                if (this.IsAutoMargin)
                {
                    this.SpreadMargins();
                }
                this.ResumeLayout(true);

                int extent = this.Horizontal ? this.ClientSize.Width : this.ClientSize.Height;
                bool beyond = false;
                for (int i = this.beginShowIndex; i < count; i++)
                {
                    Control control = this.Controls[i];
                    int end = this.Horizontal ? control.Right + control.Margin.Right : control.Bottom + control.Margin.Bottom;
                    if (end > extent)
                    {
                        beyond = true;
                        if (this.IsHideOutOfRect)
                        {
                            this.SetPagedOut(control, true);
                        }
                    }
                }
                if (this.IsSetCenter && !beyond && count > 0)
                {
                    this.CenterRow(extent);
                }

                this.IsPageUpEnabled = this.beginShowIndex > 0;
                this.IsPageDownEnabled = beyond;

                UFlowLayoutPanel other = this.OtherUFlowLayoutPanel;
                if (other != null && other != this && other.BeginShowIndex != this.beginShowIndex)
                {
                    other.BeginShowIndex = this.beginShowIndex;
                    other.UpdatePanelStatus();
                }
            }
            finally
            {
                this.updating = false;
            }
        }

        /// <summary>
        /// Takes the index of the first control in view after the content was scrolled, as the
        /// page start for the next update.
        /// </summary>
        public int GetBeginIndex()
        {
            for (int i = this.beginShowIndex; i < this.Controls.Count; i++)
            {
                Control control = this.Controls[i];
                int end = this.Horizontal ? control.Right : control.Bottom;
                if (control.Visible && end > 0)
                {
                    this.beginShowIndex = i;
                    break;
                }
            }
            return this.beginShowIndex;
        }

        private void SetPagedOut(Control control, bool pagedOut)
        {
            if (pagedOut)
            {
                // A control its owner hid while the panel shows stays the owner's: paging does
                // not show it again later.
                if (!this.pagedOut.Contains(control) && (control.Visible || !this.Visible))
                {
                    this.pagedOut.Add(control);
                    control.Visible = false;
                }
            }
            else if (this.pagedOut.Remove(control))
            {
                control.Visible = true;
            }
        }

        /// <summary>
        /// Gives the controls of a page equal margins that fill the panel's length.
        /// </summary>
        private void SpreadMargins()
        {
            int pageCount = this.GetPageCount(this.beginShowIndex, 1);
            int extent = this.Horizontal ? this.ClientSize.Width - this.Padding.Horizontal : this.ClientSize.Height - this.Padding.Vertical;
            int sizes = 0;
            int last = Math.Min(this.Controls.Count, this.beginShowIndex + pageCount);
            for (int i = this.beginShowIndex; i < last; i++)
            {
                sizes += this.Horizontal ? this.Controls[i].Width : this.Controls[i].Height;
            }
            int margin = Math.Max(this.MinMargin, (extent - sizes) / (2 * Math.Max(1, last - this.beginShowIndex)));
            foreach (Control control in this.Controls)
            {
                Padding m = control.Margin;
                control.Margin = this.Horizontal ? new Padding(margin, m.Top, margin, m.Bottom) : new Padding(m.Left, margin, m.Right, margin);
            }
        }

        /// <summary>
        /// Moves a row that leaves room at its end to the middle of the panel.
        /// </summary>
        private void CenterRow(int extent)
        {
            Control lastControl = null;
            for (int i = this.Controls.Count - 1; i >= this.beginShowIndex && lastControl == null; i--)
            {
                if (!this.pagedOut.Contains(this.Controls[i]))
                {
                    lastControl = this.Controls[i];
                }
            }
            if (lastControl == null)
            {
                return;
            }
            int end = this.Horizontal ? lastControl.Right + lastControl.Margin.Right : lastControl.Bottom + lastControl.Margin.Bottom;
            int shift = (extent - end) / 2;
            if (shift <= 0)
            {
                return;
            }
            this.centerShift = shift;
            this.Padding = this.ShiftPadding(shift);
        }

        private Padding ShiftPadding(int shift)
        {
            Padding p = this.Padding;
            return this.Horizontal ? new Padding(p.Left + shift, p.Top, p.Right, p.Bottom) : new Padding(p.Left, p.Top + shift, p.Right, p.Bottom);
        }

        /// <summary>
        /// Across the row: IsCompelScale fits every control to the panel, IsAllowScale shrinks
        /// only the ones that are too big; both keep the control's proportions.
        /// </summary>
        private void ScaleControls()
        {
            if (!this.IsAllowScale && !this.IsCompelScale)
            {
                return;
            }
            int cross = this.Horizontal ? this.ClientSize.Height - this.Padding.Vertical : this.ClientSize.Width - this.Padding.Horizontal;
            if (cross <= 0)
            {
                return;
            }
            foreach (Control control in this.Controls)
            {
                int size = this.Horizontal ? control.Height + control.Margin.Vertical : control.Width + control.Margin.Horizontal;
                if (size <= 0 || size == cross || (!this.IsCompelScale && size < cross))
                {
                    continue;
                }
                float factor = (float)cross / size;
                control.Scale(new SizeF(factor, factor));
            }
        }

        private void SmartScroll_Scroll(object sender, EventArgs e)
        {
            // SmartScrollBar raises Scroll from a thread-pool thread.
            if (!this.IsHandleCreated)
            {
                return;
            }
            this.BeginInvoke(new Action(() =>
            {
                Point thumb = this.smartScroll.ScrollBlockPosition;
                int position = (this.Horizontal ? thumb.X : thumb.Y) * this.scrollMolecular / this.scrollDenominator;
                this.AutoScrollPosition = this.Horizontal ? new Point(position, -this.AutoScrollPosition.Y) : new Point(-this.AutoScrollPosition.X, position);
                this.GetBeginIndex();
            }));
        }

        private void View_PanelMouseDown(object sender, MouseEventArgs e)
        {
            Control view = sender as Control;
            if (view != null && e.Button == MouseButtons.Left && !IsDrawingPoint && ((IDragDrop)view).IsAllowDrop)
            {
                view.DoDragDrop(view, DragDropEffects.Move);
            }
        }

        private void View_PanelDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = this.GetDraggedView(e) != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void View_PanelDragDrop(object sender, DragEventArgs e)
        {
            Control source = this.GetDraggedView(e);
            Control target = sender as Control;
            if (source != null && target != null)
            {
                this.SetControlPosition(source, target);
            }
        }

        private Control GetDraggedView(DragEventArgs e)
        {
            string[] formats = e.Data.GetFormats();
            Control view = formats.Length > 0 ? e.Data.GetData(formats[0]) as Control : null;
            return view != null && this.Controls.Contains(view) ? view : null;
        }
    }
}
