using System.Collections.Generic;

namespace Smart.Basic.Shingle
{
	/// <summary>
	/// 墙板分组
	/// </summary>
	public class PanelGroup
	{
		/// <summary>
		/// 墙板列表
		/// </summary>
		public List<WallPanel> PanelList;
	}
	
}
