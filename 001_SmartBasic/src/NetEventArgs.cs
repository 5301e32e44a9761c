/*
 * Event arguments carrying the result, source IP, tag, acknowledgement and payload of one received
 * packet.
 */
using System.Net;
using ZenriLor;
using static ZenriLor.Protocal;
using System;


namespace Smart.Basic
{
	/// <summary>
	/// 网络事件参数
	/// </summary>
	public class NetEventArgs : EventArgs
	{
		public strCode Result { get; set; }

		public IPAddress IP { get; set; }

		public short msg_tag { get; set; }

		public object obj { get; set; }
		public uint msg_ack { get; set; }

		public NetEventArgs(CorePackData packData)
		{
			this.Result = packData.result;
			this.IP = packData.IP;
			this.msg_tag = packData.msg_tag;
			this.msg_ack = packData.NetMsg.msg_ack;
			this.obj = packData.objData;
		}

		/// <summary>
		/// Leaves every property at its default of null or zero, for callers that fill the fields
		/// themselves.
		/// </summary>
		public NetEventArgs()
		{

		}
	}
}
