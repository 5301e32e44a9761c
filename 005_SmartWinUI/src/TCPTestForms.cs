/*
 * Two small test windows for TCP traffic. TCPListenerForm starts the shared TCPListenerManager
 * instance on a chosen port with a reply text. It appends each received message from its Tcpevent
 * to a log and stops the listener when closed. TCPClientForm opens a new TcpClient for every Send.
 * It writes the text as ASCII, reads one reply and closes the connection again.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using ZenriLor;

namespace Smart.WinUI
{
    /// <summary>
    /// TCP服务端测试 (DevForm's test button): runs ZenriLor's TCPListener on a port, lists the
    /// messages received and sets the reply it writes back.
    /// </summary>
    public class TCPListenerForm : Form
    {
        private NumericUpDown num_Port;
        private TextBox textBox_Reply;
        private TextBox textBox_Received;
        private Button button_Start;
        /// <summary>
        /// Once set, this makes the button send replies instead of starting the listener again. It
        /// also tells FormClosed that there is a listener to stop.
        /// </summary>
        private bool isStarted;

        public TCPListenerForm()
        {
            // The port range 1 to 65535 keeps the value a valid TCP port.
            this.num_Port = new NumericUpDown() { Location = new Point(12, 12), Size = new Size(80, 23), Maximum = ushort.MaxValue, Minimum = 1, Value = 8000 };
            this.textBox_Reply = new TextBox() { Location = new Point(98, 12), Size = new Size(200, 23), Text = "OK" };
            this.button_Start = new Button() { Location = new Point(304, 11), Size = new Size(75, 25), Text = "Start" };
            this.textBox_Received = new TextBox() { Location = new Point(12, 44), Size = new Size(367, 200), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            this.button_Start.Click += new EventHandler(this.button_Start_Click);
            this.Controls.AddRange(new Control[] { this.num_Port, this.textBox_Reply, this.button_Start, this.textBox_Received });
            this.ClientSize = new Size(391, 256);
            this.Text = "TCP server";
            this.FormClosed += new FormClosedEventHandler(this.TCPListenerForm_FormClosed);
        }

        private void button_Start_Click(object sender, EventArgs e)
        {
            if (isStarted)
            {
                // After the start, every click pushes the current reply text through SendCmd. This
                // means the reply can be changed while the listener runs.
                TCPListenerManager.Instance.SendCmd(textBox_Reply.Text);
                return;
            }
            isStarted = true;
            button_Start.Text = "Reply";
            // The port is fixed once the listener runs, because changing it would no longer match
            // the open socket.
            num_Port.Enabled = false;
            // The handler is attached before Start so that messages arriving right after the start
            // are logged.
            TCPListenerManager.Instance.Tcpevent += TCPListenerManager_Tcpevent;
            TCPListenerManager.Instance.Start(this, new TCPMessage(false, (int)num_Port.Value, textBox_Reply.Text, null));
        }

        private void TCPListenerManager_Tcpevent(object sender, TcpEventArgs e)
        {
            // Each message is added as its own line; the log is only ever appended to.
            textBox_Received.AppendText(e.TcpMsg + Environment.NewLine);
        }

        private void TCPListenerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // If the form closes without Start ever being clicked, there is no handler to remove
            // and no listener to stop.
            if (isStarted)
            {
                TCPListenerManager.Instance.Tcpevent -= TCPListenerManager_Tcpevent;
                TCPListenerManager.Instance.Stop();
            }
        }
    }

    /// <summary>
    /// TCP客户端测试 (DevForm's test button): connects to an address and port, sends a line of
    /// text and shows what comes back.
    /// </summary>
    public class TCPClientForm : Form
    {
        private TextBox textBox_Ip;
        private NumericUpDown num_Port;
        private TextBox textBox_Send;
        private TextBox textBox_Received;
        private Button button_Send;

        public TCPClientForm()
        {
            this.textBox_Ip = new TextBox() { Location = new Point(12, 12), Size = new Size(120, 23), Text = "127.0.0.1" };
            this.num_Port = new NumericUpDown() { Location = new Point(138, 12), Size = new Size(80, 23), Maximum = ushort.MaxValue, Minimum = 1, Value = 8000 };
            this.textBox_Send = new TextBox() { Location = new Point(12, 44), Size = new Size(286, 23) };
            this.button_Send = new Button() { Location = new Point(304, 43), Size = new Size(75, 25), Text = "Send" };
            this.textBox_Received = new TextBox() { Location = new Point(12, 76), Size = new Size(367, 168), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            this.button_Send.Click += new EventHandler(this.button_Send_Click);
            this.Controls.AddRange(new Control[] { this.textBox_Ip, this.num_Port, this.textBox_Send, this.button_Send, this.textBox_Received });
            this.ClientSize = new Size(391, 256);
            this.Text = "TCP client";
        }

        private void button_Send_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click connects anew, and the using block closes the connection after the
                // one exchange.
                using (TcpClient client = new TcpClient(textBox_Ip.Text.Trim(), (int)num_Port.Value))
                {
                    // A silent server makes Read fail after 2 seconds instead of blocking the
                    // window. The failure lands in the catch below.
                    client.ReceiveTimeout = 2000;
                    NetworkStream stream = client.GetStream();
                    // Encoding.ASCII turns any character above 127 into '?', so only plain ASCII
                    // is sent as typed.
                    byte[] data = Encoding.ASCII.GetBytes(textBox_Send.Text);
                    stream.Write(data, 0, data.Length);
                    byte[] buffer = new byte[1024];
                    // Only one Read is made, with up to 1024 bytes. A longer reply is cut off, and
                    // a server that closes without answering yields 0 bytes and an empty line.
                    int count = stream.Read(buffer, 0, buffer.Length);
                    textBox_Received.AppendText(Encoding.ASCII.GetString(buffer, 0, count) + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                // A refused connection, a bad address or a timeout is shown in the log instead of
                // an error dialog.
                textBox_Received.AppendText(ex.Message + Environment.NewLine);
            }
        }
    }
}
