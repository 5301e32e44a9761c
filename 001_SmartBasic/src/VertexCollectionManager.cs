/*
 * Holds the single VertexCollection created by Start, forwards packets to it, and builds the
 * topology file path from the configured TopoName. Until Start runs, CurrentVertex is null and
 * Process drops packets. Each later call to Start replaces the collection with a new one.
 */
using System ;
using System.IO ;
using ZenriLor;
using static ZenriLor.Protocal;

using Smart.Basic.Configuration;

namespace Smart.Basic
{
    /// <summary>
    /// 节点集合管理器
    /// </summary>
    public class VertexCollectionManager
    {
        /// <summary>
        /// 获得默认的TOPO文件位置
        /// </summary>
        public static string DefaultTopoPath
        {
            get
            {
                // The path is the application base directory plus "topo\" plus the name plus
                // ".dat"; for example, TopoName "Main" gives base\topo\Main.dat. It is built
                // before the name is checked.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                    "topo\\" + BasicConfig.ModuleConfig.ModuleInfo.TopoName + ".dat");
                // With a null or empty name, the line is written here and again below, and the
                // path is returned either way.
                if ((BasicConfig.ModuleConfig.ModuleInfo.TopoName == null) || BasicConfig.ModuleConfig.ModuleInfo.TopoName.Equals(""))
                {
                    System.Console.WriteLine("TOPO的名字是{0}", BasicConfig.ModuleConfig.ModuleInfo.TopoName);
                }
                System.Console.WriteLine("TOPO的名字是{0}", BasicConfig.ModuleConfig.ModuleInfo.TopoName);
                return path;
            }
        }

        /// <summary>
        /// 一个额外的AllMixer名称，其中的文件分为
        /// InControlsEx/OutControlsEx/ComplexControlsEx
        /// 用于合并Master/Slave等多路混音
        /// </summary>
        public const string ExAllMixerName = "AllMixerMasterEx";

        /// <summary>
        /// 一个额外的AllMixer名称，其中的文件分为
        /// InControlsEx/OutControlsEx/ComplexControlsEx
        /// 用于合并Master/Slave等多路混音
        /// </summary>
        public const string ExAllMixerSlaveName = "AllMixerSlaveEx";

        /// <summary>
        /// 启动节点集合管理器
        /// </summary>
        public static void Start()
        {
            // Replaces any earlier collection; Init is called on the new one right after it is
            // stored.
            vertexCollection = new VertexCollection();
            vertexCollection.Init();
        }

        private static VertexCollection vertexCollection;

        /// <summary>
        /// 当前设备的节点集合
        /// </summary>
        public static VertexCollection CurrentVertex
        {
            get
            {
                return vertexCollection;
            }
        }

        /// <summary>
        /// 处理文件管理器数据
        /// </summary>
        /// <param name="packData">解析后的数据包</param>
        internal static void Process(CorePackData packData)
        {
            // The collection is null before Start runs, so packets that arrive earlier are
            // dropped.
            if (CurrentVertex != null)
            {
                CurrentVertex.Process(packData);
            }
        }
    }
}
