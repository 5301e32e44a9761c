/*
 * Three overloads that call an event delegate with the given sender and arguments, and do nothing
 * when the delegate is null (no subscribers).
 */
using System;

namespace Smart.Basic
{
   public class EventHelper
    {
        /// <summary>
        /// 协助处理网络事件
        /// </summary>
        /// <param name="handler"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void RaiseNetEvent(EventHandler<NetEventArgs> handler, object sender, NetEventArgs e)
        {
            // The delegate arrives as a parameter copy, so it cannot become null between this
            // check and the call even if a subscriber leaves meanwhile.
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public static void RaiseNetEvent(EventHandler handler, object sender, EventArgs e)
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public static void RaiseNetEvent<T>(EventHandler<T> handler,object sender,T e) where T :EventArgs
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
