/*
 * Caches views by string key for the lifetime of the program. The generic GetView creates,
 * initialises and stores a view the first time its key is requested, and returns the stored view
 * after that. The non-generic overload only looks up. ClearViewDic drops cached views of selected
 * types so they are built anew on the next request.
 */
using Smart.WinUI.View;
using System.Collections.Generic;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// 视图集合
    /// </summary>
    public class ViewCollection
    {
        /// <summary>
        /// View集合字典
        /// </summary>
        private static Dictionary<string, BaseView> ViewDic = new Dictionary<string, BaseView>();

        /// <summary>
        /// 获取视图集合字典。包含当前程序创建过的所有视图(显示中和不显示)。
        /// </summary>
        public static Dictionary<string, BaseView> ViewDicData
        {
            get { return ViewCollection.ViewDic; }
        }

       
        /// <summary>
        /// ViewList
        /// </summary>
        public static List<BaseView> Views
        {
            // Returns a new list on each call, so callers can change it without touching the
            // cache.
            get { return new List<BaseView>(ViewDic.Values); }
        }

        static List<string> MainWindowList = new List<string>()
        {
            "AECMixerDetailView","AFCMixerDetailView","AllMixerDetailView",
            "AutoMixerDetailView","DanteDetailView","GateAutoMixerDetailView",
            "RecordAndPlayDetailView", "InputDetailView", "OutputDetailView"
        };

        #region 方法

        /// <summary>
        /// 获取指定项目。未创建视图先创建视图
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="viewName">视图名字key</param>
        /// <returns></returns>
        public static T GetView<T>(string viewName) where T : BaseView, new()
        {
            if (!ViewDicData.ContainsKey(viewName))
            {
                // Init runs before the view is stored, so a view whose Init throws is not cached.
                T view = new T();
                view.Init();
                ViewDicData.Add(viewName, view);
            }
            // If the key already holds a view of another type, the as cast returns null instead of
            // throwing.
            return ViewDicData[viewName] as T;
        }

        /// <summary>
        /// 按照视图类型获取
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetView<T>() where T : BaseView, new()
        {
            // The type name is the key. For example, GetView<InputDetailView>() uses
            // "InputDetailView", so it shares a cache entry with an explicit call that passes that
            // string.
            return GetView<T>(typeof(T).Name);
        }

        /// <summary>
        /// 获取指定项目(不自动创建）
        /// </summary>
        /// <param name="viewName">视图名称</param>
        /// <returns>未找到返回null</returns>
        public static BaseView GetView(string viewName)
        {
            return ViewDicData.ContainsKey(viewName) ? ViewDicData[viewName] : null;
        }

        #endregion


        public static void ClearViewDic()
        {
            // Matching keys are collected first, because removing from ViewDic while enumerating
            // its Keys would throw.
            var cnames = new Dictionary<string, BaseView>();
            foreach(var vd in ViewDic.Keys)
            {
                if(ViewDic[vd] is InputCollectionView || ViewDic[vd] is OutputCollectionView ||
                    ViewDic[vd] is VoiceTrackDetailView || ViewDic[vd] is InputDetailView ||
                    ViewDic[vd] is DAllMixerDetailView || ViewDic[vd] is OutputDetailView)
                {
                    cnames.Add(vd, ViewDic[vd]);
                }
            }
            foreach(var m in cnames.Keys)
            {
                ViewDic.Remove(m);
            }
        }

    }




}
