/*
 * Bridges the TCP listener to a Windows Forms UI. A background thread waits on a static lock
 * object that the listener pulses, drains the shared message queue and marshals each message onto
 * the form's thread with BeginInvoke, where Tcpevent is raised for received messages. Instance
 * lazily creates one shared manager, and Start must be given a created form before messages can
 * reach it.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace ZenriLor
{
    public class TCPListenerManager
    {
        public event EventHandler<TcpEventArgs> Tcpevent;

        private delegate void NetDataProcDelegate(TCPMessage MessageData);
        private bool ThreadEnd = false;
        private Form form;
        public TCPListenerManager()
        {

        }

        static object locker = new object(); 
        private static TCPListenerManager instance;

        public static TCPListenerManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TCPListenerManager();
                }
                return instance;
            }
        }

        public void Start(Form UIThreadForm, TCPMessage TcpCmd)
        {
            form = UIThreadForm;
            // The dispatcher thread starts before the listener thread. It waits for a pulse only
            // while the queue is empty, so messages already queued are drained without one.
            Thread m_UiNotifyThread = new Thread(new ThreadStart(NetDataProc));
            m_UiNotifyThread.Name = "TcpListenProcess";
            this.ThreadEnd = false;
            m_UiNotifyThread.IsBackground = true;

            m_UiNotifyThread.Start();

            TCPListener.Start(TcpCmd, locker);
        }

        private void NetDataProc()
        {
            NetDataProcDelegate NotifyDelegate = new NetDataProcDelegate(DisPatchMessage);
            while (!this.ThreadEnd)
            {
                lock (locker)
                {
                    if (TCPListener.MessageList.Count == 0)
                    {
                        Monitor.Wait(locker);
                    }
                }

                lock (TCPListener.MessageList)
                {
                    while (TCPListener.MessageList.Count > 0)
                    {
                        TCPMessage MessageData = TCPListener.MessageList.Dequeue();

                        // Dequeued messages are dropped when the form is disposed, not yet created
                        // or without a handle, or when the runtime is shutting down.
                        if (!form.IsDisposed && !Environment.HasShutdownStarted)
                        {
                            if (form.Created && form.IsHandleCreated)
                            {
                                form.BeginInvoke(NotifyDelegate, MessageData);
                            }
                        }
                    }
                }
            }
        }

        private void DisPatchMessage(TCPMessage MessageData)
        {
            // Only received messages (Issend false) with non-null text are raised, always with a
            // null sender.
            if (MessageData != null && (!MessageData.Issend && MessageData.ReciveMessage!=null))
            {
                if (Tcpevent != null)
                {
                    Tcpevent(null, new TcpEventArgs(MessageData.ReciveMessage));
                }
            }
        }

        public void Stop()
        {
            TCPListener.Stop();
            // The flag is read only at the top of the loop, so a thread blocked in Monitor.Wait
            // sees it after the next pulse.
            ThreadEnd = true;
        }

        public void SendCmd(String msg)
        {
            // Takes effect at the listener's next reply, which follows the next received packet;
            // the text must be space-separated hex bytes.
            TCPListener.TcpCmd.SendMessage = msg;
        }

    }

}
