/*
 * Tracks one control's configuration and a cursor into its action list, giving out actions in a
 * repeating cycle.
 */
using ZenriLor;

namespace Smart.Basic.Shingle
{
    public class ControlObj
    {
        /// <summary>
        /// 控件配置
        /// </summary>
        public Panel_Control_t CtrlCfg;
        /// <summary>
        /// 当前执行到的动作项序号
        /// </summary>
        public int ActIndex;

        public bool GetAction(out Panel_Act_t act)
        {
            act = new Panel_Act_t();
            if (ActIndex < CtrlCfg.Act.Length)
            {
                act = CtrlCfg.Act[ActIndex];
                ActIndex++;
                // Wraps the cursor to 0 after the last action, so three actions yield indices
                // 0,1,2,0; an empty list returns false.
                if (ActIndex >= CtrlCfg.Act.Length)
                {
                    ActIndex = ActIndex = 0;
                }
                return true;
            }
            return false;
        }
    }
}
