/*
 * Tracks, for each named group of views, which one is current. Binding puts views into a group and
 * subscribes them to a shared handler. When a bound view becomes current, the handler finds its
 * group and records it in CurrentView. It then hands over the IsShowCurrent state and raises the
 * static CurrentChanged event. Finally it clears IsCurrent on every other view in that group.
 */
using Smart.Common.Lib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// 当前View服务
    /// </summary>
    public class CurrentIOView
    {
        #region 当前View
        /// <summary>
        /// Maps each group name to the view last made current in it. An entry is added on a group's
        /// first selection and overwritten after that, never removed here.
        /// </summary>
        private static Dictionary<string, ICurrentView> currentView=new Dictionary<string, ICurrentView>();

        /// <summary>
        /// 当前列表Current
        /// </summary>
        public static Dictionary<string, ICurrentView> CurrentView
        {
            get { return CurrentIOView.currentView; }
        }

        /// <summary>
        /// 当前项改变
        /// </summary>
        public static event EventHandler CurrentChanged;
        #endregion

        /// <summary>
        /// Maps each group name to its bound views. A view's group is found by searching these
        /// lists, so the first group that contains it is the one used.
        /// </summary>
        private static Dictionary<string, List<ICurrentView>> SelectedGroupDic = new System.Collections.Generic.Dictionary<string, List<ICurrentView>>();

        /// <summary>
        /// 清空被选中
        /// </summary>
        public static void ClearSelected()
        {
            // Loops over a copy of the values, so setting IsSelected cannot disturb the
            // dictionary's enumeration. Each stored view must also implement ISelectedable, or the
            // cast throws.
            foreach(var sd in CurrentView.Values.ToArray())
            {
                ((ISelectedable)sd).IsSelected = false;
            }
        }


        /// <summary>
        /// Rs绑定
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="selecteds"></param>
        public static void Binding(string groupName, params ICurrentView[] selecteds)
        {
            if (!SelectedGroupDic.ContainsKey(groupName))
            {
                SelectedGroupDic.Add(groupName, new List<ICurrentView>());
            }

            SelectedGroupDic[groupName].AddRange(selecteds);

            foreach (var item in selecteds)
            {
                // Bound views are allowed to become current, and they report changes to the shared
                // handler.
                item.CanCurrent = true;
                item.CurrentChanged += s_CurrentChanged;
            }
        }

        /// <summary>
        /// 解绑
        /// </summary>
        /// <param name="groupName">组名</param>
        /// <param name="selecteds">对象</param>
        public static void UnBinding(string groupName, params ICurrentView[] selecteds)
        {
            if (SelectedGroupDic.ContainsKey(groupName))
            {
                foreach (var item in selecteds)
                {
                    item.CurrentChanged -= s_CurrentChanged;
                }
            }
        }

        /// <summary>
        /// 当前changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void s_CurrentChanged(object sender, EventArgs e)
        {
            SelectedItemCurrentChangedd(sender as ICurrentView);
        }

        /// <summary>
        /// 计算Selected项改变（创建者）
        /// </summary>
        /// <remarks>如果将Uid作为key，选中不选中将增删Dic的项数目，不适合；而通过IsSelected判断，将导致只能一个个的勾选，无法连续选择</remarks>
        /// <param name="item"></param>
        private static void SelectedItemCurrentChangedd(ICurrentView item)
        {
            // When no group holds the item, FirstOrDefault on a dictionary returns a default pair
            // whose Value is null, and the next check relies on this.
            var data = SelectedGroupDic.FirstOrDefault(kvp => kvp.Value.Contains(item));
            if (data.Value != null)
            {
                if (!item.IsCurrent)
                {
                    // Only a view that is turning current drives the group; views that are being
                    // cleared return here.
                    return;
                }

                // The new current view is recorded and announced before the others are cleared.
                UpdateSelectedItem(data.Key, item);
                foreach (var oi in data.Value)
                {
                    if (oi != item)
                    {
                        oi.IsCurrent = false;
                    }
                }
            }
        }

        /// <summary>
        /// 更新sellected项
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="sb"></param>
        private static void UpdateSelectedItem(string groupName, ICurrentView sb)
        {
            if(CurrentView.ContainsKey(groupName))
            {
                // The previous view is cancelled before the entry is overwritten, and the new one
                // takes over whether the page shows the current view.
                bool isShowCurrent = CurrentView[groupName].IsShowCurrent;
                CurrentView[groupName].IsShowCurrent = false; //立即取消上一个，提升界面响应性能
                sb.IsShowCurrent = isShowCurrent;
                CurrentView[groupName] = sb;
            }
            else
            {
                CurrentView.Add(groupName, sb);
            }

            // The static event is raised with a null sender, so listeners read the new state from
            // CurrentView.
            if (CurrentChanged != null)
            {
                CurrentChanged(null, EventArgs.Empty);
            }
        }



    }
}
