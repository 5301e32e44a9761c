/*
 * Keeps a backup copy of the current vertex's DSP parameter lists and refreshes it whenever a
 * topology is loaded or saved. The static constructor creates the backup dictionary and subscribes
 * to LoadTopoed and SaveTopoed, so both events lead into UpdateBackupParamDic. Two overflow
 * handlers each show an error dialog on a background task, guarded by the vertex's isDialogShow
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Smart.Common.Lib;
using Smart.WinUI;
using Smart.WinUI.View;
using Smart.Basic;
using Smart.Basic.DspParams;

namespace Smart.WinUI.Service
{
    /// <summary>
    /// 参数重置服务
    /// </summary>
    public class ParamResetService
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public static void Init()
        {
        }

        /// <summary>
        /// 备份的dsp处理器数据！！！！备份数据务必在数据最终加载完成的后执行
        /// 
        /// </summary>
        public static Dictionary<string, List<BaseParam>> DspParamBackupDic { get; private set; }


        static ParamResetService()
        {
            DspParamBackupDic = new Dictionary<string, List<BaseParam>>();
            // The handlers attach to whichever CurrentVertex instance exists when the class is
            // first used.
            VertexCollectionManager.CurrentVertex.LoadTopoed += CurrentVertex_LoadTopoed;
            VertexCollectionManager.CurrentVertex.SaveTopoed += CurrentVertex_SaveTopoed;
        }

        /// <summary>
        /// 保存topo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void CurrentVertex_SaveTopoed(object sender, EventArgs e)
        {
            UpdateBackupParamDic();
        }

       

       

        /// <summary>
        /// 装载topo事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void CurrentVertex_LoadTopoed(object sender, NetEventArgs e)
        {
            UpdateBackupParamDic();
        }


        /// <summary>
        /// 当前项目超过阀值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void CurrentVertex_ValueOverFlowed(object sender, EventArgs e)
        {
            // The flag is set before the task starts, so a second overflow while the dialog is
            // open shows nothing. It is cleared only when the dialog returns OK.
            if (!VertexCollectionManager.CurrentVertex.isDialogShow)
            {
                VertexCollectionManager.CurrentVertex.isDialogShow = true;
                Task.Factory.StartNew(() =>
                    {
                        if (System.Windows.Forms.DialogResult.OK == MsgBoxEx.Error(Properties.Resources.MainForm_Dsp1RatioHigh))
                        { VertexCollectionManager.CurrentVertex.isDialogShow = false; }
                    });
            }
        }

        /// <summary>
        /// DSP2阀值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void CurrentVertex_DSP2ValueOverFlowed(object sender, EventArgs e)
        {
            // Uses the same guard as the DSP1 handler and shares the one isDialogShow flag, so
            // while either message is open the other is suppressed.
            if (!VertexCollectionManager.CurrentVertex.isDialogShow)
            {
                VertexCollectionManager.CurrentVertex.isDialogShow = true;
                Task.Factory.StartNew(() =>
                    {
                        if (System.Windows.Forms.DialogResult.OK == MsgBoxEx.Error(Properties.Resources.MainForm_Dsp2RatioHigh))
                        { VertexCollectionManager.CurrentVertex.isDialogShow = false; }
                    });
            }
        }
        

        /// <summary>
        /// 更新备份数据！！确保处理器数据加载完成
        /// </summary>
        public static void UpdateBackupParamDic()
        {
            Console.WriteLine(@"将当前的处理器数据作为备份数据！");
            // The backup is rebuilt from scratch, so keys no longer in DspParamDic drop out of it.
            DspParamBackupDic.Clear();
            foreach (var item in VertexCollectionManager.CurrentVertex.DspParamDic)
            {
                // Each key gets a new list of the objects returned by Clone, so later changes to
                // the lists in DspParamDic do not change which items the backup holds.
                DspParamBackupDic.Add(item.Key, item.Value.Select(p => (BaseParam)p.Clone()).ToList());
            }
        }


    }
}
