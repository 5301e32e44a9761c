using System;


namespace ZenriLor
{
    /// <summary>
    /// Tcp消息EventArgs
    /// </summary>
   public class TcpEventArgs : EventArgs
    {
        /// <summary>
        /// EventArgs构造
        /// </summary>
        /// <param name="msg">Tcp消息</param>
       public TcpEventArgs(String msg)
       {
           // For messages from the listener, this holds the 16-character hex text built from the
           // first 8 received bytes.
           TcpMsg = msg;
       }
       /// <summary>
       /// Tcp消息
       /// </summary>
       public String TcpMsg { get; set; }
    }
}
