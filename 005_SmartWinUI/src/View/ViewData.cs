using System;
using Smart.Basic;
using Smart.WinUI.Service;

namespace Smart.WinUI.View
{
    /// <summary>
    /// 视图数据实体
    /// </summary>
    /// <typeparam name="T">此视图数据的类型</typeparam>
    public class ViewData<T> : IViewData, ICloneable where T : class, IViewData, new()
    {
        /// <summary>
        /// 检查传入的对象是否可以替换此对象
        /// </summary>
        /// <param name="viewData"></param>
        /// <returns></returns>
        public virtual bool CanPaste(IViewData viewData)
        {
            return false;
        }

        /// <summary>
        /// 替换此对象的内容
        /// </summary>
        /// <param name="viewData"></param>
        public virtual void Paste(IViewData viewData)
        {

        }

        /// <summary>
        /// 将此对象的数据重置为备份的默认数据
        /// </summary>
        public void Reset()
        {
            // Reset relies on Paste; this base Paste does nothing, so only a subclass that
            // overrides Paste actually restores the backed-up defaults.
            this.Paste(ViewDataService.GetBackUpViewData<T>());
        }

        /// <summary>
        /// 复制当前对象的数据到一个新的对象中并返回。
        /// </summary>
        /// <returns></returns>
        public virtual object Clone()
        {
            return new ViewData<T>();
        }

        /// <summary>
        /// 生成拷贝数组。
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <param name="ValueS"></param>
        /// <returns></returns>
        protected NotifyValue<T1>[] InitCloneData<T1>(NotifyValue<T1>[] ValueS)
        {
            int count = ValueS.Length;

            // Each slot gets a fresh, default NotifyValue rather than a copy, so the clone shares
            // no objects with the source; values are filled in afterwards by Paste.
            NotifyValue<T1>[] v = new NotifyValue<T1>[count];
            for (int i = 0; i < count; i++)
            {
                v[i] = new NotifyValue<T1>();
            }

            return v;
        }

    }
}
