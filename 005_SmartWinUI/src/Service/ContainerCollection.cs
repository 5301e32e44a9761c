using System.Collections.Generic;
using Smart.WinUI.Containers;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// 区域容器集合: MainForm registers one ViewContainer per ContainerType at start, and the
    /// views look their neighbours' containers up here.
    /// </summary>
    public static class ContainerCollection
    {
        public static Dictionary<ContainerType, ViewContainer> Containers = new Dictionary<ContainerType, ViewContainer>();

        /// <summary>
        /// 注册容器; registering the same type again replaces the earlier container.
        /// </summary>
        public static void AddContainer(ViewContainer container, ContainerType type)
        {
            Containers[type] = container;
        }

        /// <summary>
        /// 获取容器; null when none is registered under the type.
        /// </summary>
        public static ViewContainer GetContainer(ContainerType type)
        {
            ViewContainer container;
            Containers.TryGetValue(type, out container);
            return container;
        }
    }
}
