/*
 * Turns messages received from another process into settings on the central-control form and into
 * hex command strings. Each message is a semicolon-separated string: field 0 is a compile index,
 * field 1 an item, and later fields are data. The compile index is resolved through two
 * dictionaries loaded from the DSP config into a processor record. AddIPCMessageQueue queues each
 * message; when the first message of a batch matches a row in the special table, the batch is held
 * behind a timer, and otherwise RemoveIPCMessageQueue runs at once. RemoveIPCMessageQueue writes
 * the head message into the form through ProcessIPCMessage, turns the rest into frames with
 * GenerateSpecialIpcMsg, hands them to the form and empties the queue. SendGenerateSpecialIpcMsg
 * builds frames from fixed templates, and the queue, flags and counters are shared state guarded
 * by one lock.
 */
using CenControl.Common;
using CenControl.CenControlHelp;
using CenControl.UserControls;
using ZenriLor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CenControl.Lib;
using CenControl.Common.Config;
using Smart.Basic.Configuration;
using System.Timers;
using Smart.CenterControlCommand;
using BasicConfig = Smart.Basic.Configuration.BasicConfig;

namespace CenControl.Lib
{
    /// <summary>
    /// The timer callback and the public queue methods share the queue and flags through lockObj. A
    /// C# lock is reentrant, so RemoveIPCMessageQueue can be called from PeriodicTaskHandler while
    /// that lock is already held.
    /// </summary>
    public class SpecialMessageHelp
    {
        private CenControlForm cenControlForm { get; set; }
        /// <summary>
        /// Rows are checked in order against the first message of a batch. The first row whose
        /// value matches the low byte of the processor type decides whether the batch is held, how
        /// many follow-on messages become commands and whether they are dropped.
        /// </summary>
        public List<SpecialIPCMsgStruct> specialIpcMsgList { get; private set; }
        /// <summary>
        /// Keys for specialGenerateCopyDataDic. The order matters because InitSpecialGenerateMsg
        /// attaches each template by its index in this list.
        /// </summary>
        public List<SpecialIPCMsgStruct> specialGenerateMsgList { get; private set; }
        /// <summary>
        /// Processor types whose held batch ReseveQueueMsg prunes before the head message is
        /// processed.
        /// </summary>
        public List<SpecialIPCMsgStruct> specialIpcMsgReverseList { get; private set; }
        /// <summary>
        /// For each key, the compile index, item and channel offsets from which
        /// SendGenerateSpecialIpcMsg builds its messages or frames.
        /// </summary>
        public Dictionary<SpecialIPCMsgStruct, SpecialGenerateCopyDataStruct> specialGenerateCopyDataDic { get; private set; }
        /// <summary>
        /// Maps the key taken from procIndexTypeDic to the processor record (type ID, processor
        /// index, first and last channel compile index) that every lookup here uses.
        /// </summary>
        public Dictionary<string, ProcTypeIndexStruct> procTypeIndexDic { get; private set; }
        /// <summary>
        /// Maps a message's compile index to its key in procTypeIndexDic. ProcessIPCMessage and
        /// GenerateSpecialIpcMsg skip a compile index that is missing here, but the direct indexers
        /// in AddIPCMessageQueue and RemoveIPCMessageQueue throw KeyNotFoundException for it.
        /// </summary>
        public Dictionary<int, string> procIndexTypeDic { get; private set; }
        /// <summary>
        /// True while the current batch is held for the timer. It stays set across calls, so later
        /// messages of the batch skip classification and stay queued until ClearIPCMsgQueue resets
        /// the flag.
        /// </summary>
        public bool IsSpecial { get; private set; }
        /// <summary>
        /// Number of messages after the head that GenerateSpecialIpcMsg converts into commands: -1
        /// means all remaining messages and 0 means none.
        /// </summary>
        public int invalidMsgNum { get; set; }
        /// <summary>
        /// Queue length just after the last enqueue. A value of 1 marks the first message of a new
        /// batch.
        /// </summary>
        public int queueMsgNum { get; set; }
        /// <summary>
        /// When true, GenerateSpecialIpcMsg returns an empty string, so the held follow-on messages
        /// are discarded without producing commands.
        /// </summary>
        public bool IsIngoreLeft { get; private set; }
        /// <summary>
        /// Messages of the current batch in arrival order. The head is applied to the form and the
        /// rest become commands.
        /// </summary>
        public Queue<COPYDATASTRUCT> rcvIPCMsgQueue = new Queue<COPYDATASTRUCT>();
        /// <summary>
        /// Set on every enqueue and cleared by ClearIPCMsgQueue.
        /// </summary>
        public bool IsIPCMsg { get; private set; }
        /// <summary>
        /// Topology type from the basic configuration. It is read before the DSP config is parsed
        /// because ParseDspConfig takes it as an argument.
        /// </summary>
        public int SmartVersion { get; private set; }
        /// <summary>
        /// Counts timer-driven flushes; it is used only in the console trace.
        /// </summary>
        private int count = 0;
        /// <summary>
        /// Guards the queue, the counters and the flags shared between the message path and the
        /// timer callback.
        /// </summary>
        private object lockObj = new object();
        /// <summary>
        /// Created lazily by StartTimer; its Elapsed handler flushes the held batch.
        /// </summary>
        private System.Timers.Timer specialMsgTimer;


        /// <summary>
        /// All lookup tables are built here, so they are ready before the first message arrives.
        /// </summary>
        public SpecialMessageHelp(CenControlForm form)
        {
            this.cenControlForm = form;
            InitData();
        }


        /// <summary>
        /// Fills the special, reverse and template tables, then loads the compile-index
        /// dictionaries for the current topology.
        /// </summary>
        private void InitData()
        {
            this.specialIpcMsgList = new List<SpecialIPCMsgStruct>();
            this.specialIpcMsgReverseList = new List<SpecialIPCMsgStruct>();
            this.specialGenerateMsgList = new List<SpecialIPCMsgStruct>();
            this.specialGenerateCopyDataDic = new Dictionary<SpecialIPCMsgStruct, SpecialGenerateCopyDataStruct>();
            this.procTypeIndexDic = new Dictionary<string, ProcTypeIndexStruct>();
            this.procIndexTypeDic = new Dictionary<int, string>();
            InitSpecialIpcMsg();
            InitSpeicialIpcMsgReverse();
            InitSpecialGenerateMsg();
            // SmartVersion must be set before ParseDspConfig, which uses it to fill both
            // compile-index dictionaries.
            this.SmartVersion = BasicConfig.ModuleInfo.TopoType;
            Helper.ParseDspConfig(procTypeIndexDic, procIndexTypeDic, SmartVersion);
        }


        /// <summary>
        /// In each row, procTypeID is compared with the low byte of the record's type ID and item
        /// with the message item. fieldNo picks the message field that must equal type, invalidMsg
        /// becomes invalidMsgNum, and IsIngoreLeft suppresses commands for the held messages. Row
        /// order matters because the search in AddIPCMessageQueue stops at the first decision.
        /// </summary>
        public void InitSpecialIpcMsg()
        {
            // Type 5, item 1: the batch is held when field 2 equals 0 (the next row covers 1), and
            // the two follow-on messages become commands.
            specialIpcMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 5,
                type = 0,
                fieldNo = 2,
                invalidMsg = 2,
                item = 1
            });

            specialIpcMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 5,
                type = 1,
                fieldNo = 2,
                invalidMsg = 2,
                item = 1
            });

            // 255 and 254 are compared as low bytes, so these rows match records with type IDs
            // such as -1 and -2. For negative IDs the item and field checks are bypassed, and
            // IsIngoreLeft drops every follow-on message.
            specialIpcMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 255,
                type = 3,
                fieldNo = 1,
                invalidMsg = 0,
                item = 3,
                IsIngoreLeft = true
            });

            specialIpcMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 254,
                type = 3,
                fieldNo = 1,
                invalidMsg = 0,
                item = 3,
                IsIngoreLeft = true
            });

            // Types 18 and 6 with item 3: the batch is held when field 1 equals 3, and invalidMsg
            // -1 converts every follow-on message.
            specialIpcMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 18,
                type = 3,
                fieldNo = 1,
                invalidMsg = -1,
                item = 3
            });

            specialIpcMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 6,
                type = 3,
                fieldNo = 1,
                invalidMsg = -1,
                item = 3
            });

            // Type 0 rows hold the batch on a one-second interval instead of 50 ms (see
            // AddIPCMessageQueue) and produce no commands.
            specialIpcMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 0,
                type = 3,
                fieldNo = 1,
                invalidMsg = 0,
                item = 3,
                IsIngoreLeft = true
            });

            specialIpcMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 0,
                type = 4,
                fieldNo = 1,
                invalidMsg = 0,
                item = 4,
                IsIngoreLeft = true
            });

            // The type 20 and type 28 rows set no type or item. A message whose item differs from
            // the row's item takes the type-only branch to SlaveHandle, which holds the batch
            // without checking any field.
            specialIpcMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 20,
                fieldNo = 1,
                invalidMsg = -1
            });

            specialIpcMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 28,
                fieldNo = 1,
                invalidMsg = -1
            });
        }


        /// <summary>
        /// Rows whose processor type makes RemoveIPCMessageQueue call ReseveQueueMsg. Only the type
        /// decides there, because both branches of that check set the same flag.
        /// </summary>
        public void InitSpeicialIpcMsgReverse()
        {
            specialIpcMsgReverseList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 6,
                type = 3,
                fieldNo = 1,
                invalidMsg = -1,
                item = 3
            });

            specialIpcMsgReverseList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 20,
                type = 3,
                fieldNo = 1,
                invalidMsg = -1,
            });

            specialIpcMsgReverseList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 28,
                type = 3,
                fieldNo = 1,
                invalidMsg = -1,
            });
        }


        /// <summary>
        /// Each key is a processor type, processor index, item and V1 value. The template added
        /// right after it gives the compile index, item and per-message channel offsets that
        /// SendGenerateSpecialIpcMsg uses.
        /// </summary>
        public void InitSpecialGenerateMsg()
        {
            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 5,
                procIndex = 0,
                item = 1,
                V1 = 0
            });

            // Two messages for compile index 52. With the begin channel at 1 they read 52;3;18;0
            // and 52;3;0;0.
            ChannelOffsetStruct[] offsetArray = new ChannelOffsetStruct[2];
            offsetArray[0].offset1 = 18; offsetArray[0].offset2 = 0;
            offsetArray[1].offset1 = 0; offsetArray[1].offset2 = 0;
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[0], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 52,
                item = 3,
                OffsetAarray = offsetArray
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 5,
                procIndex = 0,
                item = 1,
                V1 = 1
            });

            // Same compile index with V1 = 1. With the begin channel at 1 the messages become
            // 52;3;18;18 and 52;3;0;18.
            ChannelOffsetStruct[] offsetArray1 = new ChannelOffsetStruct[2];
            offsetArray1[0].offset1 = 18; offsetArray1[0].offset2 = 18;
            offsetArray1[1].offset1 = 0; offsetArray1[1].offset2 = 18;
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[1], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 52,
                item = 3,
                OffsetAarray = offsetArray1
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 5,
                procIndex = 1,
                item = 1,
                V1 = 1
            });

            // Processor index 1 uses compile index 360. With the begin channel at 1 this gives
            // 360;3;0;0 and 360;3;16;0 for V1 = 1, and the next template gives 360;3;0;16 and
            // 360;3;16;16 for V1 = 0.
            ChannelOffsetStruct[] offsetArray2 = new ChannelOffsetStruct[2];
            offsetArray2[0].offset1 = 0; offsetArray2[0].offset2 = 0;
            offsetArray2[1].offset1 = 16; offsetArray2[1].offset2 = 0;
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[2], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 360,
                item = 3,
                OffsetAarray = offsetArray2
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 5,
                procIndex = 1,
                item = 1,
                V1 = 0
            });

            ChannelOffsetStruct[] offsetArray3 = new ChannelOffsetStruct[2];
            offsetArray3[0].offset1 = 0; offsetArray3[0].offset2 = 16;
            offsetArray3[1].offset1 = 16; offsetArray3[1].offset2 = 16;
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[3], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 360,
                item = 3,
                OffsetAarray = offsetArray3
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 15,
                procIndex = 0,
                item = 1,
                V1 = 0
            });

            // Templates for compile index 135 go to the 131/133/135 branch of
            // SendGenerateSpecialIpcMsg, which reads no offsets or template item. There only the
            // key and the compile index affect the frames.
            ChannelOffsetStruct[] offsetArray4 = new ChannelOffsetStruct[1];
            offsetArray4[0].offset1 = 16; offsetArray4[0].offset2 = 0;
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[4], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 135,
                item = 3,
                OffsetAarray = offsetArray4
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 15,
                procIndex = 0,
                item = 1,
                V1 = 1
            });


            specialGenerateCopyDataDic.Add(specialGenerateMsgList[5], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 135,
                item = 3,
                OffsetAarray = offsetArray4
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 27,
                procIndex = 0,
                item = 1,
                V1 = 0
            });

            ChannelOffsetStruct[] offsetArray5 = new ChannelOffsetStruct[1];
            offsetArray4[0].offset1 = 17; offsetArray4[0].offset2 = 0;
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[6], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 135,
                item = 3,
                OffsetAarray = offsetArray5
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 27,
                procIndex = 0,
                item = 1,
                V1 = 1
            });


            specialGenerateCopyDataDic.Add(specialGenerateMsgList[7], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 135,
                item = 3,
                OffsetAarray = offsetArray5
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 26,
                procIndex = 0,
                item = 1,
                V1 = 0
            });

            ChannelOffsetStruct[] offsetArray6 = new ChannelOffsetStruct[1];
            offsetArray6[0].offset1 = 18; offsetArray6[0].offset2 = 0;
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[8], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 135,
                item = 3,
                OffsetAarray = offsetArray6
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 26,
                procIndex = 0,
                item = 1,
                V1 = 1
            });


            specialGenerateCopyDataDic.Add(specialGenerateMsgList[9], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 135,
                item = 3,
                OffsetAarray = offsetArray6
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 18,
                procIndex = 4,
                item = 4,
                V1 = 0
            });

            // Compile index 216 takes the branch that writes each row's subComplieIndex and both
            // offsets as they are, with no begin-channel base. The four messages include
            // 216;3;0;13 and 136;3;13;0.
            ChannelOffsetStruct[] offsetArray7 = new ChannelOffsetStruct[4];
            offsetArray7[0].subComplieIndex = 216; offsetArray7[0].offset1 = 0; offsetArray7[0].offset2 = 13;
            offsetArray7[1].subComplieIndex = 216; offsetArray7[1].offset1 = 13; offsetArray7[1].offset2 = 13;
            offsetArray7[2].subComplieIndex = 136; offsetArray7[2].offset1 = 0; offsetArray7[2].offset2 = 255;
            offsetArray7[3].subComplieIndex = 136; offsetArray7[3].offset1 = 13; offsetArray7[3].offset2 = 0;
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[10], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 216,
                item = 3,
                OffsetAarray = offsetArray7
            });

            specialGenerateMsgList.Add(new SpecialIPCMsgStruct
            {
                procTypeID = 18,
                procIndex = 4,
                item = 4,
                V1 = 1
            });

            ChannelOffsetStruct[] offsetArray8 = new ChannelOffsetStruct[4];
            offsetArray8[0].subComplieIndex = 216; offsetArray8[0].offset1 = 0; offsetArray8[0].offset2 = 0;
            offsetArray8[1].subComplieIndex = 216; offsetArray8[1].offset1 = 13; offsetArray8[1].offset2 = 0;
            offsetArray8[2].subComplieIndex = 136; offsetArray8[2].offset1 = 0; offsetArray8[2].offset2 = 0;
            offsetArray8[3].subComplieIndex = 136; offsetArray8[3].offset1 = 13; offsetArray8[3].offset2 = 255;
            specialGenerateCopyDataDic.Add(specialGenerateMsgList[11], new SpecialGenerateCopyDataStruct
            {
                complieIndex = 216,
                item = 3,
                OffsetAarray = offsetArray8
            });

        }

        /// <summary>
        /// Entry point for each received message. The first message of a batch is classified
        /// against specialIpcMsgList: a match starts the timer, calls AutoCmdData on the form and
        /// leaves the message queued, while any other first message is flushed at once. Later
        /// messages of a held batch are queued without classification.
        /// </summary>
        public void AddIPCMessageQueue(COPYDATASTRUCT copyData)
        {
            lock (lockObj)
            {
                IsIPCMsg = true;
                rcvIPCMsgQueue.Enqueue(copyData);
                queueMsgNum = rcvIPCMsgQueue.Count;
            }

            // queueMsgNum is 1 only for the first message after the queue was emptied, so only
            // that message decides how the batch is handled.
            if (queueMsgNum == 1)
            {
                string[] strData = copyData.lpData.Split(';');
                int compileIndex = Convert.ToInt32(strData[0]);
                int item = Convert.ToInt32(strData[1]);
                // Direct indexers: a compile index missing from either dictionary throws
                // KeyNotFoundException here.
                ProcTypeIndexStruct procTypeIndexStruct = procTypeIndexDic[procIndexTypeDic[compileIndex]];
                for (int i = 0; i < specialIpcMsgList.Count; i++)
                {
                    // For records with a negative type ID the item test is bypassed, since their
                    // low byte has already matched.
                    if ((byte)procTypeIndexStruct.procTypeID == specialIpcMsgList[i].procTypeID &&
                        (item == specialIpcMsgList[i].item || (procTypeIndexStruct.procTypeID < 0 && (byte)procTypeIndexStruct.procTypeID == specialIpcMsgList[i].procTypeID)))
                    {
                        IsSpecial = true;
                        // fieldNo picks which message field must equal the row's type. For a type
                        // 5 record with data 1 in field 2, the first type 5 row (type 0) fails,
                        // IsSpecial is reset and the loop moves on to the second row (type 1),
                        // which matches.
                        if (Convert.ToInt32(strData[specialIpcMsgList[i].fieldNo]) == specialIpcMsgList[i].type || procTypeIndexStruct.procTypeID < 0)
                        {
                            invalidMsgNum = specialIpcMsgList[i].invalidMsg;
                            IsIngoreLeft = specialIpcMsgList[i].IsIngoreLeft;
                            StartTimer();
                            cenControlForm.AutoCmdData();
                            // Type 0 batches get a one-second flush interval; all others get 50
                            // ms.
                            if (procTypeIndexStruct.procTypeID == 0)
                            {
                                this.specialMsgTimer.Interval = 1000;
                            }
                            else
                            {
                                this.specialMsgTimer.Interval = 50;
                            }
                            break;
                        }
                        // A row that matched type and item but failed the field check clears the
                        // flag and lets the search continue with the next row.
                        IsSpecial = false;
                    }
                    else if ((byte)procTypeIndexStruct.procTypeID == specialIpcMsgList[i].procTypeID)
                    {
                        // Same processor type but a different item: SlaveHandle holds the batch
                        // without the field check, and the search stops.
                        SlaveHandle(strData, specialIpcMsgList[i], procTypeIndexStruct);
                        break;
                    }
                    else
                    {
                        IsSpecial = false;
                    }
                }
            }

            // Later messages of a held batch find IsSpecial still true and stay queued. A first
            // message that matched nothing is processed immediately.
            if (!IsSpecial)
            {
                RemoveIPCMessageQueue();
                Console.WriteLine("非特殊处理RemoveIPCMessageQueue()");
            }

            // More than 18 queued messages discards the whole batch, without updating the form or
            // sending commands.
            if (this.rcvIPCMsgQueue.Count > 18)
            {
                ClearIPCMsgQueue();
            }
        }

        /// <summary>
        /// Flushes the batch. It stops the timer, prunes the queue for reverse types, applies the
        /// head message to the form and converts the rest according to invalidMsgNum and
        /// IsIngoreLeft. The command string then goes to cenControlForm.RcvCmdData and the queue is
        /// emptied. The queue must not be empty, because Queue.Peek throws on an empty queue.
        /// </summary>
        public void RemoveIPCMessageQueue()
        {
            lock (lockObj)
            {
                StopTimer();
                string strCmd = null;
                bool IsReverse = false;
                // Peek leaves the head queued; only the general path below dequeues it.
                string[] strData = rcvIPCMsgQueue.Peek().lpData.Split(';');
                int compileIndex = Convert.ToInt32(strData[0]);
                int item = Convert.ToInt32(strData[1]);
                ProcTypeIndexStruct procTypeIndexStruct = procTypeIndexDic[procIndexTypeDic[compileIndex]];
                // Any row with the same low byte of the type sets IsReverse, whether or not the
                // item matches.
                foreach (SpecialIPCMsgStruct msg in specialIpcMsgReverseList)
                {
                    if ((byte)procTypeIndexStruct.procTypeID == msg.procTypeID && item == msg.item)
                    {
                        IsReverse = true;
                        break;
                    }
                    else if ((byte)procTypeIndexStruct.procTypeID == msg.procTypeID)
                    {
                        IsReverse = true;
                        break;
                    }
                }

                if (IsReverse)
                {
                    ReseveQueueMsg();
                }
                else
                {
                    // A batch of three or four messages whose head is compile index 216 with item
                    // 3 is shown on the form as one built item 4 message.
                    if (rcvIPCMsgQueue.Count == 4 || rcvIPCMsgQueue.Count == 3)
                    {
                        if (strData[0] == "216" && strData[1] == "3")
                        {
                            COPYDATASTRUCT copyData = new COPYDATASTRUCT();
                            copyData.dwData = (IntPtr)100;
                            StringBuilder strBuilder = new StringBuilder();
                            strBuilder.Append(strData[0]).Append(";");
                            strBuilder.Append("4").Append(";");
                            // The comparison expects a trailing null character in the last field.
                            // Any other pair leaves the built message as 216;4; with an empty
                            // value.
                            if (strData[2] == "0" && strData[3] == "16\0")
                            {
                                strBuilder.Append("1");
                            }
                            else if (strData[2] == "0" && strData[3] == "0\0")
                            {
                                strBuilder.Append("0");
                            }
                            copyData.lpData = strBuilder.ToString();
                            copyData.cbData = copyData.lpData.Length;
                            ProcessIPCMessage(copyData);
                            strCmd = null;
                            // The head was only peeked, so it is counted among the messages
                            // converted here. invalidMsgNum and IsIngoreLeft still hold the values
                            // set when the batch was classified.
                            if (rcvIPCMsgQueue.Count > 0)
                            {
                                strCmd = GenerateSpecialIpcMsg(cenControlForm.CenControlGuidCode, rcvIPCMsgQueue, invalidMsgNum, false, IsIngoreLeft);
                                Console.WriteLine("总直通生成strCmd");
                            }
                            // Unlike the general path, this call passes true as the second
                            // argument.
                            cenControlForm.RcvCmdData(strCmd, true);
                            ClearIPCMsgQueue();
                            return;
                        }
                    }
                }

                // General path: the head message sets the form's controls and is removed, and
                // invalidMsgNum counts the messages after it. For example, a queue of three with
                // invalidMsgNum 2 converts both followers, and -1 would convert all of them.
                ProcessIPCMessage(rcvIPCMsgQueue.Dequeue());
                strCmd = null;
                if (rcvIPCMsgQueue.Count > 0)
                {
                    strCmd = GenerateSpecialIpcMsg(cenControlForm.CenControlGuidCode, rcvIPCMsgQueue, invalidMsgNum, false, IsIngoreLeft);
                    Console.WriteLine("非总直通生成strCmd，rcvIPCMsgQueue.Count={0},strCmd={1}", rcvIPCMsgQueue.Count, strCmd);
                }
                // strCmd stays null when no message follows the head.
                cenControlForm.RcvCmdData(strCmd, false);
                ClearIPCMsgQueue();
            }
        }

        /// <summary>
        /// Rebuilds the queue from a few of its messages, chosen by the compile index of the last
        /// message; a queue of fewer than two is left unchanged. Every branch keeps the first
        /// message, except the 128/129 group with four or more messages, where only messages whose
        /// item is not 1 survive unless all items are 1.
        /// </summary>
        public void ReseveQueueMsg()
        {
            lock (lockObj)
            {
                if (rcvIPCMsgQueue.Count >= 2)
                {
                    List<COPYDATASTRUCT> tempList = rcvIPCMsgQueue.ToList();
                    rcvIPCMsgQueue.Clear();
                    string[] str = tempList[tempList.Count - 1].lpData.Split(';');
                    // Compile index 132, 432, 133 or 134 keeps the first, second-to-last and last
                    // messages. A,B,C,D,E becomes A,D,E, and a pair A,B becomes A,A,B.
                    if (str[0] == "132" || str[0] == "432" || str[0] == "133" || str[0] == "134")
                    {
                        rcvIPCMsgQueue.Enqueue(tempList[0]);
                        rcvIPCMsgQueue.Enqueue(tempList[tempList.Count - 2]);
                        rcvIPCMsgQueue.Enqueue(tempList[tempList.Count - 1]);
                    }
                    else if (str[0] == "131" || str[0] == "431")
                    {
                        // For 131 or 431 only the first message is kept, unless field 3 of the
                        // last message is exactly 0; then the first and last are kept.
                        if (str[3] == "0")
                        {
                            rcvIPCMsgQueue.Enqueue(tempList[0]);
                            rcvIPCMsgQueue.Enqueue(tempList[tempList.Count - 1]);
                        }
                        else
                        {
                            rcvIPCMsgQueue.Enqueue(tempList[0]);
                        }
                    }
                    else if (str[0] == "128" || str[0] == "428" || str[0] == "129" || str[0] == "429")
                    {
                        // With four or more messages, those whose item field is not 1 are kept.
                        // When every item is 1 the All test is true at each index, so all messages
                        // are kept in order.
                        if (tempList.Count >= 4)
                        {
                            for (int i = 0; i < tempList.Count; i++)
                            {
                                if (tempList[i].lpData.Split(';')[1] != "1")
                                {
                                    rcvIPCMsgQueue.Enqueue(tempList[i]);
                                }
                                if (tempList.All(item => item.lpData.Split(';')[1] == "1"))
                                {
                                    rcvIPCMsgQueue.Enqueue(tempList[i]);
                                }
                            }
                        }
                        else
                        {
                            // Two or three messages: the first and the last are kept.
                            rcvIPCMsgQueue.Enqueue(tempList[0]);
                            rcvIPCMsgQueue.Enqueue(tempList[tempList.Count - 1]);
                        }
                    }
                    else
                    {
                        // Any other compile index keeps only the first message. It then becomes
                        // the head to apply, and nothing is converted.
                        rcvIPCMsgQueue.Enqueue(tempList[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Ends a batch: resets IsIPCMsg, IsSpecial and both counters and empties the queue, so the
        /// next AddIPCMessageQueue call starts a new batch. IsIngoreLeft is left as it is.
        /// </summary>
        public void ClearIPCMsgQueue()
        {
            lock (lockObj)
            {
                IsIPCMsg = false;
                IsSpecial = false;
                queueMsgNum = 0;
                invalidMsgNum = 0;
                rcvIPCMsgQueue.Clear();
            }
        }

       /// <summary>
       /// Holds the batch for a row matched by processor type alone. It applies the row's settings
       /// and timer interval in the same way as the matched branch in AddIPCMessageQueue.
       /// </summary>
       private void SlaveHandle(string[] strData, SpecialIPCMsgStruct param, ProcTypeIndexStruct procTypeIndexStruct)
        {
            IsSpecial = true;
            invalidMsgNum = param.invalidMsg;
            IsIngoreLeft = param.IsIngoreLeft;
            StartTimer();
            cenControlForm.AutoCmdData();
            if (procTypeIndexStruct.procTypeID == 0)
            {
                this.specialMsgTimer.Interval = 1000;
            }
            else
            {
                this.specialMsgTimer.Interval = 50;
            }
        }

        /// <summary>
        /// Compile indexes above 279 count as Dante channels, except the block 636 to 659. For
        /// example, 300 gives true, while 279 and 640 give false.
        /// </summary>
        private bool IsDanteChannel(int compileIndex)
        {
            bool IsDante = false;
            if (compileIndex > 279)
            {
                if (!(compileIndex >= 636 && compileIndex <= 659))
                {
                    IsDante = true;
                }
            }
            return IsDante;
        }

        /// <summary>
        /// Applies one message to the form: selects the processor type and item, sets the processor
        /// index, writes values into ValueControlList and sets the begin and end channels. It
        /// returns before any change if the compile index or processor type is unknown. If the item
        /// is unknown, it returns after the type has been selected.
        /// </summary>
        public void ProcessIPCMessage(COPYDATASTRUCT copyData)
        {
            string[] strData = copyData.lpData.Split(';');
            int compileIndex = Convert.ToInt32(strData[0]);
            int item = Convert.ToInt32(strData[1]);
            // Fields after the compile index and item are data. For example, 52;3;18;0 has two.
            int rcvByteCount = strData.Length - 2;
            if (!procIndexTypeDic.ContainsKey(compileIndex) || !procTypeIndexDic.ContainsKey(procIndexTypeDic[compileIndex]))
            {
                return;
            }
            ProcTypeIndexStruct procTypeIndexStruct = procTypeIndexDic[procIndexTypeDic[compileIndex]];
            if (!ProcessorInfo.typeProcID.ContainsKey((ProcessorInfo.ProcID)(byte)procTypeIndexStruct.procTypeID))
            {
                return;
            }
            cenControlForm.cbProcType.SelectedIndex=(int)ProcessorInfo.typeProcID[(ProcessorInfo.ProcID)(byte)procTypeIndexStruct.procTypeID];
            if (cenControlForm.procTypeBase != null && cenControlForm.procTypeBase.IndexItemDic.ContainsKey((byte)item))
            {
                if (procTypeIndexStruct.procTypeID >= 0)
                {
                    // For non-negative types the item is translated through RealItemDic. The
                    // translated value is what the later item checks compare.
                    item = cenControlForm.procTypeBase.RealItemDic[(byte)item];
                    cenControlForm.cbItem.SelectedIndex=(int)cenControlForm.procTypeBase.IndexItemDic[(byte)item];
                }
            }
            else
            {
                return;
            }

            // For Dante channels, ProcessorNumber shifts the processor index by type; other
            // channels show the record's index unchanged.
            if (IsDanteChannel(compileIndex))
            {
                ProcessorNumber(procTypeIndexStruct);
            }
            else
            {
                cenControlForm.nudProcIndex.Value = procTypeIndexStruct.procIndex;
            }

            // Type 130 items 4 and 5 carry text. Each data byte is mapped through
            // SpecialMsgData.SpecialChar, and the growing string is written to the first value
            // control.
            if ((byte)procTypeIndexStruct.procTypeID == 130)
            {
                if (item == 4 || item == 5)
                {
                    byte[] bytedata = new byte[rcvByteCount];
                    StringBuilder temp = new StringBuilder();
                    for (int i = 0; i < rcvByteCount; i++)
                    {
                        bytedata[i] = Convert.ToByte(strData[2 + i]);
                        temp.Append(SpecialMsgData.SpecialChar[bytedata[i]]);
                        cenControlForm.ValueControlList[0].Text = temp.ToString();
                    }
                }
            }

            // Type 131 items 6 and 7 are decoded the same way. This chain also selects the
            // negative-type path and the numeric path.
            if ((byte)procTypeIndexStruct.procTypeID == 131 && (item == 6 || item == 7))
            {
                byte[] bytedata = new byte[rcvByteCount];
                StringBuilder temp = new StringBuilder();
                for (int i = 0; i < rcvByteCount; i++)
                {
                    bytedata[i] = Convert.ToByte(strData[2 + i]);
                    temp.Append(SpecialMsgData.SpecialChar[bytedata[i]]);
                    cenControlForm.ValueControlList[0].Text = temp.ToString();
                }
            }
            else if (procTypeIndexStruct.procTypeID < 0)
            {
                // Negative types use a channel-relative processor index: compile index minus
                // channel_start plus 1. For example, 105 with channel_start 100 gives 6.
                cenControlForm.nudProcIndex.Enabled = true;
                cenControlForm.nudProcIndex.Value = compileIndex - procTypeIndexStruct.channel_start + 1;
                // For negative types the item is not translated. Items 1, 2 and 4 choose the combo
                // entry, and item 1 chooses by field 3: 1 selects entry 3 and 0 selects entry 4.
                if (item == 1)
                {
                    if (Convert.ToInt32(strData[3]) == 1)
                    {
                        cenControlForm.cbItem.SelectedIndex = (int)cenControlForm.procTypeBase.IndexItemDic[3];
                    }
                    else if (Convert.ToInt32(strData[3]) == 0)
                    {
                        cenControlForm.cbItem.SelectedIndex = (int)cenControlForm.procTypeBase.IndexItemDic[4];
                    }
                }
                else if (item == 2)
                {
                    cenControlForm.cbItem.SelectedIndex = (int)cenControlForm.procTypeBase.IndexItemDic[1];
                }
                else if (item == 4)
                {
                    cenControlForm.cbItem.SelectedIndex=(int)cenControlForm.procTypeBase.IndexItemDic[2];
                }

                if (item == 1)
                {
                    // Offsets 0 to 3 from channel_start show 1, and higher offsets show 2. With
                    // channel_start 100, compile index 103 shows 1 and 104 shows 2.
                    if (compileIndex - procTypeIndexStruct.channel_start <= 3)
                    {
                        cenControlForm.ValueControlList[0].Text = "1";
                    }
                    else
                    {
                        cenControlForm.ValueControlList[0].Text = "2";
                    }
                }
                else if (item == 2)
                {
                    // A numeric control with range 0 to 100 takes the raw value. Any other control
                    // gets the value divided by 100, so 250 becomes 2.5.
                    CenControlNumericUpDown tempNum = cenControlForm.ValueControlList[0] as CenControlNumericUpDown;
                    if (tempNum != null && tempNum.Maximum == 100 && tempNum.Minimum == 0)
                    {
                        cenControlForm.ValueControlList[0].Text = strData[2];
                    }
                    else
                    {
                        cenControlForm.ValueControlList[0].Text = (Convert.ToInt32(strData[2]) / 100.0).ToString();
                    }
                }
                else if (item == 4)
                {
                    cenControlForm.ValueControlList[0].Text = strData[2];
                }
            }
            else
            {
                // Numeric path: data field i goes to ValueControlList[i] for as many controls as
                // ControlByteScaleBaeDic holds. Extra fields are ignored.
                for (int i = 0; i < rcvByteCount; i++)
                {
                    if (i < cenControlForm.ControlByteScaleBaeDic.Count)
                    {
                        // Controls with decimal places receive the raw value divided by 100.
                        if (cenControlForm.ControlByteScaleBaeDic[cenControlForm.ValueControlList[i]].DecimalPlaces > 0)
                        {
                            if ((byte)procTypeIndexStruct.procTypeID == 5 && item == 4)
                            {
                                // Type 5 item 4 adds 2000 before scaling: raw -500 shows 15 and
                                // raw 0 shows 20.
                                cenControlForm.ValueControlList[i].Text = ((Convert.ToInt32(strData[2 + i]) + 2000) / 100.0).ToString();
                            }
                            else if ((byte)procTypeIndexStruct.procTypeID == 20)
                            {
                                // For types 20 and 28, three data fields mean the value starts one
                                // field later, so field 3 + i is read instead of 2 + i.
                                // GenerateSpecialIpcMsg applies the same rule.
                                if (rcvByteCount == 3)
                                {
                                    cenControlForm.ValueControlList[i].Text = (Convert.ToInt32(strData[3 + i]) / 100.0).ToString();
                                }
                                else
                                {
                                    cenControlForm.ValueControlList[i].Text = (Convert.ToInt32(strData[2 + i]) / 100.0).ToString();
                                }
                            }
                            else if ((byte)procTypeIndexStruct.procTypeID == 28)
                            {
                                if (rcvByteCount == 3)
                                {
                                    cenControlForm.ValueControlList[i].Text = (Convert.ToInt32(strData[3 + i]) / 100.0).ToString();
                                }
                                else
                                {
                                    cenControlForm.ValueControlList[i].Text = (Convert.ToInt32(strData[2 + i]) / 100.0).ToString();
                                }
                            }
                            else
                            {
                                cenControlForm.ValueControlList[i].Text = (Convert.ToInt32(strData[2 + i]) / 100.0).ToString();
                            }
                        }
                        else
                        {
                            // Integer controls: IsAdjust adds 1 to the raw value, so 0 shows 1.
                            if (cenControlForm.ControlByteScaleBaeDic[cenControlForm.ValueControlList[i]].IsAdjust)
                            {
                                cenControlForm.ValueControlList[i].Text = (Convert.ToInt32(strData[2 + i]) + 1).ToString();
                            }
                            else
                            {
                                cenControlForm.ValueControlList[i].Text = strData[2 + i];
                            }
                            // Type 12 item 7 and type 13 item 6 are shown negated, replacing the
                            // text set just above.
                            if ((procTypeIndexStruct.procTypeID == 12 && item == 7) || (procTypeIndexStruct.procTypeID == 13 && item == 6))
                            {
                                cenControlForm.ValueControlList[i].Text = "-" + strData[2 + i];
                            }
                        }
                    }
                }
            }

            // Begin and end channel: Dante channels are mapped by processor type, the 636 to 659
            // block by SetBeginOrEndChannel, and other compile indexes become 1-based offsets from
            // channel_start. For example, 103 with channel_start 100 gives 4.
            if (procTypeIndexStruct.procTypeID >= 0)
            {
                if (IsDanteChannel(compileIndex))
                {
                    HandleSlaveDSPData(compileIndex, procTypeIndexStruct);
                }
                else
                {
                    if (compileIndex >= 636 && compileIndex <= 659)
                    {
                        SetBeginOrEndChannel(compileIndex);
                    }
                    else
                    {
                        cenControlForm.nudBeginChannel.Value = compileIndex - procTypeIndexStruct.channel_start + 1;
                        cenControlForm.nudEndChannel.Value = compileIndex - procTypeIndexStruct.channel_start + 1;
                    }
                }
            }
            else
            {
                // Negative types with two or more data fields take the channel from field 2 plus
                // 1; otherwise they use the offset from channel_start.
                if (strData.Length > 3)
                {
                    cenControlForm.nudBeginChannel.Value = Convert.ToInt32(strData[2]) + 1;
                    cenControlForm.nudEndChannel.Value = Convert.ToInt32(strData[2]) + 1;
                }
                else
                {
                    cenControlForm.nudBeginChannel.Value = compileIndex - procTypeIndexStruct.channel_start + 1;
                    cenControlForm.nudEndChannel.Value = compileIndex - procTypeIndexStruct.channel_start + 1;
                }
            }
        }

        /// <summary>
        /// Each group of three indexes from 636 maps to channels 14, 15 and 16, so (compileIndex -
        /// 636) mod 3 picks the channel. For example, 641 gives 16 and 655 gives 15. Values outside
        /// the block leave the controls unchanged.
        /// </summary>
        private void SetBeginOrEndChannel(int compileIndex)
        {
            switch (compileIndex)
            {
                case 636:
                case 639:
                case 642:
                case 645:
                case 648:
                case 651:
                case 654:
                case 657:
                    cenControlForm.nudBeginChannel.Value = 14;
                    cenControlForm.nudEndChannel.Value = 14;
                    break;
                case 637:
                case 640:
                case 643:
                case 646:
                case 649:
                case 652:
                case 655:
                case 658:
                    cenControlForm.nudBeginChannel.Value = 15;
                    cenControlForm.nudEndChannel.Value = 15;
                    break;
                case 638:
                case 641:
                case 644:
                case 647:
                case 650:
                case 653:
                case 656:
                case 659:
                    cenControlForm.nudBeginChannel.Value = 16;
                    cenControlForm.nudEndChannel.Value = 16;
                    break;
            }
        }

        /// <summary>
        /// Shown index for Dante channels: the listed types add 1 to the record's processor index,
        /// parametric EQ adds 2, and other types show it as is.
        /// </summary>
        private void ProcessorNumber(ProcTypeIndexStruct procTypeIndexStruct)
        {
            switch ((ProcessorInfo.ProcID)procTypeIndexStruct.procTypeID)
            {
                case ProcessorInfo.ProcID.emGraphicEQ:
                case ProcessorInfo.ProcID.emCompressor:
                case ProcessorInfo.ProcID.emDelay:
                case ProcessorInfo.ProcID.emCrossor:
                case ProcessorInfo.ProcID.emInverted:
                case ProcessorInfo.ProcID.emInputCtrl:
                case ProcessorInfo.ProcID.emOutputCtrl:
                case ProcessorInfo.ProcID.emAGC:
                case ProcessorInfo.ProcID.emGain:
                case ProcessorInfo.ProcID.emExpand:
                case ProcessorInfo.ProcID.emLimiter:
                    cenControlForm.nudProcIndex.Value = procTypeIndexStruct.procIndex + 1;
                    break;
                case ProcessorInfo.ProcID.emSingalGen:
                    cenControlForm.nudProcIndex.Value = procTypeIndexStruct.procIndex + 1;
                    break;
                case ProcessorInfo.ProcID.emParamEQ:
                    cenControlForm.nudProcIndex.Value = procTypeIndexStruct.procIndex + 2;
                    break;
                default:
                    cenControlForm.nudProcIndex.Value = procTypeIndexStruct.procIndex;
                    break;
            }
        }

        /// <summary>
        /// Input-side types count from the input channel total and output-side types from the
        /// output total. Parametric EQ is split by processor index 0 or 1, and types not listed
        /// leave the channel controls unchanged.
        /// </summary>
        private void HandleSlaveDSPData(int compileIndex, ProcTypeIndexStruct procTypeIndexStruct)
        {
            switch ((ProcessorInfo.ProcID)procTypeIndexStruct.procTypeID)
            {
                case ProcessorInfo.ProcID.emCompressor:
                case ProcessorInfo.ProcID.emSingalGen:
                case ProcessorInfo.ProcID.emInputCtrl:
                case ProcessorInfo.ProcID.emAGC:
                case ProcessorInfo.ProcID.emExpand:
                    HandleInput(compileIndex, procTypeIndexStruct);
                    break;
                case ProcessorInfo.ProcID.emGraphicEQ:
                case ProcessorInfo.ProcID.emDelay:
                case ProcessorInfo.ProcID.emCrossor:
                case ProcessorInfo.ProcID.emInverted:
                case ProcessorInfo.ProcID.emOutputCtrl:
                case ProcessorInfo.ProcID.emGain:
                case ProcessorInfo.ProcID.emLimiter:
                    HandleOutput(compileIndex, procTypeIndexStruct);
                    break;
                case ProcessorInfo.ProcID.emParamEQ:
                    if (procTypeIndexStruct.procIndex == 0)
                    {
                        HandleInput(compileIndex, procTypeIndexStruct);
                    }
                    else if (procTypeIndexStruct.procIndex == 1)
                    {
                        HandleOutput(compileIndex, procTypeIndexStruct);
                    }
                    break;
            }
        }

        /// <summary>
        /// Counts back from the last channel, so channel_end maps to MaxInDigitalChannelCount. With
        /// 16 channels and channel_end 310, compile index 308 gives channel 14.
        /// </summary>
        private void HandleInput(int compileIndex, ProcTypeIndexStruct procTypeIndexStruct)
        {
            int systemInDigitalCount = BasicConfig.MaxInDigitalChannelCount;
            cenControlForm.nudBeginChannel.Value = systemInDigitalCount - (procTypeIndexStruct.channel_end - compileIndex);
            cenControlForm.nudEndChannel.Value = systemInDigitalCount - (procTypeIndexStruct.channel_end - compileIndex);
        }

        /// <summary>
        /// Same mapping against MaxOutDigitalChannelCount, for output-side processors.
        /// </summary>
        private void HandleOutput(int compileIndex, ProcTypeIndexStruct procTypeIndexStruct)
        {
            int systemOutDigitalCount = BasicConfig.MaxOutDigitalChannelCount;
            cenControlForm.nudBeginChannel.Value = systemOutDigitalCount - (procTypeIndexStruct.channel_end - compileIndex);
            cenControlForm.nudEndChannel.Value = systemOutDigitalCount - (procTypeIndexStruct.channel_end - compileIndex);
        }

        /// <summary>
        /// Dequeues up to num messages from queueMsg and appends one hex frame per known compile
        /// index. Each frame holds the guid code, type, processor index, field type, four value
        /// bytes, two channel bytes and a checksum. It consumes the queue it is given, and unknown
        /// compile indexes are dropped without output. The result is empty when _IsIngore is set or
        /// nothing is converted.
        /// </summary>
        public string GenerateSpecialIpcMsg(string guidCode, Queue<COPYDATASTRUCT> queueMsg, int num, bool IsSend, bool _IsIngore)
        {
            StringBuilder strBuilder = new StringBuilder();
            if (_IsIngore)
            {
                return strBuilder.ToString();
            }
            // -1 converts every queued message; 0 converts none.
            if (num == -1)
            {
                num = queueMsg.Count;
            }
            for (int j = 0; j < num; j++)
            {
                if (queueMsg.Count == 0)
                {
                    break;
                }
                string[] strData = queueMsg.Dequeue().lpData.Split(';');
                int compileIndex = Convert.ToInt32(strData[0]);
                // Number of data fields, used as the count of value positions to fill.
                int rcvByteNum = strData.Length - 2;
                if (procIndexTypeDic.ContainsKey(compileIndex) && procTypeIndexDic.ContainsKey(procIndexTypeDic[compileIndex]))
                {
                    ProcTypeIndexStruct procTypeIndexStruct = procTypeIndexDic[procIndexTypeDic[compileIndex]];
                    StringBuilder tempBuilder = new StringBuilder();
                    tempBuilder.Append(guidCode);
                    byte procType = (byte)procTypeIndexStruct.procTypeID;
                    ProcTypeBase procTypeBase = ProcessorInfo.ComboxTypeID[ProcessorInfo.typeProcID[(ProcessorInfo.ProcID)procType]];
                    sbyte procIndex = 0;
                    // Dante channels shift the processor index by type: mixer and AFC add 2, and
                    // auto mixer and speech add 1.
                    if (IsDanteChannel(compileIndex))
                    {
                        switch ((ProcessorInfo.ProcID)procType)
                        {
                            case ProcessorInfo.ProcID.emMixer:
                            case ProcessorInfo.ProcID.emAFC:
                                procIndex = (sbyte)(procTypeIndexStruct.procIndex + 2);
                                break;
                            case ProcessorInfo.ProcID.emAutoMixer:
                            case ProcessorInfo.ProcID.emSpeech:
                                procIndex = (sbyte)(procTypeIndexStruct.procIndex + 1);
                                break;
                            default:
                                procIndex = (sbyte)procTypeIndexStruct.procIndex;
                                break;
                        }
                    }
                    else
                    {
                        procIndex = (sbyte)procTypeIndexStruct.procIndex;
                    }
                    // The item becomes the field type and selects the span layout from
                    // procTypeBase.ByteDic. A field type missing from ByteDic produces no frame
                    // for that message.
                    byte fieldType = Convert.ToByte(strData[1]);
                    // The frame always carries four value bytes. Positions without data stay 0,
                    // and spanned fields have to fit within the four.
                    byte[] fieldValue = new byte[4];
                    if (procTypeBase.ByteDic.ContainsKey(fieldType))
                    {
                        string hexValue;
                        for (int i = 0; i < rcvByteNum; i++)
                        {
                            // ColumnSpan 2 writes a 16-bit value as two bytes: the first two hex
                            // digits of ShortToHex go to position i, the next two to i + 1, and
                            // the loop skips i + 1.
                            if (procTypeBase.ByteDic[fieldType][i].ColumnSpan == 2)
                            {
                                short intValue = Convert.ToInt16(strData[2 + i]);
                                // With three data fields the value is read one field later, as
                                // ProcessIPCMessage does for types 20 and 28.
                                if (rcvByteNum == 3)
                                {
                                    intValue = Convert.ToInt16(strData[3 + i]);
                                }
                                hexValue = DataConvert.ShortToHex(intValue);
                                fieldValue[i] = DataConvert.HexToByte(hexValue.Substring(0, 2));
                                fieldValue[++i] = DataConvert.HexToByte(hexValue.Substring(2, 2));
                            }
                            else if (procTypeBase.ByteDic[fieldType][i].ColumnSpan == 3)
                            {
                                // ColumnSpan 3 fills three positions from hex digits 2-3, 4-5 and
                                // 6 onward of ShortToHex3, skipping its first two digits.
                                hexValue = DataConvert.ShortToHex3(Convert.ToInt32(strData[2 + i]));
                                fieldValue[i] = DataConvert.HexToByte(hexValue.Substring(2, 2));
                                fieldValue[++i] = DataConvert.HexToByte(hexValue.Substring(4, 2));
                                fieldValue[++i] = DataConvert.HexToByte(hexValue.Substring(6));
                            }
                            else
                            {
                                fieldValue[i] = Convert.ToByte(strData[2 + i]);
                            }
                        }
                        byte v2;
                        byte v3;
                        // With IsSend, the zero-based channels come from the form's begin and end
                        // controls; otherwise both bytes come from the message's compile index.
                        if (IsSend)
                        {
                             v3 = (byte)(cenControlForm.nudEndChannel.Value - 1);
                             v2 = (byte)(cenControlForm.nudBeginChannel.Value - 1);
                        }
                        else
                        {
                            if (IsDanteChannel(compileIndex) && procType == 5)
                            {
                                int systemInDigitalCount = BasicConfig.MaxInDigitalChannelCount;
                                 // Dante type 5 counts back from the input channel total,
                                 // zero-based. With 16 channels and channel_end 310, compile index
                                 // 308 gives 13.
                                 v2 = v3 = (byte)(systemInDigitalCount - (procTypeIndexStruct.channel_end - Convert.ToInt16(strData[0])) - 1);

                            }
                            else
                            {
                                // Otherwise both bytes are the zero-based offset from
                                // channel_start. For example, 103 with channel_start 100 gives 3.
                                v2 = v3 = (byte)(Convert.ToInt16(strData[0]) - procTypeIndexStruct.channel_start);
                            }
                        }
                        // The checksum is the sum of type, index, field type, both channel bytes
                        // and the four value bytes, wrapped to a byte. Type 5, index 0, field type
                        // 3, channels 0 and 0 and values 18,0,0,0 give 26.
                        byte checkSum = (byte)(procType + procIndex + fieldType + v2 + v3);
                        tempBuilder.Append(DataConvert.ByteToHex(procType));
                        tempBuilder.Append(DataConvert.SByteToHex(procIndex));
                        tempBuilder.Append(DataConvert.ByteToHex(fieldType));
                        for (int i = 0; i < 4; i++)
                        {
                            checkSum += fieldValue[i];
                            tempBuilder.Append(DataConvert.ByteToHex(fieldValue[i]));
                        }
                        tempBuilder.Append(DataConvert.ByteToHex(v2));
                        tempBuilder.Append(DataConvert.ByteToHex(v3));
                        tempBuilder.Append(DataConvert.ByteToHex(checkSum));
                        // Frames are concatenated with no separator.
                        strBuilder.Append(tempBuilder);
                    }
                }
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Builds commands from a template key without a received message. After emptying the
        /// shared queue it branches on the template's compile index. 52 and 360 build messages
        /// offset from the begin channel, 131, 133 and 135 build two frames directly, and 216
        /// builds four fixed messages. A key with no template sends nothing.
        /// </summary>
        public void SendGenerateSpecialIpcMsg(string guidCode, SpecialIPCMsgStruct specMsgStruct)
        {
            // Clearing first drops any held batch, so a pending timer tick finds an empty queue
            // and does nothing.
            rcvIPCMsgQueue.Clear();
            string strCmd = null;
            if (specialGenerateCopyDataDic.ContainsKey(specMsgStruct))
            {
                SpecialGenerateCopyDataStruct copyDataStruct = specialGenerateCopyDataDic[specMsgStruct];
                if (copyDataStruct.complieIndex == 52 || copyDataStruct.complieIndex == 360)
                {
                    for (int i = 0; i < copyDataStruct.OffsetAarray.Length; i++)
                    {
                        COPYDATASTRUCT copyData = new COPYDATASTRUCT();
                        copyData.dwData = (IntPtr)100;
                        StringBuilder strBuilder = new StringBuilder();
                        strBuilder.Append(copyDataStruct.complieIndex).Append(";");
                        strBuilder.Append(copyDataStruct.item).Append(";");
                        // Offsets are added to the zero-based begin channel and the result is cast
                        // to byte. For example, begin channel 5 and offset 18 give 22.
                        strBuilder.Append((byte)(cenControlForm.nudBeginChannel.Value - 1 + copyDataStruct.OffsetAarray[i].offset1)).Append(";");
                        strBuilder.Append((byte)(cenControlForm.nudBeginChannel.Value - 1 + copyDataStruct.OffsetAarray[i].offset2));
                        copyData.lpData = strBuilder.ToString();
                        copyData.cbData = copyData.lpData.Length;
                        rcvIPCMsgQueue.Enqueue(copyData);
                    }
                    // Two messages are converted with IsSend, so the channel bytes come from the
                    // form's begin and end controls.
                    strCmd = GenerateSpecialIpcMsg(guidCode, rcvIPCMsgQueue, 2, true, false);
                    cenControlForm.RcvCmdData(strCmd, false);
                    Console.WriteLine("信号发生器产生中控命令参数");
                }
                else if (copyDataStruct.complieIndex == 131 || copyDataStruct.complieIndex == 135
                    || copyDataStruct.complieIndex == 133)
                {
                    // Two frames, each preceded by a newline, with the same ten-byte layout as
                    // GenerateSpecialIpcMsg. The first targets the key's own type and index with
                    // field type 1 and V_255 from the form; the second targets the processor at
                    // the template's compile index with field type 3.
                    StringBuilder strBuilder = new StringBuilder();
                    byte procType = (byte)specMsgStruct.procTypeID;
                    sbyte procIndex = (sbyte)specMsgStruct.procIndex;
                    byte fieldType = 1;
                    byte fieldValue = cenControlForm.V0V1V2V3List[0].V_255;
                    byte v2 = 0;
                    byte v3 = 0;
                    byte v4 = 0;
                    byte v5 = 0;
                    byte v6 = v5;
                    // Checksum over the nine bytes before it, wrapped to a byte.
                    byte checkSum = (byte)(procType + procIndex + fieldType + fieldValue + v2 + v3 + v4 + v5 + v6);
                    strBuilder.Append(Environment.NewLine);
                    strBuilder.Append(guidCode);
                    strBuilder.Append(DataConvert.ByteToHex(procType));
                    strBuilder.Append(DataConvert.SByteToHex(procIndex));
                    strBuilder.Append(DataConvert.ByteToHex(fieldType));
                    strBuilder.Append(DataConvert.ByteToHex(fieldValue));
                    strBuilder.Append(DataConvert.ByteToHex(v2));
                    strBuilder.Append(DataConvert.ByteToHex(v3));
                    strBuilder.Append(DataConvert.ByteToHex(v4));
                    strBuilder.Append(DataConvert.ByteToHex(v5));
                    strBuilder.Append(DataConvert.ByteToHex(v6));
                    strBuilder.Append(DataConvert.ByteToHex(checkSum));
                    strCmd = strBuilder.ToString();

                    strBuilder.Length = 0;
                    // Direct lookup: the template's compile index must be present in both
                    // dictionaries.
                    ProcTypeIndexStruct procTypeIndexStruct = procTypeIndexDic[procIndexTypeDic[copyDataStruct.complieIndex]];
                    procType = (byte)procTypeIndexStruct.procTypeID;
                    procIndex = (sbyte)procTypeIndexStruct.procIndex;
                    fieldType = 3;
                    // Keys of type 15, 26 and 27 pick 16, 18 and 17. Any other type keeps V_255
                    // from the first frame.
                    if (specMsgStruct.procTypeID == 15)
                    {
                        fieldValue = 16;
                    }
                    else if (specMsgStruct.procTypeID == 26)
                    {
                        fieldValue = 18;
                    }
                    else if (specMsgStruct.procTypeID == 27)
                    {
                        fieldValue = 17;
                    }
                    // The zero-based begin channel and V_255 fill the second and third value
                    // positions, and both channel bytes are 0.
                    v2 = (byte)(Convert.ToInt32(cenControlForm.nudBeginChannel.Value) - 1);
                    v3 = cenControlForm.V0V1V2V3List[0].V_255;
                     v4 = 0;
                     v5 = 0;
                     v6 = v5;
                    checkSum = (byte)(procType + procIndex + fieldType + fieldValue + v2 + v3 + v4 + v5 + v6);
                    strBuilder.Append(Environment.NewLine);
                    strBuilder.Append(guidCode);
                    strBuilder.Append(DataConvert.ByteToHex(procType));
                    strBuilder.Append(DataConvert.SByteToHex(procIndex));
                    strBuilder.Append(DataConvert.ByteToHex(fieldType));
                    strBuilder.Append(DataConvert.ByteToHex(fieldValue));
                    strBuilder.Append(DataConvert.ByteToHex(v2));
                    strBuilder.Append(DataConvert.ByteToHex(v3));
                    strBuilder.Append(DataConvert.ByteToHex(v4));
                    strBuilder.Append(DataConvert.ByteToHex(v5));
                    strBuilder.Append(DataConvert.ByteToHex(v6));
                    strBuilder.Append(DataConvert.ByteToHex(checkSum));
                    // strCmd now holds both frames.
                    strCmd += strBuilder.ToString();
                    cenControlForm.RcvCmdData(strCmd, true);
                }
                else if (copyDataStruct.complieIndex == 216)
                {
                    // Messages use each row's subComplieIndex and raw offsets, with no begin
                    // channel added.
                    for (int i = 0; i < copyDataStruct.OffsetAarray.Length; i++)
                    {
                        COPYDATASTRUCT copyData = new COPYDATASTRUCT();
                        copyData.dwData = (IntPtr)100;
                        StringBuilder strBuilder = new StringBuilder();
                        strBuilder.Append(copyDataStruct.OffsetAarray[i].subComplieIndex).Append(";");
                        strBuilder.Append(copyDataStruct.item).Append(";");
                        strBuilder.Append((byte)(copyDataStruct.OffsetAarray[i].offset1)).Append(";");
                        strBuilder.Append((byte)(copyDataStruct.OffsetAarray[i].offset2));
                        copyData.lpData = strBuilder.ToString();
                        copyData.cbData = copyData.lpData.Length;
                        rcvIPCMsgQueue.Enqueue(copyData);
                    }
                    // Four messages are converted with IsSend, so the channel bytes again come
                    // from the form.
                    strCmd = GenerateSpecialIpcMsg(guidCode, rcvIPCMsgQueue, 4, true, false);
                    cenControlForm.RcvCmdData(strCmd, true);
                    rcvIPCMsgQueue.Clear();
                }
            }
            // Cleared again so that no built message is left for a later flush.
            rcvIPCMsgQueue.Clear();
        }

        /// <summary>
        /// Creates the timer on first use with a 50 ms interval and re-enables it afterwards.
        /// SynchronizingObject set to the form makes Elapsed run on the form's thread.
        /// </summary>
        public void StartTimer()
        {
            if (specialMsgTimer == null)
            {
                specialMsgTimer = new System.Timers.Timer();
                this.specialMsgTimer.Interval = 50;
                this.specialMsgTimer.Elapsed += new ElapsedEventHandler(PeriodicTaskHandler);
                this.specialMsgTimer.Enabled = true;
                this.specialMsgTimer.SynchronizingObject = this.cenControlForm;
            }
            else
            {
                if (!specialMsgTimer.Enabled)
                {
                    specialMsgTimer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Only disables the timer; the same instance is re-enabled by StartTimer.
        /// </summary>
        public void StopTimer()
        {
            if (this.specialMsgTimer != null)
            {
                if (specialMsgTimer.Enabled)
                {
                    specialMsgTimer.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Fires repeatedly while the timer is enabled. A non-empty queue is flushed, and
        /// RemoveIPCMessageQueue stops the timer, so a held batch is flushed by one tick.
        /// </summary>
        public void PeriodicTaskHandler(object sender, ElapsedEventArgs e)
        {
            // A tick that arrives after StopTimer finds Enabled false and does nothing.
            if (this.specialMsgTimer.Enabled)
            {
                lock (lockObj)
                {
                    if (rcvIPCMsgQueue.Count > 0)
                    {
                        count++;
                        // Runs under lockObj already held here; the reentrant lock lets
                        // RemoveIPCMessageQueue take it again.
                        RemoveIPCMessageQueue();
                        Console.WriteLine("定时器处理RemoveIPCMessageQueue(),count={0}\n", count);
                    }
                }
            }
        }
    }
}
