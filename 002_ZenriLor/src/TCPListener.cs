/*
 * Runs a single-client TCP server on one background thread, with all state in static fields. Start
 * copies the port and reply settings into TcpCmd and adopts the caller's lock object; the loop
 * then lazily opens the listener, accepts one client, reads from it, queues each received chunk as
 * a TCPMessage and writes the current hex reply. When a read yields nothing or fails, listener,
 * client and stream are torn down and the next pass listens and accepts again. Stop clears IsDone
 * and connects to its own port so a blocked accept returns.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Text;
using System.Windows.Forms;


namespace ZenriLor
{
    public  class TCPListener
    {
        /// <summary>
        /// Only Port, SendMessage and Issend are read; SendMessage may be replaced at any time and
        /// is used for every following reply.
        /// </summary>
        public static TCPMessage TcpCmd = new TCPMessage();
        public static Queue<TCPMessage> MessageList = new Queue<TCPMessage>();
        /// <summary>
        /// Replaced by Start with the caller's object; AddDataToList pulses it to wake the consumer
        /// that waits on that same object.
        /// </summary>
        private static object locker = new object();
        private static readonly object stopLocker = new object();
        public static bool IsDone = false;
        static TcpListener server;
        static TcpClient tcp;
        static NetworkStream stream;
        /// <summary>
        /// IsDone is set before the thread starts; otherwise the loop condition would be false on
        /// entry and the thread would exit at once.
        /// </summary>
        public static void Start(TCPMessage tcpcmd,object locker0)
        {
            Thread LinsenThread = new Thread(new ThreadStart(TcpListenProcess));
            TcpCmd.Port = tcpcmd.Port;
            TcpCmd.SendMessage = tcpcmd.SendMessage;
            TcpCmd.Issend = tcpcmd.Issend;
            locker = locker0;
            IsDone = true;
            LinsenThread.Name = "TcpListenProcess";
            LinsenThread.IsBackground = true;
            LinsenThread.Start();

        }

        /// <summary>
        /// 停止tcp监听
        /// </summary>
        public static void Stop()
        {
            try
            {
                // Cleared first so the loop, woken by the self-connection, exits instead of
                // accepting again.
                IsDone = false;
                SendCmdSelf();
                Tcp_Stop();
            }
            catch
            {
            
            }
        }

       /// <summary>
        /// 连接自己的TCPserver,结束Accept函数的阻塞
       /// </summary>
        static void SendCmdSelf()
        {

            try
            {
                // Connecting to the listening port makes AcceptTcpClient return; the zero-length
                // write sends no data, and closing lets the listener's read return 0.
                TcpClient tcpclnt = new TcpClient("127.0.0.1", TcpCmd.Port); //连接本地主机
                tcpclnt.ReceiveTimeout = 2000;
                NetworkStream stream = tcpclnt.GetStream();
                byte[] data = Encoding.ASCII.GetBytes("");
                stream.Write(data, 0, data.Length);
                stream.Close();
                tcpclnt.Close();
            }
            catch
            {
                MessageBox.Show("连接服务器超时！");
            }
        
        }

        static void Tcp_Start()
        {
            // Listens on all local addresses at TcpCmd.Port.
            server = new TcpListener(TcpCmd.Port);
            server.Start();

        }

        static void Tcp_Stop()
        {
            // Called from both the listener thread and Stop, so the lock keeps them from closing
            // the same objects at once; each field is nulled so the loop recreates it.
            lock (stopLocker)
            {
            if (stream != null)
            {
                stream.Close();
                stream = null;
            }
            if (tcp != null)
            {
                tcp.Close();
                tcp = null;
            }
            if (server != null)
            {
                server.Stop();
                server = null;
            }
            }
        }

        static void Tcp_Send()
        {
            try
            {
                if (stream.CanWrite)
                {
                    // A blank reply sends nothing. Otherwise the text is parsed as space-separated
                    // hex bytes, and a parse error is swallowed by the catch.
                    if (TcpCmd.SendMessage.Trim() != "")
                    {

                        byte[] Outbytes = new byte[2048];
                        Outbytes = strToToByte(TcpCmd.SendMessage);

                        stream.Write(Outbytes, 0, Outbytes.Length);
                    }

                }

            }
            catch
            {
              
            }
        }

        static bool Tcp_Recive()
        {
            try
            {
                if (stream.CanRead)
                {
                    Byte[] bytes = new Byte[2048];
                    // Reads at most 2048 bytes in one call; a return of 0 means the peer closed,
                    // which makes the caller tear the connection down.
                    if (stream.Read(bytes, 0, bytes.Length) > 0)
                    {
                        // Only the first eight buffer bytes are kept, as hex text, even if more
                        // arrived; positions not filled by the read stay zero.
                        string Message = byteToStr(bytes);
                        // Issend false marks the message as received, which is what the manager's
                        // dispatcher passes on.
                        AddDataToList(new TCPMessage(false,TcpCmd.Port, TcpCmd.SendMessage, Message));
                        return true;
                    }
                    return false;
                }

                return false;

            }
            catch
            {

                return false;
            }
        }

        static void TcpListenProcess()
        {

            while (IsDone)
            {
                try
                {

                if (server == null)
                {
                    Tcp_Start();
                }
                if (tcp == null)
                {
                    // Blocks until a client connects; only one client is served at a time.
                    tcp = server.AcceptTcpClient();

                }

                if (stream == null)
                {

                    stream = tcp.GetStream();

                }

                // Each successful receive is answered by one send of the current reply.
                if (Tcp_Recive())
                {
                    Tcp_Send();
                }
                else
                {
                    Tcp_Stop();
                }

                }
                catch
                {
                    // Stop may close and null the shared objects while this thread uses them.
                    if (IsDone)
                    {
                        throw;
                    }
                }

            }


            Tcp_Stop();
        }

        #region 共用函数
        /// <summary>
        /// 接受到的消息添加到消息数量里
        /// </summary>
        /// <param name="Data"></param>
        public static void AddDataToList(TCPMessage Data)
        {
            // The enqueue completes before the pulse, and the consumer tests the count while
            // holding the lock it waits on, so a queued message is never left behind by a missed
            // pulse.
            lock (MessageList)
            {
                MessageList.Enqueue(Data);
            }

            lock (locker)
            {
                Monitor.Pulse(locker);
            }

        }
        //清空sendarray
        public static void ClearArray(byte[] byteArray)
        {
            for (int i = 0; i < byteArray.Length; i++)
            {
                byteArray[i] = 0;
            }
        }
        //byte转str
        public static string byteToStr(byte[] bytes)
        {
            string getstr = "";
            // Formats bytes 0 to 7 as two uppercase hex digits each, for example 01 0A FF... gives
            // "010AFF..."; arrays shorter than eight bytes throw.
            for (int i = 0; i < 8; i++)
            {
                getstr += bytes[i].ToString("X02");
            }
            return getstr;
        }
        //str转转byte
        public static byte[] strToToByte(string hexString)
        {
            // Splits on single spaces, so "01 A2 FF" gives {0x01, 0xA2, 0xFF}; a doubled space
            // yields an empty token and Convert.ToByte throws.
            string[] hexArr = hexString.Trim().Split(' ');
            Byte[] returnBytes = new Byte[hexArr.Length];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                returnBytes[i] = Convert.ToByte(hexArr[i], 16);
            }
            return returnBytes;
        }
        #endregion
    }
}
