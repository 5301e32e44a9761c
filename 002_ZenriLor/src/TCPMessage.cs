/*
 * Carries one TCP exchange: the port, the reply text, the received text and a flag the dispatcher
 * uses to ignore outgoing messages.
 */
namespace ZenriLor
{
    public class TCPMessage
    {
          public bool Issend {get;set;}
        public int Port{get;set;}
          public string  ReciveMessage{get;set;}
        public string SendMessage{get;set;}

        public TCPMessage()
        {
            Issend = false;
            Port = 8080;
            SendMessage = "";
            ReciveMessage = "";

        }

        /// <summary>
        /// Arguments are stored as given, including null.
        /// </summary>
        public TCPMessage(bool issend, int port, string Sendmessage, string Recivemessage)
        {
            Issend = issend;
            Port = port;
            ReciveMessage = Recivemessage;
            SendMessage = Sendmessage;
        }
    }
    
}
