using System.Windows.Forms;

namespace Smart.Basic.Command
{
    /// <summary>
    /// 控件绘图
    /// </summary>
    public interface IControlPaint
    {
        /// <summary>
        /// OnPaint事件
        /// </summary>
        /// <param name="e"></param>
        void OnPaint( PaintEventArgs e );
    }
}
