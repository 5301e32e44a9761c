/*
 * Keeps one application-wide selection across named groups of ISelectedable items. Binding
 * registers items in a group and subscribes to their SelectedChanged event. The handler adds items
 * to or removes them from SelectedList, and this class raises its own SelectedChanged whenever
 * that list actually changes. Selecting an item deselects every other group, first saving that
 * group's selected items for RevertLastSelectedGroup; it also records the item's group as
 * CurrentGroupName and, unless multi-select applies, deselects the item's siblings. All state is
 * static and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Smart.Common.Lib
{
	/// <summary>
	/// 多选绑定，当勾选（IsSelected改为True）SelectedBinding 中的 SelectedList 也会随之改变
	/// </summary>
	public class SelectedBinding
	{
		//组名和List绑定
		static Dictionary<string, List<ISelectedable>> SelectedGroupDic = new Dictionary<string, List<ISelectedable>>();

        /// <summary>
        /// For each group, the items that were selected just before another group took the
        /// selection. A group's entry is dropped once that group is selected again.
        /// </summary>
        static Dictionary<string, List<ISelectedable>> LastSelectedGroupDic = new Dictionary<string, List<ISelectedable>>();

		static List<ISelectedable> selectedList = new List<ISelectedable>();
		/// <summary>
		/// 选中的SelectedList
		/// </summary>
		public static List<ISelectedable> SelectedList
		{
			get { return SelectedBinding.selectedList; }
		}

		/// <summary>
		/// 获取或设置下一当前被选择的组的名称
		/// </summary>
		public static string CurrentGroupName { get; private set; }

		public static event EventHandler SelectedChanged;

		public static void ClearSelected()
		{
			// Copied first because clearing an item can, through its SelectedChanged handler,
			// remove it from SelectedList during the loop.
			ISelectedable[] selectedableArr = SelectedList.ToArray();
			foreach (var item in selectedableArr) {
				item.IsSelected = false;
			}
		}

        /// <summary>
        /// True only while SelectedItem runs, so batch selection does not make each item deselect
        /// the items selected before it.
        /// </summary>
        private static bool isMultipleSelectModle = false;
        public static void RevertLastSelectedGroup(string groupName)
        {
            if (LastSelectedGroupDic.ContainsKey(groupName))
            {
                // A copy is selected, because selecting the first item removes this group's entry
                // from LastSelectedGroupDic. When no snapshot exists, the event is still raised so
                // listeners refresh.
                SelectedItem(LastSelectedGroupDic[groupName].ToList());
            }
            else
            {
                if (SelectedChanged != null)
                {
                    SelectedChanged(null, EventArgs.Empty);
                }
            }
        }
        public static void CurrentGroupSelectAll()
        {
            if (!string.IsNullOrEmpty(CurrentGroupName))
            {
                SelectedItem(SelectedGroupDic[CurrentGroupName]);
            }
            else
            {
                if (SelectedChanged != null)
                {
                    SelectedChanged(null, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// 根据 编辑框传的 List选中元素
        /// </summary>
        /// <param name="selectedList"></param>
        public static void SelectedItem(List<ISelectedable> selectedList)
        {
            isMultipleSelectModle = true;
            selectedList.ForEach(sb => sb.IsSelected = true);
            isMultipleSelectModle = false;
        }

		/// <summary>
		/// 绑定
		/// </summary>
		/// <param name="groupName"></param>
		/// <param name="selecteds"></param>
		public static void Binding(string groupName, params ISelectedable[] selecteds)
		{
			// Binding the same item twice adds it to the list twice and subscribes the handler
			// twice.
			if (!SelectedGroupDic.ContainsKey(groupName)) {
				SelectedGroupDic.Add(groupName, new List<ISelectedable>());
			}

			SelectedGroupDic[groupName].AddRange(selecteds);

			foreach (var item in selecteds) {
				item.CanSelected = true;
				item.SelectedChanged += s_SelectedChanged;
			}
		}

		/// <summary>
		/// 解绑
		/// </summary>
		/// <param name="groupName"></param>
		/// <param name="selecteds"></param>
		public static void UnBinding(string groupName, ISelectedable[] selecteds)
		{
			if (SelectedGroupDic.ContainsKey(groupName)) {
				foreach (var item in selecteds) {
					item.CanSelected = false;
					SelectedGroupDic[groupName].Remove(item);
					RemoveSelectedItem(item);
					item.SelectedChanged -= s_SelectedChanged;

                    // Also drops the item from the group's saved selection, so
                    // RevertLastSelectedGroup cannot reselect an item that is no longer bound. The
                    // group key itself stays in SelectedGroupDic even when its list becomes empty.
                    if (LastSelectedGroupDic.Keys.Contains(groupName) && LastSelectedGroupDic[groupName].Contains(item))
                    {
                        LastSelectedGroupDic[groupName].Remove(item);
                    }
				}
			}
		}

		/// <summary>
		/// 解绑
		/// </summary>
		public static void UnBinding(string groupName)
		{
			if (SelectedGroupDic.ContainsKey(groupName)) {
				// Copied to an array because the per-item UnBinding removes entries from this same
				// list.
				ISelectedable[] selecteds = SelectedGroupDic[groupName].ToArray();
				UnBinding(groupName, selecteds);
			}
		}

		static void s_SelectedChanged(object sender, SelectedChangedEventArgs e)
		{
			SelectedItemSelectedChanged(sender as ISelectedable, e.IsMultipleSelect);
		}

		static void SelectedItemSelectedChanged(ISelectedable item, bool isMultipleSelect)
		{
			if (!item.IsSelected) {
				RemoveSelectedItem(item);
			} else {
				AddSelectedItem(item);

				// Example: with groups A and B, selecting an item of A saves B's selected items
				// (if any) as B's snapshot and deselects all of B. For A itself, any old snapshot
				// is discarded and CurrentGroupName becomes "A".
				foreach (var key in SelectedGroupDic.Keys) {
					if (!SelectedGroupDic[key].Contains(item)) {
                        List<ISelectedable> currentSelectedGroupItems = SelectedGroupDic[key].Where(s => s.IsSelected).ToList();
                        // An empty current selection does not overwrite an earlier snapshot, so
                        // the last non-empty one survives.
                        if (currentSelectedGroupItems.Count != 0)
                        {
                            LastSelectedGroupDic[key] = currentSelectedGroupItems;
                        }
						SelectedGroupDic[key].ForEach(s => s.IsSelected = false);
					} else {
                        if (LastSelectedGroupDic.ContainsKey(key))
                        {
                            LastSelectedGroupDic.Remove(key);
                        }

						CurrentGroupName = key;

						// Sibling deselection is skipped when the event flagged multi-select,
						// while SelectedItem runs, or when Ctrl or Shift is the only modifier
						// held. ModifierKeys is compared for equality, so holding Ctrl and Shift
						// together matches neither test.
						if (!isMultipleSelect && !isMultipleSelectModle && Control.ModifierKeys != Keys.Control && Control.ModifierKeys != Keys.Shift) {
							foreach (var subItem in SelectedGroupDic[key]) {
								if (subItem != item) {
									subItem.IsSelected = false;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Raises the event only on an actual change; an item already in the list is ignored.
		/// </summary>
		static void AddSelectedItem(ISelectedable sb)
		{
			if (!SelectedList.Contains(sb)) {
				SelectedList.Add(sb);
				if (SelectedChanged != null) {
					SelectedChanged(null, EventArgs.Empty);
				}
			}
		}

		static void RemoveSelectedItem(ISelectedable sb)
		{
			if (SelectedList.Remove(sb)) {
				// Emptying the list clears CurrentGroupName, after which CurrentGroupSelectAll
				// only raises SelectedChanged.
				if (selectedList.Count == 0) {
					CurrentGroupName = string.Empty;
				}
				if (SelectedChanged != null) {
					SelectedChanged(null, EventArgs.Empty);
				}
			}
		}
	}

	public class SelectedChangedEventArgs : EventArgs
	{
		public SelectedChangedEventArgs()
			: base()
		{ }

		/// <summary>
		/// Lets an item's event suppress sibling deselection in SelectedItemSelectedChanged.
		/// </summary>
		public bool IsMultipleSelect { set; get; }

		public SelectedChangedEventArgs(bool isMultipleSelect)
			: this()
		{
			IsMultipleSelect = isMultipleSelect;
		}
	}
}
