/*
 * Shared state for processor block types: item lookup tables, channel range, bypass settings and
 * per-item parameter lists; the base constructor only creates some of these tables empty.
 */
using System.Collections.Generic;
namespace CenControl.Common
{
    public class ProcTypeBase
    {
        protected Dictionary<byte, byte> indexItemDic;
        public UV V0;
        public UV V1;
        public UV V2;
        public UV V3;
        public virtual byte ProcTypeID { get; protected set; }
        public string ProcTypeIndexTip = "[-128,127]";
        public virtual sbyte ProcTypeIndexMax { get; protected set; }
        public virtual sbyte ProcTypeIndexMin { get; protected set; }
        public virtual Dictionary<byte, string> ItemDic { get; protected set; }
        public virtual Dictionary<byte, byte> RealItemDic { get; protected set; }
        public virtual byte StartChannel { get; protected set; }
        public virtual byte EndChannel { get; protected set; }
        public byte CheckSum { get; protected set; }
        public bool BEnableChannle { get; protected set; }
        public virtual DirectChannelStruct DirectChannel { get; protected set; }
        public virtual Dictionary<byte, List<byte>> DirectChannelItem { get; protected set; }
        public virtual Dictionary<byte, List<ByteScaleBase>> ByteDic { get; protected set; }
        public virtual Dictionary<byte, byte> ItemIndexDic { get; protected set; }
        /// <summary>
        /// Built lazily as the inverse of ItemIndexDic: {5→0, 6→1} yields {0→5, 1→6}. It is filled
        /// only while empty, so later changes to ItemIndexDic are not picked up, and two keys
        /// sharing a value make Add throw.
        /// </summary>
        public virtual Dictionary<byte, byte> IndexItemDic 
        {
            get
            {
                if (indexItemDic.Count == 0)
                {
                    foreach (byte key in ItemIndexDic.Keys)
                    {
                        indexItemDic.Add(ItemIndexDic[key], key);
                    }
                }
                return indexItemDic;
            }
            protected set
            {
                indexItemDic = value;
            }
        }
        /// <summary>
        /// These checks run before any derived constructor body, so a derived type can still
        /// replace the tables; DirectChannel starts with every bypass byte zero and
        /// DirectChannelItem starts as a new empty dictionary.
        /// </summary>
        public ProcTypeBase()
        {
            if (indexItemDic == null)
            {
                indexItemDic = new Dictionary<byte, byte>();
            }
            if (ItemIndexDic == null)
            {
                ItemIndexDic = new Dictionary<byte,byte>();
            }
            DirectChannel = new DirectChannelStruct { allDirectItem = 0x00, subDirectItem1 = 0x00, subDirectItem2 = 0x00 };
            this.DirectChannelItem = new Dictionary<byte, List<byte>>();

            if (RealItemDic == null)
            {
                RealItemDic = new Dictionary<byte, byte>();
            }
        }
        public virtual void ChangeLanguage()
        {
            // The base version only empties ItemDic and never creates it, so ItemDic must already
            // be set or this throws.
            ItemDic.Clear();
        }
    }
}
