/*
 * Decodes a received buffer into a network message and turns each recognised request into a
 * controller command string, which is delivered to subscribers of a static event. Inform2UI picks
 * a controller index, item number and optional arguments from the message type and subtype.
 * SendCenControlCmdMessage drops filtered indexes, joins the rest as "index;item;arg…" ending in a
 * NUL, and wraps that in a COPYDATASTRUCT. With no handler attached to CenControlEvent, commands
 * go nowhere.
 */
using System;

namespace ZenriLor
{
    public class InformUI
    {
        public static event EventHandler<CenControlEventArgs> CenControlEvent;
        public static void Inform2UI(byte[] _buf, int len, int index)
        {
            // The whole message, including msg_type, msg_sub, msg_tag and msg_data, is taken from
            // the structure mapped over _buf.
            Protocal.tagNetMsg msg = DataPack.ToStruct<Protocal.tagNetMsg>(_buf);

            switch ((uint)msg.msg_type)
            {
                // 导出
                case (uint)Protocal.eInfoType.MSG_PC_TOPO_LOAD_REQ:
                    {
                        // Sends item 1 with two arguments: 0, then the first element of msg_data.
                        SendCenControlCmdMessage(65535, 1, 2, new int[] { 0, (int)msg.msg_data[0] });
                    }
                    break;
                // 存储
                case (uint)Protocal.eInfoType.MSG_PC_TOPO_SAVE_REQ:
                    {
                        SendCenControlCmdMessage(65535, 2, 1, new int[] { (int)msg.msg_tag });
                    }
                    break;
                // 恢复
                case (uint)Protocal.eInfoType.MSG_PC_TOPO_Recover_REQ:
                    {
                        SendCenControlCmdMessage(65535, 3, 1, new int[] { (int)msg.msg_tag });
                    }
                    break;
                // 全部恢复
                case (uint)Protocal.eInfoType.MSG_PC_TOPO_RecoverAll_REQ:
                    {
						// With len 0 the loop never reads the array, so only "65535;4" is sent.
						SendCenControlCmdMessage(65535, 4, 0, new int[] { (int)msg.msg_tag });
                    }
                    break;
				// 电话相关
				case (uint)Protocal.eInfoType.MSG_TEL_REQ:
					{
						switch ((uint)msg.msg_sub)
						{
							// 挂断
							case (uint)Protocal.eTelSubType.MSG_TEL_HANDUP_REQ:
								{
									// A null array is acceptable here because len 0 keeps the loop
									// from touching it.
									SendCenControlCmdMessage(65534, 2, 0, null);
								}
								break;
							// 拒绝
							case (uint)Protocal.eTelSubType.MSG_TEL_REJECT_REQ:
								{
									SendCenControlCmdMessage(65534, 3, 0, null);
								}
								break;
							// 接受
							case (uint)Protocal.eTelSubType.MSG_TEL_ACCEPT_REQ:
								{
									SendCenControlCmdMessage(65534, 1, 0, null);
								}
								break;
							// 拨打
							case (uint)Protocal.eTelSubType.MSG_TEL_DIAL_REQ:
								{
									SendCenControlCmdMessage(65534, 4, 0, null);
								}
								break;
							// 自动接听设置
							case (uint)Protocal.eTelSubType.MSG_TEL_AUTO_ACCEPT_REQ:
								{
									// The setting travels as the single argument taken from
									// msg_ack.
									SendCenControlCmdMessage(65534, 8, 1, new int[] { (int)msg.msg_ack });
								}
								break;
							// 自动挂断设置
							case (uint)Protocal.eTelSubType.MSG_TEL_AUTO_HANG_REQ:
								{
									SendCenControlCmdMessage(65534, 9, 1, new int[] { (int)msg.msg_ack });
								}
								break;
							// 以下为返回消息
							// 拨打
							case (uint)Protocal.eTelSubType.MSG_TEL_DIAL_RES:
							// 接受
							case (uint)Protocal.eTelSubType.MSG_TEL_ACCEPT_RES:
							// 拒绝
							case (uint)Protocal.eTelSubType.MSG_TEL_REJECT_RES:
								// Response subtypes and unknown subtypes produce no command.
								break;
						}
					}
					break;
                default:
                    break;
            }
        }

        // index: Controller unique index 
        // length of ary is len
        public static void SendCenControlCmdMessage(int index, uint item, uint len, int[] ary)
        {

            // Indexes from 660 upward are dropped, except 65535 (scenes), 65534 (telephone) and 65533,
            // which pass through.
            if (index >= 660 && index != 65535 && index != 65534 && index != 65533) { return; }

            // Because && binds tighter than ||, this drops 280–309, 586, 587 and 604–635.
            if (index >= 280 && index <= 309 || index == 586 || index == 587 || (index >= 604 && index <= 635)) { return; }

            System.Text.StringBuilder sb = new System.Text.StringBuilder((int)len + 2);

            sb.Append(index).Append(';');
            sb.Append(item);

            // The caller must supply at least len elements, or ary[i] throws.
            for (uint i = 0; i < len; ++i)
            {
                sb.Append(';').Append(ary[i]);
            }

            // Example: index 65535, item 2, ary {7}, len 1 gives "65535;2;7\0".
            sb.Append('\0');

			COPYDATASTRUCT data;
			data.dwData = (IntPtr)100;
			data.lpData = sb.ToString();
			// cbData is the character count including the trailing NUL, 10 in the example above.
			data.cbData = sb.Length;

            if (CenControlEvent != null)
            {
                // The event is raised with a null sender.
                CenControlEvent(null, new CenControlEventArgs(data));
            }
        }
    }
}
