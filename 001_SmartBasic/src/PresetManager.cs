/*
 * Relays the current device's preset and topology events through static events, so listeners
 * subscribe once and need not follow device changes. Start must run first, because it hooks
 * DevManager's login and logoff. On login the manager caches CurrentDevice.Preset and attaches its
 * eleven relay handlers. On logoff it detaches them and clears the cache. Each handler raises the
 * matching static event with the original sender and arguments. Incoming packets take a separate
 * path: Process looks up the current device's preset object on each call, not the cached one.
 */
using System;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Xml.XPath;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;

namespace Smart.Basic
{
	public class PresetManager
	{
		#region Fields

		/// <summary>
		/// Holds the instance the handlers are attached to, so logoff detaches from the same object
		/// even if CurrentDevice has changed since login.
		/// </summary>
		static PresetInfoParam presetInfo = null;

		#endregion

		#region Events

		public static event EventHandler<NetEventArgs> PresetGeted;
		public static event EventHandler<NetEventArgs> PresetNameSeted;
		public static event EventHandler<NetEventArgs> TopoSaved;
		public static event EventHandler<NetEventArgs> TopoLoaded;
		public static event EventHandler<NetEventArgs> TopoUpLoaded;
		public static event EventHandler<NetEventArgs> TopoUpLoading;
		public static event EventHandler<NetEventArgs> TopoDownLoaded;
		public static event EventHandler<NetEventArgs> TopoDownLoading;
		public static event EventHandler<NetEventArgs> TopoDownLoadTimeOut;
		public static event EventHandler<NetEventArgs> TopoRecovered;
		public static event EventHandler<NetEventArgs> TopoRecoveredAll;

		#endregion
		#region Methods

		/// <summary>
		/// Run this once; each further call attaches the login and logoff handlers again, so a
		/// login would attach every relay more than once and each event would be raised that many
		/// times.
		/// </summary>
		public static void Start()
		{
			DevManager.DeviceLogined += DevManager_DeviceLogin;
			DevManager.DeviceLogoff += DevManager_DeviceLogoff;
		}

		static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
		{
			if (presetInfo != null)
			{
				presetInfo.PresetGeted -= presetInfo_PresetGeted;
				presetInfo.PresetNameSeted -= presetInfo_PresetNameSeted;
				presetInfo.TopoSaved -= presetInfo_TopoSaved;
				presetInfo.TopoLoaded -= presetInfo_TopoLoaded;
				presetInfo.TopoUpLoaded -= presetInfo_TopoUpLoaded;
				presetInfo.TopoUpLoading -= presetInfo_TopoUpLoading;
				presetInfo.TopoDownLoaded -= presetInfo_TopoDownLoaded;
				presetInfo.TopoDownLoading -= presetInfo_TopoDownLoading;
				presetInfo.TopoRecovered -= presetInfo_TopoRecovered;
				presetInfo.TopoRecoveredAll -= presetInfo_TopoRecoveredAll;
				presetInfo.TopoDownLoadTimeOut -= presetInfo_TopoDownLoadTimeOut;
			}

			presetInfo = null;
		}

		/// <summary>
		/// If no device is current at login, presetInfo stays null and nothing is relayed until a
		/// later login.
		/// </summary>
		static void DevManager_DeviceLogin(object sender, NetEventArgs e)
		{
			presetInfo = currentPresetInfo;
			if (presetInfo != null)
			{
				presetInfo.PresetGeted += presetInfo_PresetGeted;
				presetInfo.PresetNameSeted += presetInfo_PresetNameSeted;
				presetInfo.TopoSaved += presetInfo_TopoSaved;
				presetInfo.TopoLoaded += presetInfo_TopoLoaded;
				presetInfo.TopoUpLoaded += presetInfo_TopoUpLoaded;
				presetInfo.TopoUpLoading += presetInfo_TopoUpLoading;
				presetInfo.TopoDownLoaded += presetInfo_TopoDownLoaded;
				presetInfo.TopoDownLoading += presetInfo_TopoDownLoading;
				presetInfo.TopoRecovered += presetInfo_TopoRecovered;
				presetInfo.TopoRecoveredAll += presetInfo_TopoRecoveredAll;
				presetInfo.TopoDownLoadTimeOut += presetInfo_TopoDownLoadTimeOut;
			}
		}

		static void presetInfo_TopoDownLoadTimeOut(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(TopoDownLoadTimeOut, sender, e);
		}

		static void presetInfo_TopoUpLoading(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(TopoUpLoading, sender, e);
		}

		static void presetInfo_TopoRecoveredAll(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(TopoRecoveredAll, sender, e);
		}

		static void presetInfo_TopoRecovered(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(TopoRecovered, sender, e);
		}

		static void presetInfo_TopoDownLoading(object sender, NetEventArgs e)
		{
			// The cast requires e.obj to be a tagNetMsg; any other object throws
			// InvalidCastException before TopoDownLoading is raised.
			var p = (tagNetMsg)e.obj;
			int percent = p.msg_num * 100 / p.msg_totalnum;

			EventHelper.RaiseNetEvent(TopoDownLoading, sender, e);
		}

		static void presetInfo_PresetGeted(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(PresetGeted, sender, e);
		}

		static void presetInfo_PresetNameSeted(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(PresetNameSeted, sender, e);
		}

		static void presetInfo_TopoSaved(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(TopoSaved, sender, e);
		}

		static void presetInfo_TopoLoaded(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(TopoLoaded, sender, e);
		}

		static void presetInfo_TopoUpLoaded(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(TopoUpLoaded, sender, e);
		}

		/// <summary>
		/// UserInfoManager subscribes to this static event and requests the user list again.
		/// </summary>
		static void presetInfo_TopoDownLoaded(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(TopoDownLoaded, sender, e);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Reads DevManager.CurrentDevice on every access, so it follows device changes at once,
		/// unlike the cached presetInfo.
		/// </summary>
		public static PresetInfoParam currentPresetInfo
		{
			get
			{
				if (DevManager.CurrentDevice != null)
				{
					return DevManager.CurrentDevice.Preset;
				}

				return null;
			}
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// The packet goes to whichever device is current now; with no current device it is
		/// dropped.
		/// </summary>
		internal static void Process(CorePackData packData)
		{
			if (null != currentPresetInfo)
			{
				currentPresetInfo.Process(packData);
			}
		}

		#endregion
	}
}
