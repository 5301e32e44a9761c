/*
 * Shows the input-side and output-side group and DCA views in a fixed dialog and colors them
 * orange when they relate to whatever is selected through SelectedBinding. On load, Init rebuilds
 * four static lists from InputCollectionView and OutputCollectionView, puts the first four group
 * views and four DCA views of each side into the two flow panels, resets every color, then
 * subscribes to SelectedBinding and to the static IsChannColorChanged events. Each selection or
 * color change builds a list of related views from the current selection and repaints all four
 * lists from it. Because the lists and events are static, UnBindEvent runs on close and again
 * before each rebuild.
 */
using Smart.Basic;
using Smart.Common.Lib;
using Smart.WinUI.UserControls;
using Smart.WinUI.View;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Smart.WinUI.Properties;
using System.Drawing;

namespace Smart.WinUI.Forms
{
    public partial class GroupForm : Form
    {
        /// <summary>
        /// 输入分组列表
        /// </summary>
        private static List<BaseView> InGroupViewList = new List<BaseView>();
        /// <summary>
        /// 输入DCA列表
        /// </summary>
        private static List<BaseView> InDCAViewList = new List<BaseView>();

        /// <summary>
        /// 输出分组列表
        /// </summary>
        private static List<BaseView> OutGroupViewList = new List<BaseView>();
        /// <summary>
        /// 输出DCA列表
        /// </summary>
        private static List<BaseView> OutDCAViewList = new List<BaseView>();

        /// <summary>
        /// The constructor only picks which of the two overlapping panels is shown and sets the
        /// title; Init still fills both panels, so the hidden side also gets its views and colors.
        /// </summary>
        public GroupForm(ViewType viewType)
        {
            InitializeComponent();
            if (viewType == ViewType.Input)
            {
                smartPanel_Input.Visible = true;
                smartPanel_Ouput.Visible = false;

                Text = Properties.Resources.GroupForm_InputText;
            }
            else
            {
                smartPanel_Input.Visible = false;
                smartPanel_Ouput.Visible = true;

                Text = Properties.Resources.GroupForm_OutputText;
            }
        }

        /// <summary>
        /// Population and binding wait for Load, which fires before the form is first shown, rather
        /// than running in the constructor.
        /// </summary>
        private void GroupForm_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void Init()
        {
            // At this point the static lists may still hold the views from an earlier GroupForm,
            // so unbinding first removes that instance's bindings and handlers before the lists
            // are replaced; removing a handler that was never added does nothing for C# events.
            UnBindEvent();

            InitInputGroupOrDCAList();
            InitOutputGroupOrDCAList();

            // An empty list matches no view, so this paints every group and DCA view in its
            // default color before any selection is processed.
            List<BaseView> selChandetail = new List<BaseView>();
            SetSelChandetailColor(selChandetail);

            // Both panels are refreshed even though only one of them is visible.
            uFlowLayoutPanel1.UpdatePanelStatus();
            uFlowLayoutPanel2.UpdatePanelStatus();

            // Binding uses the lists just rebuilt, so it must follow the two Init calls; binding
            // earlier would register the previous views.
            BindEvent();
        }

        /// <summary>
        /// 初始化输入分组/DCA列表
        /// </summary>
        private void InitInputGroupOrDCAList()
        {
            InGroupViewList.Clear();
            // Where keeps the order of InputViewAllList, and the new list replaces the static
            // field, so the shared field now points at this rebuild's views.
            InGroupViewList = InputCollectionView.InputViewAllList.Where(input => input.ViewType == ViewType.InputGroup).ToList<BaseView>();
            // Only the first four matches go into the panel, and the indexer needs at least four
            // InputGroup views or it throws ArgumentOutOfRangeException; any further matches stay
            // in the list and still take part in binding and coloring.
            for (int i = 0; i < 4; i++)
            {
                uFlowLayoutPanel1.AddControl(InGroupViewList[i]);
            }

            InDCAViewList.Clear();
            // DCA views are added after the four group views, so the panel holds four groups
            // followed by four DCAs.
            InDCAViewList = InputCollectionView.InputViewAllList.Where(input => input.ViewType == ViewType.InputDCA).ToList<BaseView>();
            for (int i = 0; i < 4; i++)
            {
                uFlowLayoutPanel1.AddControl(InDCAViewList[i]);
            }
        }

        /// <summary>
        /// 初始化输出分组/DCA列表
        /// </summary>
        private void InitOutputGroupOrDCAList()
        {
            OutGroupViewList.Clear();
            // The output side mirrors the input side, filling uFlowLayoutPanel2 from
            // OutputViewAllList with four group views and then four DCA views.
            OutGroupViewList = OutputCollectionView.OutputViewAllList.Where(output => output.ViewType == ViewType.OutputGroup).ToList<BaseView>();
            for (int i = 0; i < 4; i++)
            {
                uFlowLayoutPanel2.AddControl(OutGroupViewList[i]);
            }

            OutDCAViewList.Clear();
            OutDCAViewList = OutputCollectionView.OutputViewAllList.Where(output => output.ViewType == ViewType.OutputDCA).ToList<BaseView>();
            for (int i = 0; i < 4; i++)
            {
                uFlowLayoutPanel2.AddControl(OutDCAViewList[i]);
            }
        }

        /// <summary>
        /// 绑定事件
        /// </summary>
        private void BindEvent()
        {
            // SelectedChanged is the event that drives recoloring whenever the shared selection
            // changes.
            SelectedBinding.SelectedChanged += SelectedBinding_SelectedChanged;

            // Each list is registered under its own key; the is filter passes only views of the
            // matching concrete type. UnBindEvent uses the same keys and filters, so the two
            // methods must change together.
            SelectedBinding.Binding("InputGroup", InGroupViewList.Where(info => (info is InputGroupView)).ToArray<ISelectedable>());
            SelectedBinding.Binding("InputDCA", InDCAViewList.Where(info => (info is InputDCAView)).ToArray<ISelectedable>());

            SelectedBinding.Binding("OutputGroup", OutGroupViewList.Where(info => (info is OutputGroupView)).ToArray<ISelectedable>());
            SelectedBinding.Binding("OutputDCA", OutDCAViewList.Where(info => (info is OutputDCAView)).ToArray<ISelectedable>());

            // All four static events share one handler, and because the events are static they
            // keep a reference to this form until UnBindEvent removes it.
            InputGroupView.IsChannColorChanged += InputGroupView_IsChannColorChanged;
            InputDCAView.IsChannColorChanged += InputGroupView_IsChannColorChanged;
            OutputGroupView.IsChannColorChanged += InputGroupView_IsChannColorChanged;
            OutputDCAView.IsChannColorChanged += InputGroupView_IsChannColorChanged;
        }

        private void GroupForm_Resize(object sender, EventArgs e)
        {
            // Each panel gets half of the inner width minus an 18-pixel gap; for example, with a
            // 515-wide uPanel1, margins of 3 and no padding, (515 - 3 - 3 - 0 - 0 - 18) / 2 gives
            // 245 after integer division.
            int width = (uPanel1.Width - uPanel1.Margin.Left - uPanel1.Margin.Right - uPanel1.Padding.Right - uPanel1.Padding.Left - 18) / 2;

            smartPanel_Input.Width = width;
            smartPanel_Ouput.Width = width;
            // The output panel is moved to the right edge: with no padding and a right margin of
            // 3, its left is 515 - 0 - 245 - 3 = 267, while the input panel keeps its left
            // position from the designer.
            smartPanel_Ouput.Left = uPanel1.Width - uPanel1.Padding.Right - smartPanel_Ouput.Width - smartPanel_Ouput.Margin.Right;
        }

        private void InputGroupView_IsChannColorChanged(object sender, NetEventArgs e)
        {
            // The recolor path ignores its sender and arguments, so passing nulls just recomputes
            // the highlights from the current selection.
            SelectedBinding_SelectedChanged(null, null);
        }

        private void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            // The list is built fresh on each change, so an empty selection yields an empty list
            // and every view goes back to its default color.
            List<BaseView> selChandetail = new List<BaseView>();

            // The three collectors only append; duplicates do no harm because
            // SetSelChandetailColor only asks whether a view is present.
            GetAddGroupOrDCAList(selChandetail);
            GetInputList(selChandetail);
            GetOutputList(selChandetail);

            SetSelChandetailColor(selChandetail);
        }

        /// <summary>
        /// 获取添加分组/DCA的列表
        /// </summary>
        /// <param name="selChandetail"></param>
        private void GetAddGroupOrDCAList(List<BaseView> selChandetail)
        {
            // Each selected InputView contributes every view in its InputGroupViewList and
            // InputDCAViewList, so selecting two inputs merges both sets.
            if (SelectedBinding.SelectedList.Count > 0)
            {
                if (SelectedBinding.SelectedList.Exists(vb => (vb is InputView)))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is InputView)
                        {
                            InputView inputView = SelectedBinding.SelectedList[i] as InputView;

                            selChandetail.AddRange(inputView.InputGroupViewList.Select(info => info as BaseView).ToArray<BaseView>());
                            selChandetail.AddRange(inputView.InputDCAViewList.Select(info => info as BaseView).ToArray<BaseView>());
                        }
                    }
                }
            }

            if (SelectedBinding.SelectedList.Count > 0)
            {
                // Selected OutputView items contribute their OutputGroupViewList and
                // OutputDCAViewList in the same way.
                if (SelectedBinding.SelectedList.Exists(vb => (vb is OutputView)))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is OutputView)
                        {
                            OutputView outputView = SelectedBinding.SelectedList[i] as OutputView;

                            selChandetail.AddRange(outputView.OutputGroupViewList.Select(info => info as BaseView).ToArray<BaseView>());
                            selChandetail.AddRange(outputView.OutputDCAViewList.Select(info => info as BaseView).ToArray<BaseView>());
                        }
                    }
                }                
            }
        }

        /// <summary>
        /// 获取输入列表
        /// </summary>
        /// <param name="selChandetail"></param>
        private void GetInputList(List<BaseView> selChandetail)
        {
            // A selected group or DCA view adds its AssignViewList; those entries change color
            // here only if they are also in one of the four static lists, since only those lists
            // are repainted.
            if (SelectedBinding.SelectedList.Count > 0)
            {
                if (SelectedBinding.SelectedList.Exists(vb => (vb is InputGroupView)))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is InputGroupView)
                        {
                            InputGroupView inputGroupView = SelectedBinding.SelectedList[i] as InputGroupView;

                            selChandetail.AddRange(inputGroupView.AssignViewList.Select(info => info as BaseView).ToArray<BaseView>());
                        }
                    }
                }
            }

            if (SelectedBinding.SelectedList.Count > 0)
            {
                if (SelectedBinding.SelectedList.Exists(vb => (vb is InputDCAView)))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is InputDCAView)
                        {
                            InputDCAView inputDCAView = SelectedBinding.SelectedList[i] as InputDCAView;

                            selChandetail.AddRange(inputDCAView.AssignViewList.Select(info => info as BaseView).ToArray<BaseView>());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取输出列表
        /// </summary>
        /// <param name="selChandetail"></param>
        private void GetOutputList(List<BaseView> selChandetail)
        {
            // Selected output group and DCA views add their AssignViewList in the same way as the
            // input side.
            if (SelectedBinding.SelectedList.Count > 0)
            {
                if (SelectedBinding.SelectedList.Exists(vb => (vb is OutputGroupView)))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is OutputGroupView)
                        {
                            OutputGroupView OutputGroupView = SelectedBinding.SelectedList[i] as OutputGroupView;

                            selChandetail.AddRange(OutputGroupView.AssignViewList.Select(info => info as BaseView).ToArray<BaseView>());
                        }
                    }
                }
            }

            if (SelectedBinding.SelectedList.Count > 0)
            {
                if (SelectedBinding.SelectedList.Exists(vb => (vb is OutputDCAView)))
                {
                    for (int i = 0; i < SelectedBinding.SelectedList.Count; i++)
                    {
                        if (SelectedBinding.SelectedList[i] is OutputDCAView)
                        {
                            OutputDCAView OutputDCAView = SelectedBinding.SelectedList[i] as OutputDCAView;

                            selChandetail.AddRange(OutputDCAView.AssignViewList.Select(info => info as BaseView).ToArray<BaseView>());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置分组相对应的选择通道颜色
        /// </summary>
        /// <param name="baseViews"></param>
        private void SetSelChandetailColor(List<BaseView> baseViews)
        {
            // Input and output views are painted from the same list, and views are matched by
            // reference, so only the exact instances collected above turn orange.
            SetInGroupOrDCA(baseViews);
            SetOutGroupOrDCA(baseViews);
        }

        /// <summary>
        /// 设置输入分组/DCA的背景颜色
        /// </summary>
        /// <param name="baseViews"></param>
        private void SetInGroupOrDCA(List<BaseView> baseViews)
        {
            // Every view in the list is repainted each time, so a view that drops out of the
            // selection goes back to its group default color here.
            for (int i = 0; i < InGroupViewList.Count; i++)
            {
                if (baseViews.Exists(info => (info == InGroupViewList[i])))
                {
                    ((InGroupViewList[i] as InputGroupView)).BackColor = Color.Orange;
                }
                else
                {
                    ((InGroupViewList[i] as InputGroupView)).BackColor = Color.FromArgb(72, 97, 91);
                }
            }

            // DCA views use a different default color from group views.
            for (int i = 0; i < InDCAViewList.Count; i++)
            {
                if (baseViews.Exists(info => (info == InDCAViewList[i])))
                {
                    ((InDCAViewList[i] as InputDCAView)).BackColor = Color.Orange;
                }
                else
                {
                    ((InDCAViewList[i] as InputDCAView)).BackColor = Color.FromArgb(51, 56, 88);
                }
            }
        }

        /// <summary>
        /// 设置输出分组/DCA的背景颜色
        /// </summary>
        /// <param name="baseViews"></param>
        private void SetOutGroupOrDCA(List<BaseView> baseViews)
        {
            // Output views use the same orange highlight and the same group and DCA default colors
            // as the input side.
            for (int i = 0; i < OutGroupViewList.Count; i++)
            {
                if (baseViews.Exists(info => (info == OutGroupViewList[i])))
                {
                    ((OutGroupViewList[i] as OutputGroupView)).BackColor = Color.Orange;
                }
                else
                {
                    ((OutGroupViewList[i] as OutputGroupView)).BackColor = Color.FromArgb(72, 97, 91);
                }
            }

            for (int i = 0; i < OutDCAViewList.Count; i++)
            {
                if (baseViews.Exists(info => (info == OutDCAViewList[i])))
                {
                    ((OutDCAViewList[i] as OutputDCAView)).BackColor = Color.Orange;
                }
                else
                {
                    ((OutDCAViewList[i] as OutputDCAView)).BackColor = Color.FromArgb(51, 56, 88);
                }
            }
        }

        private void GroupForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing the static-event handlers on close stops those events from keeping a
            // reference to the closed form and calling it.
            UnBindEvent();
        }

        private void UnBindEvent()
        {
            // The keys and is filters must match those in BindEvent so that UnBinding removes
            // exactly the views that were bound.
            SelectedBinding.SelectedChanged -= SelectedBinding_SelectedChanged;

            SelectedBinding.UnBinding("InputGroup", InGroupViewList.Where(info => (info is InputGroupView)).ToArray<ISelectedable>());
            SelectedBinding.UnBinding("InputDCA", InDCAViewList.Where(info => (info is InputDCAView)).ToArray<ISelectedable>());

            SelectedBinding.UnBinding("OutputGroup", OutGroupViewList.Where(info => (info is OutputGroupView)).ToArray<ISelectedable>());
            SelectedBinding.UnBinding("OutputDCA", OutDCAViewList.Where(info => (info is OutputDCAView)).ToArray<ISelectedable>());

            InputGroupView.IsChannColorChanged -= InputGroupView_IsChannColorChanged;
            InputDCAView.IsChannColorChanged -= InputGroupView_IsChannColorChanged;
            OutputGroupView.IsChannColorChanged -= InputGroupView_IsChannColorChanged;
            OutputDCAView.IsChannColorChanged -= InputGroupView_IsChannColorChanged;
        }
    }
}
