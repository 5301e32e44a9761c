/*
 * Rescales the fonts of a control tree when the screen DPI is not 96. CreatCurrentDpi must run
 * first to read DpiX from a form's Graphics into CurrentDpi; until then CurrentDpi is 0 and
 * ChangeDpi does nothing. ChangeDpi works only when IsUnAutoSizeWithDpi is true. It records each
 * recognised control's first-seen font size by Name in a per-type dictionary, sets the font to
 * that size × 96 / CurrentDpi, and recurses through child controls. Because the stored original
 * size is reused, calling ChangeDpi again on the same controls does not compound the scaling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO.Compression;

namespace Smart.Common.Lib
{
    public class MultiDpi
    {
        /// <summary>
        /// 非标准DPI（96 DPI）同时调整视图
        /// 默认 false，不调整，标准 DPI 不做处理
        /// </summary>
        public static bool IsUnAutoSizeWithDpi { get; set; }

        /// <summary>
        /// 默认的96DPI
        /// </summary>
        private const float defaultDpi = 96.0f;

        /// <summary>
        /// Set only by CreatCurrentDpi; the last form measured decides the ratio for all later
        /// ChangeDpi calls.
        /// </summary>
        private static float CurrentDpi { get; set; }
        /// <summary>
        /// Keys are control Names, not instances. Two controls of the same category with the same
        /// Name share the first size recorded, even when they sit on different forms.
        /// </summary>
        private static Dictionary<string, float> LabelDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> ToolStripDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> UserControlDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> ButtonDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> CheckBoxDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> ComboBoxDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> RadioButtonDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> GroupBoxDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> ListViewDictionary = new Dictionary<string, float>();
        private static Dictionary<string, float> TreeViewDictionary = new Dictionary<string, float>();


        /// <summary>
        /// DpiX is the horizontal DPI. The Graphics object is disposed straight away because only
        /// the number is kept.
        /// </summary>
        public static void CreatCurrentDpi(Form frm)
        {
            var gr = frm.CreateGraphics();
            CurrentDpi = gr.DpiX;
            gr.Dispose();
        }

        /// <summary>
        /// 解析容器中的所有控件，根据控件类型调整控件的字体属性
        /// </summary>
        /// <param name="control"></param>
        public static void ChangeDpi(Control control)
        {
            //判断是否开启非96dpi的适应
            if (IsUnAutoSizeWithDpi && CurrentDpi > 0 && CurrentDpi != defaultDpi)
            {
                // Label and TextBox share LabelDictionary. Because of the else-if chain, each
                // control is scaled by at most one of these branches. Example: a 9pt Label at 120
                // DPI gets 9 × 96 / 120 = 7.2pt; a later call reads 9 from the dictionary again,
                // so the font stays 7.2pt.
                if (control is Label || control is TextBox)
                {
                    // Scanning with Where(...).Count() == 0 amounts to a missing-key test; only
                    // the first size seen for this Name is stored.
                    if (LabelDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        LabelDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, LabelDictionary[control.Name] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is ToolStrip)
                {
                    if (ToolStripDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        ToolStripDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, ToolStripDictionary[control.Name] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is Button)
                {
                    if (ButtonDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        ButtonDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, ButtonDictionary[control.Name] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is CheckBox)
                {
                    if (CheckBoxDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        CheckBoxDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, CheckBoxDictionary[control.Name] * defaultDpi / CurrentDpi, control.Font.Style);

                }
                else if (control is ComboBox)
                {
                    if (ComboBoxDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        ComboBoxDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, ComboBoxDictionary[control.Name] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is RadioButton)
                {
                    if (RadioButtonDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        RadioButtonDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, RadioButtonDictionary[control.Name] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is ListView)
                {
                    if (ListViewDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        ListViewDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, ListViewDictionary[control.Name] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                else if (control is TreeView)
                {
                    if (TreeViewDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        TreeViewDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, TreeViewDictionary[control.Name] * defaultDpi / CurrentDpi, control.Font.Style);
                }

                //容器控件递归调用ChangeDpi方法
                if (control.Controls.Count > 0)
                {
                    // Children are scaled before the GroupBox and UserControl checks below, so a
                    // container's own font changes only after its whole subtree has been handled.
                    foreach (var child in control.Controls)
                    {
                        ChangeDpi((Control)child);
                    }
                }

                // Uses the same formula, e.g. a 12pt GroupBox at 144 DPI becomes 12 × 96 / 144 =
                // 8pt.
                if (control is GroupBox)
                {
                    if (GroupBoxDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        GroupBoxDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, GroupBoxDictionary[control.Name] * defaultDpi / CurrentDpi, control.Font.Style);
                }
                if (control is UserControl)
                {
                    if (UserControlDictionary.Where(info => info.Key == control.Name).Count() == 0)
                    {
                        UserControlDictionary.Add(control.Name, control.Font.Size);
                    }
                    control.Font = new Font(control.Font.FontFamily, UserControlDictionary[control.Name] * defaultDpi / CurrentDpi, control.Font.Style);
                }
            }
        }
    }
}
