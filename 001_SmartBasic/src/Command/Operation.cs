/*
 * Calls every handler attached through ExecuteTargets, in the order they were added, with the
 * parameter passed to Execute.
 */
using System;
using System.Xml.Serialization;

namespace Smart.Basic.Command
{
    public class Operation<T>
    {
        /// <summary>
        /// 开始执行的对象
        /// </summary>
        private Action<T> m_ExecuteTargets = b => { };

        public void Execute(T param)
        {
            // The field starts with a no-op handler that the event accessors cannot remove, so the
            // invocation list is never empty.
            foreach (var handler in m_ExecuteTargets.GetInvocationList())
            {
                ((Action<T>)handler)(param);
            }
        }

        /// <summary>
        /// 开始执行的对象
        /// </summary>
        public event Action<T> ExecuteTargets
        {
            add
            {
                m_ExecuteTargets += value;
            }
            remove
            {
                m_ExecuteTargets -= value;
            }
        }
    }
}
