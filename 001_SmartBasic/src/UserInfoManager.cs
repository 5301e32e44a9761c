/*
 * Relays the current device's UserParam events through static events, using the same login and
 * logoff pattern as PresetManager. It also listens to PresetManager.TopoDownLoaded and requests
 * all users again after a download ends. CurrentUser reads and writes the user on the current
 * device, and the setter raises CurrentUserChanged.
 */
using System;
using Smart.Basic;
using ZenriLor;
using static ZenriLor.Protocal;
using static ZenriLor.SubDevice;
using System.Runtime.Remoting.Contexts;

namespace Smart.Basic
{
	public class UserInfoManager
	{
		#region Fields

		static UserParam user = null;

		#endregion

		#region Events

		public static event EventHandler<NetEventArgs> GetUsered;
		public static event EventHandler<NetEventArgs> SetUsered;
		public static event EventHandler<EventArgs> CurrentUserChanged;

		#endregion

		#region Methods

		public static void Start()
		{
			DevManager.DeviceLogined += DevManager_DeviceLogin;
			DevManager.DeviceLogoff += DevManager_DeviceLogoff;
			PresetManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
		}

		/// <summary>
		/// TopoDownLoaded is raised for any final download result, failed ones included, so the
		/// list is requested again in those cases too.
		/// </summary>
		static void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
		{
			// Skipped if a download completes before any login has set user.
			if (user != null)
			{
				user.GetAllUser();
			}
		}
		/// <summary>
		/// user keeps its reference after logoff, so a later TopoDownLoaded still reaches that
		/// object.
		/// </summary>
		static void DevManager_DeviceLogoff(object sender, NetEventArgs e)
		{
			if (user != null)
			{
				user.GetUsered -= user_GetUsered;
				user.SetUsered -= user_SetUsered;
			}
		}

		static void DevManager_DeviceLogin(object sender, NetEventArgs e)
		{
			if (UserParam != null)
			{
				user = UserParam;
				user.GetUsered += user_GetUsered;
				user.SetUsered += user_SetUsered;
			}
		}

		static void user_SetUsered(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(SetUsered, sender, e);
		}

		static void user_GetUsered(object sender, NetEventArgs e)
		{
			EventHelper.RaiseNetEvent(GetUsered, sender, e);
		}

		#endregion

		#region Properties

		public static UserParam UserParam
		{
			get
			{
				if (DevManager.CurrentDevice != null)
					return DevManager.CurrentDevice.Users;
				return null;
			}
		}

		/// <summary>
		/// Both accessors use DevManager.CurrentDevice without a null check, so they need a current
		/// device.
		/// </summary>
		public static tagUserInfo CurrentUser
		{
			get
			{
				return DevManager.CurrentDevice.CurrentUser;
			}
			set
			{
				DevManager.CurrentDevice.CurrentUser = value;

				if (CurrentUserChanged != null)
				{
					// The event is raised with a null sender.
					CurrentUserChanged(null, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region Internal Methods

		/// <summary>
		/// The packet goes to the current device's UserParam, looked up at call time.
		/// </summary>
		internal static void Process(CorePackData packData)
		{
			if (UserParam != null)
			{
				UserParam.Process(packData);
			}
		}

		#endregion
	}
}
