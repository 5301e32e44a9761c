/*
 * Wraps eight filter-segment controls, a bypass-all button and a response-curve diagram into one
 * equalizer view. Assigning PeqParam pushes the same parameter object to the diagram, to each
 * segment control by index and to the bypass button. Clicking a segment's drop-down button shows
 * one shared detail control positioned under that segment, or hides it again. The detail control
 * is created on first use and then reused for every segment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Smart.WinUI.UserControls.Component;
using Smart.Basic.DspParams;
using Smart.WinUI.Properties;

namespace Smart.WinUI.UserControls.Diagram
{
    /// <summary>
    /// PEQ所有段的封装控件
    /// </summary>
    public partial class VoiceBoxForPEQ : UserControl
    {
        /// <summary>
        /// 滤波器显示按钮列表
        /// </summary>
        public List<FilterSimpleControl> filterControlList = new List<FilterSimpleControl>();

        /// <summary>
        /// 构造
        /// </summary>
        public VoiceBoxForPEQ()
        {
            InitializeComponent();

            init();

            if (!DesignMode)
            {
                // Outside design mode, the diagram's segment count becomes eight, replacing the
                // designer's value of three.
                this.xoverPeqDiagram.SegmentNumber = 8;
            }
        }

        private void init()
        {
            // List order matters: the PeqParam setter maps EQFilter[i] to the control at index i,
            // so Filter0 must stay first.
            filterControlList = new List<FilterSimpleControl>
            {
                this.filterSimpleControl_Filter0, 
                this.filterSimpleControl_Filter1,
                this.filterSimpleControl_Filter2,
                this.filterSimpleControl_Filter3,
                this.filterSimpleControl_Filter4,
                this.filterSimpleControl_Filter5,
                this.filterSimpleControl_Filter6,
                this.filterSimpleControl_Filter7,
            };

            foreach (var f in filterControlList)
            {
                // All eight segments share one handler, which tells them apart by the sender.
                f.DropDownButtonClicked += new EventHandler(filterSimpleControl_Filter_DropDownButtonClicked);
            }
        }

        /// <summary>
        /// 修改语言
        /// </summary>
        public void ChangeLanguage()
        {
            // Reloads each segment's bypass caption from the resources, so the current culture's
            // strings are used.
            filterSimpleControl_Filter0.ByPassButtonText = Resources.VoiceBoxManagerView2_ByPassButtonText0;
            filterSimpleControl_Filter1.ByPassButtonText = Resources.VoiceBoxManagerView2_ByPassButtonText1;
            filterSimpleControl_Filter2.ByPassButtonText = Resources.VoiceBoxManagerView2_ByPassButtonText2;
            filterSimpleControl_Filter3.ByPassButtonText = Resources.VoiceBoxManagerView2_ByPassButtonText3;
            filterSimpleControl_Filter4.ByPassButtonText = Resources.VoiceBoxManagerView2_ByPassButtonText4;
            filterSimpleControl_Filter5.ByPassButtonText = Resources.VoiceBoxManagerView2_ByPassButtonText5;
            filterSimpleControl_Filter6.ByPassButtonText = Resources.VoiceBoxManagerView2_ByPassButtonText6;
            filterSimpleControl_Filter7.ByPassButtonText = Resources.VoiceBoxManagerView2_ByPassButtonText7;

            this.checkedButton_EQByPassAll.MyText = Resources.VoiceBoxManagerView2_EQByPassAll;
        }

        void filterSimpleControl_Filter_DropDownButtonClicked(object sender, EventArgs e)
        {
            var obj = sender as FilterSimpleControl;
            if (obj.checkedButton_DropDown.Checked)
            {
                // The detail control is created and added only once. BringToFront makes it draw
                // above panel1.
                if (fdc == null)
                {
                    fdc = new FilterDetailControl();
                    this.Controls.Add(fdc);
                    fdc.BringToFront();
                }

                fdc.ObjectSet = obj;
                fdc.FilterParam = obj.FilterParam;
                // Position is panel1's origin plus the segment's offset inside it. For example,
                // Filter2 gives X = 30 + 165 + 3 = 198 and Y = 127 + 25 = 152.
                fdc.Location = new System.Drawing.Point(obj.Parent.Location.X + obj.Location.X + 3, obj.Parent.Location.Y + 25);
                fdc.Show();
                fdc.Focus();
            }
            else
            {
                if (fdc != null)
                {
                    fdc.Hide();
                    // After hiding, ObjectSet gets a fresh object, so the detail control no longer
                    // refers to the segment it was showing.
                    fdc.ObjectSet = new object();
                }
            }
        }

        /// <summary>
        /// 分频器参数
        /// </summary>
        public XOVER XoverParam
        {
            get
            {
                return this.xoverPeqDiagram.XoverParam;
            }
            set
            {
                this.xoverPeqDiagram.XoverParam = value;
            }
        }

        /// <summary>
        /// PEQ参数
        /// </summary>
        public Equalizer_P PeqParam
        {
            get
            {
                return peqParam;
            }
            set
            {
                // This is a reference comparison. Assigning the same instance again skips the
                // refresh, even if its contents changed.
                if (peqParam != value)
                {
                    peqParam = value;

                    xoverPeqDiagram.PeqParam = peqParam;
                    // Each filter entry goes to the segment control with the same index, so
                    // EQFilter is expected to hold at most eight entries.
                    for (int i = 0; i < PeqParam.EQFilter.Count; i++)
                    {
                        filterControlList[i].FilterParam = peqParam.EQFilter[i];
                    }
                    this.checkedButton_EQByPassAll.Value = peqParam.BypassAll;
                }
            }
        }
    }
}
