/*
 * Holds one scene of a wall panel, made of a name and the hosts of its controls, and converts it
 * into a Panel_Scene_t structure through BuildStruct.
 */
using ZenriLor;
using Smart.Basic.Command;
using System.Collections.Generic;
using System.Linq;

namespace Smart.Basic.Shingle
{
	/// <summary>
	/// 墙板配置
	/// </summary>
	public class PanelConfig
	{
		string name;

		public PanelConfig()
		{
			HostList = new List<ICommandHost>();
		}

		/// <summary>
		/// 场景名称
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				// Names longer than 14 characters are cut, so a 20-character name keeps only its
				// first 14.
				if (value.Length > 14)
				{
					value = value.Substring(0, 14);
				}

				name = value;
			}
		}

		/// <summary>
		/// 是否删除(占位)
		/// </summary>
		public bool IsDeleted { get; set; }

		/// <summary>
		/// 控件列表
		/// </summary>
		public List<ICommandHost> HostList { get; set; }

		public Panel_Scene_t BuildStruct()
		{
			// Convert.ToByte throws OverflowException when HostList holds more than 255 hosts.
			Panel_Scene_t config = new Panel_Scene_t()
			{
				Name = Name.ToByteArray(14),
				IsDeleted = IsDeleted.ToByte(),
				ControlNum = System.Convert.ToByte(HostList.Count),
				Ctrl = HostList.Select(host => host.ToStruct()).ToArray()
			};

			return config;
		}

		public override string ToString()
		{
			return this.Name;
		}
	}
}
