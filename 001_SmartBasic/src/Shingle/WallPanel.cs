/*
 * Holds one wall panel's controls, its saved scene configurations and its eight target devices,
 * and keeps the live controls in step with the selected configuration. Switching CurrentConfig
 * first copies the live controls into the old configuration, then copies the new configuration's
 * hosts onto the controls and rewires their links by control ID. BuildStruct turns every
 * configuration into one Panel_Cfg_t structure, and the target-device methods search or prune
 * commands across all configurations. Most property changes raise events through EventHelper so
 * that listeners can refresh.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ZenriLor;
using Smart.Basic.Command;

namespace Smart.Basic.Shingle
{
	/// <summary>
	/// 墙板
	/// </summary>
	public class WallPanel
	{
		public const int DefaultSenceCount = 32;

		ZenriLor.Panel_RepInfo_t panelRepInfo;

		TargetDev[] targetDevs;

		/// <summary>
		/// 控件列表
		/// </summary>
		public List<ICommandSource> ControlList { get; set; } 

		/// <summary>
		/// 配置列表
		/// </summary>
		public List<PanelConfig> ConfigList { get; private set; }

		/// <summary>
		/// 配置列表改变事件
		/// </summary>
		public event EventHandler ConfigListChanged;

		public void OnConfigListChanged(EventArgs e)
		{
			EventHelper.RaiseNetEvent(ConfigListChanged, this, e);
		}

		public event EventHandler ControlCommandListChanged;

		public void OnControlCommandListChanged(EventArgs e)
		{
			EventHelper.RaiseNetEvent(ControlCommandListChanged, this, e);
		}

		public ZenriLor.Panel_RepInfo_t PanelRepInfo
		{
			get
			{
				return panelRepInfo;
			}
			set
			{
				panelRepInfo = value;
				var list = panelRepInfo.TargetCfg.BindList;
			}
		}

		/// <summary>
		/// Created on first read as eight devices with Index 0 to 7, and the same array is returned
		/// on every later read.
		/// </summary>
		public TargetDev[] TargetDevs
		{
			get
			{
				if (targetDevs == null)
				{
					targetDevs = new TargetDev[8];
					for (int i = 0; i < targetDevs.Length; i++)
					{
						targetDevs[i] = new TargetDev() { Index = i };
					}
				}
				return targetDevs;
			}
		}

		PanelConfig currentConfig;

		/// <summary>
		/// 当前配置改变事件
		/// </summary>
		public event EventHandler CurrentConfigChanged;

		public void OnCurrentConfigChanged(EventArgs e)
		{
			EventHelper.RaiseNetEvent(CurrentConfigChanged, this, e);
		}

		/// <summary>
		/// 当前配置
		/// </summary>
		public PanelConfig CurrentConfig
		{
			get
			{
				return currentConfig;
			}
			set
			{
				// The outgoing configuration is saved before the field changes, so edits made on
				// the live controls are kept before LoadConfig overwrites them.
				if (!object.ReferenceEquals(value, currentConfig))
				{
					if (currentConfig != null)
					{
						SaveCurrentConfig();
					}

					currentConfig = value;
					LoadConfig(value);
					EventHelper.RaiseNetEvent(CurrentConfigChanged, this, EventArgs.Empty);
				}
			}
		}

		ICommandSource currentControl;

		/// <summary>
		/// 当前控件改变事件
		/// </summary>
		public event EventHandler CurrentControlChanged;

		/// <summary>
		/// 当前控件
		/// </summary>
		public ICommandSource CurrentControl
		{
			get
			{
				return currentControl;
			}
			set
			{
				// Assigning the same instance again raises no event, and the same rule holds for
				// CurrentTargetDev.
				if (!object.ReferenceEquals(value, currentControl))
				{
					currentControl = value;
					EventHelper.RaiseNetEvent(CurrentControlChanged, this, EventArgs.Empty);
				}
			}
		}

		TargetDev currentTargetDev;

		/// <summary>
		/// 当前目标设备改变事件
		/// </summary>
		public event EventHandler CurrentTargetDevChanged;

		/// <summary>
		/// 当前目标设备
		/// </summary>
		public TargetDev CurrentTargetDev
		{
			get
			{
				return currentTargetDev;
			}
			set
			{
				if (!object.ReferenceEquals(value, currentTargetDev))
				{
					currentTargetDev = value;
					EventHelper.RaiseNetEvent(CurrentTargetDevChanged, this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// 目标设备列表改变事件
		/// </summary>
		public event EventHandler TargetDevListChanged;

		public void OnTargetDevListChanged(EventArgs e)
		{
			EventHelper.RaiseNetEvent(TargetDevListChanged, this, e);
		}

		bool isAllocate = false;

		/// <summary>
		/// 是否已分配事件
		/// </summary>
		public event EventHandler IsAllocateChanged;

		/// <summary>
		/// 是否已分配
		/// </summary>
		public bool IsAllocate
		{
			get
			{
				return isAllocate;
			}
			set
			{
				if (isAllocate != value)
				{
					isAllocate = value;
					EventHelper.RaiseNetEvent(IsAllocateChanged, this, EventArgs.Empty);
				}
			}
		}

		public WallPanel()
		{
			ControlList = new List<ICommandSource>();
			ConfigList = new List<PanelConfig>();
		}

		/// <summary>
		/// 保存当前配置
		/// </summary>
		public void SaveCurrentConfig()
		{
			if (CurrentConfig != null)
			{
				// The host list is rebuilt from scratch, so hosts that no longer have commands
				// drop out of the configuration.
				CurrentConfig.HostList.Clear();

				//拷贝备份
				foreach (var control in ControlList)
				{
					// Each host is cloned, so later edits on the live controls do not change the
					// saved copy.
					if (control.Host != null && control.Host.Commands.Count > 0)
					{
						CurrentConfig.HostList.Add((ICommandHost)control.Host.Clone());
					}
				}

				foreach (var control in ControlList)
				{
					// Links are matched by control ID and set on both the live host and its saved
					// clone, so the two point at the same linked host.
					var linkCtrl = ControlList.FirstOrDefault(ctrl => ctrl.Host.ControlID == control.Host.LinkControlID);
					var actionCtrl = CurrentConfig.HostList.FirstOrDefault(ctrl => ctrl.ControlID == control.Host.ControlID);
					if (linkCtrl != null)
					{
						control.Host.LinkHost = linkCtrl.Host;
						if (actionCtrl != null)
						{
							actionCtrl.LinkHost = linkCtrl.Host;
						}
					}
				}

				EventHelper.RaiseNetEvent(CurrentConfigChanged, this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// 加载配置
		/// </summary>
		/// <param name="config">配置</param>
		public void LoadConfig(PanelConfig config)
		{
			foreach (var control in ControlList)
			{
				// A control gets a clone of the saved host with its control ID, and a null config
				// or a missing match gives it a fresh host instead.
				var host = config == null ? null : config.HostList.FirstOrDefault(h => control.Host != null && h.ControlID == control.Host.ControlID);
				if (host != null)
				{
					control.Host = (ICommandHost)host.Clone();
				}
				else
				{
					control.InitNewHost();
				}
			}

			// This runs as a second pass because links can only point at the new hosts after every
			// control has been reassigned.
			foreach (var control in ControlList)
			{
				var linkCtrl = ControlList.FirstOrDefault((ctrl) => ctrl.Host.ControlID == control.Host.LinkControlID);
				if (linkCtrl != null)
				{
					control.Host.LinkHost = linkCtrl.Host;
				}
			}

			// The loaded state is written back into the current configuration of
			// PanelManager.CurrentPanel, and that save raises CurrentConfigChanged.
			PanelManager.CurrentPanel.SaveCurrentConfig();
		}

		public ZenriLor.Panel_Cfg_t BuildStruct()
		{
			var list = ConfigList.Select(config => config.BuildStruct()).ToArray();
			return new ZenriLor.Panel_Cfg_t(list);
		}

		/// <summary>
		/// 目标设备是否被命令使用
		/// </summary>
		public bool TargetDevIsUsedByCommand(TargetDev target)
		{
			// A target whose Index is -1 is always reported as unused.
			if (target.Index != -1)
			{
				foreach (var config in ConfigList)
				{
					foreach (var host in config.HostList)
					{
						foreach (var command in host.Commands)
						{
							// Bitmask test: for a command with Target 6 (binary 110) and a device
							// with Value 4 (binary 100), 6 & 4 gives 4, so the device counts as
							// used. Talk commands also match on their microphone's target device.
							if ((command.Target & target.Value) == target.Value)
							{
								return true;
							}
							else if (command is GetCommand<PanelTalkGetParam> && ((GetCommand<PanelTalkGetParam>)command).Param.MicObj.TargetDev.Value == target.Value)
							{
								return true;
							}
							else if (command is SetCommand<PanelTalkSetParam> && ((SetCommand<PanelTalkSetParam>)command).Param.MicObj.TargetDev.Value == target.Value)
							{
								return true;
							}
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// 删除使用了指定目标设备的命令并重新初始化目标设备
		/// </summary>
		public void RemoveCommandIfUsedTarget(TargetDev target)
		{
			if (target.Index != -1)
			{
				foreach (var config in ConfigList)
				{
					// Both loops run backwards so that removing an item does not shift the items
					// that are still to be visited.
					for (int i = config.HostList.Count - 1; i >= 0; i--)
					{
						var host = config.HostList[i];
						for (int j = host.Commands.Count - 1; j >= 0; j--)
						{
							var command = host.Commands[j];
							if ((command.Target & target.Value) == target.Value)
							{
								host.Commands.Remove(command);
							}
							else if (command is GetCommand<PanelTalkGetParam> && ((GetCommand<PanelTalkGetParam>)command).Param.MicObj.TargetDev.Value == target.Value)
							{
								host.Commands.Remove(command);
							}
							else if (command is SetCommand<PanelTalkSetParam> && ((SetCommand<PanelTalkSetParam>)command).Param.MicObj.TargetDev.Value == target.Value)
							{
								host.Commands.Remove(command);
							}
						}

						// Hosts left without commands are removed from the configuration.
						if (host.Commands.Count == 0)
						{
							config.HostList.Remove(host);
						}
					}
				}

				// The current configuration is reloaded so that the live controls lose the removed
				// commands before the device is reset and listeners are told.
				LoadConfig(CurrentConfig);
				this.OnCurrentConfigChanged(EventArgs.Empty);

				target.InitInvalidDevice();
				this.OnTargetDevListChanged(EventArgs.Empty);
			}
		}

		public static bool IsValid(WallPanel panel)
		{
			// A null panel, or a panel whose IP is IPAddress.None, is not valid.
			return panel != null ? !panel.PanelRepInfo.IP.Equals(IPAddress.None) : false;
		}

		public override string ToString()
		{
			// Shows the panel's configured name followed by its IP in brackets.
			return PanelRepInfo.SysCfg.Name.ToUTF8String() + "(" + PanelRepInfo.IP.ToString() + ")";
		}
	}
}
