/*
 * Keeps an application-wide clipboard of cloned view data and decides whether copy and paste are
 * possible for the current selection. The static constructor subscribes to
 * SelectedBinding.SelectedChanged, and each selection change recomputes CanCopy and CanPaste.
 * Their setters raise events only when the value actually changes. Copy fills the clipboard from
 * every selected view, and Paste hands the same list to each selected view. All state is static
 * and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Controls = System.Windows.Forms.Control;
using Smart.WinUI.View;
using Smart.WinUI.UserControls;
using System.Windows.Forms;
using Smart.WinUI.Containers;
using Smart.Common.Lib;

namespace Smart.WinUI.Lib
{
    public class ClipboardOperate
    {
        /// <summary>
        /// 剪贴板数据
        /// </summary>
        private static List<IViewData> ClipboardData;
        /// <summary>
        /// 复制按钮是否可用
        /// </summary>
        private static bool canCopy;
        /// <summary>
        /// 粘贴按钮是否可用
        /// </summary>
        private static bool canPaste;
        const string DataFormatString = "ViewDataList";
        /// <summary>
        /// 静态构造函数
        /// </summary>
        static ClipboardOperate() {
            // The clipboard starts as an empty list, so IsCanPaste returns false until a copy has
            // filled it.
            ClipboardData = new List<IViewData>();
            SelectedBinding.SelectedChanged += new EventHandler(SelectedBinding_SelectedChanged);
        }
        /// <summary>
        /// 复制按钮是否可用触发事件
        /// </summary>
        public static event EventHandler CanCopyChanged;
        /// <summary>
        /// 复制按钮是否可用
        /// </summary>
        public static bool CanCopy {
            get {
                return canCopy;
            }
            set {
                // The event fires with a null sender and only on a real change, so setting the
                // same value twice notifies once.
                if (value != canCopy)
                {
                    canCopy = value;
                    if (CanCopyChanged != null)
                    {
                        CanCopyChanged(null, EventArgs.Empty);
                    }
                }
            }
        }
        /// <summary>
        /// 粘贴按钮是否可用触发事件
        /// </summary>
        public static event EventHandler CanPasteChanged;
        /// <summary>
        /// 粘贴按钮是否可用
        /// </summary>
        public static bool CanPaste {
            get {
                return canPaste;
            }
            set {
                if (value != canPaste) {
                    canPaste = value;
                    if (CanPasteChanged != null)
                    {
                        CanPasteChanged(null, EventArgs.Empty);
                    }
                } 
            }
        }
       
        /// <summary>
        /// SelectedBinding类的SelectedChanged事件触发时执行
        /// </summary>
        static void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            CanCopy = IsCanCopy();
            CanPaste = IsCanPaste();
        }
        /// <summary>
        /// 判断数据是否可以复制
        /// </summary>
        private static bool IsCanCopy()
        {
            // One selected item can be copied unless it is a TelLogControl or TelPBControl.
            // Several items can be copied only if none is an InputView, OutputView or
            // DAllMixerView. For example, two items of other types give true, while an empty
            // selection falls through to false.
            if (SelectedBinding.SelectedList.Count == 1) {
                if (SelectedBinding.SelectedList[0] is TelLogControl || SelectedBinding.SelectedList[0] is TelPBControl)
                    return false;
                else
                    return true;
            }
            else if (SelectedBinding.SelectedList.Count > 1) {
                if (!SelectedBinding.SelectedList.Exists(vb => vb is InputView) 
                    && !SelectedBinding.SelectedList.Exists(vb => vb is OutputView) 
                    && !SelectedBinding.SelectedList.Exists(vb => vb is DAllMixerView)) {
                    return true;
                }
            }
            return false;
        }
       
        /// <summary>
        /// 判断数据是否可以粘贴
        /// </summary>
        private static bool IsCanPaste()
        {
            if (ClipboardData == null || ClipboardData.Count == 0)
            {
                return false;
            }
            DateTime now = DateTime.Now;
            now.ToString();
            // Every selected view must accept the clipboard data. With an empty selection and a
            // non-empty clipboard the loop is skipped and the result is true. Each selected item
            // is expected to be a BaseView, since the as-cast result is used directly.
            foreach (ISelectedable iv in SelectedBinding.SelectedList)
            {
                if (! (iv as BaseView).CanPaste(ClipboardData))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 复制
        /// </summary>
        public static void Copy()
        {
            if (CanCopy)
            {
                List<IViewData> newClipboardData = new List<IViewData>();
                foreach (ISelectedable iv in SelectedBinding.SelectedList)
                {
                    // Items are added as Clone results rather than the views' own objects. The new
                    // list replaces the clipboard only after all selected views have been read.
                    newClipboardData.AddRange((from vd in (iv as BaseView).CopyViewDataList select vd.Clone() as IViewData).ToList<IViewData>());
                }
                // CanPaste is not recomputed here. It is updated on the next selection change.
                ClipboardData = newClipboardData;
            }
        }
       
        /// <summary>
        /// 粘贴
        /// </summary>
        public static void Paste()
        {
            if (!CanPaste)
            {
                return;
            }
            foreach (ISelectedable iv in SelectedBinding.SelectedList)
            {
                (iv as BaseView).Paste(ClipboardData);
            }
        }

    }
}
