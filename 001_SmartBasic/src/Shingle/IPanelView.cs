using System;
using Smart.Basic.Command;

namespace Smart.Basic.Shingle
{
    /// <summary>
    /// 命令数据源选择接口
    /// </summary>
    public interface IPanelView
    {
        #region 参数命令修改
        /// <summary>
        /// The wall panel being edited. CurrentChanged is raised when the selected command source
        /// changes.
        /// </summary>
        WallPanel Panel { set; get; }
        /// <summary>
        /// 当前控件
        /// </summary>
        ICommandSource CurerntControl { set; get; }
        /// <summary>
        /// 当前的命令数据源改变时发生
        /// </summary>
        event EventHandler CurrentChanged;
        #endregion         
    }
}
