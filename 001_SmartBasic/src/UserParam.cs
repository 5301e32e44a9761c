/*
 * Handles user-account requests for one device and turns the device's replies into events. The
 * request methods pass their arguments to Interface. Process raises SetUsered for a set reply. For
 * a get reply it first stores the returned array in Users, so GetUsered handlers can read it.
 */
using System;

using Smart.Basic;
using ZenriLor;
using static ZenriLor.SubDevice;
using static ZenriLor.Protocal;
namespace Smart.Basic
{
	/// <summary>
	/// 用户操作参数对象
	/// </summary>
	public class UserParam : BaseDeviceParam
	{
		#region Events

		public event EventHandler<NetEventArgs> GetUsered;
		public event EventHandler<NetEventArgs> SetUsered;
		#endregion


		/// <summary>
		/// This stays null until a get reply arrives; the "as" cast also sets it to null when the
		/// reply's objData is not a UserInfo_t[].
		/// </summary>
		public UserInfo_t[] Users;


		#region Methods


		/// <summary>
		/// 添加用户
		/// </summary>
		/// <param name="newUser">newUser</param>
		public void AddUser(UserInfo_t newUser)
		{
			// This method and EditUser take the IP from DevManager.CurrentDevice, while RemoveUser
			// and GetAllUser use this object's IP.
			Interface.AddUser(DevManager.CurrentDevice.IP, newUser);
		}


		/// <summary>
		/// 修改用户
		/// </summary>
		/// <param name="oldUser">oldUser</param>
		/// <param name="newUser">newUser</param>
		public void EditUser(UserInfo_t oldUser, UserInfo_t newUser)
		{
			Interface.ModifyUser(DevManager.CurrentDevice.IP, oldUser, newUser);
		}

    /// <summary>
    /// 删除用户
    /// </summary>
    /// <param name="oldUser">oldUser</param>
		public void RemoveUser(UserInfo_t oldUser)
		{
			// From oldUser only the name is sent; the type is fixed to USER_OPERATOR and the last
			// argument to "000".
			UserInfo_t user = new UserInfo_t(eUserType.USER_OPERATOR, oldUser.Name, "000");
			Interface.DelectUser(IP, user);
		}

		/// <summary>
		/// 获取全部用户
		/// </summary>
		public void GetAllUser()
		{
			Interface.GetAllUser(IP);
		}

		#endregion

		#region Internal Methods

		public override void Process(CorePackData packData)
		{
			NetEventArgs e = new NetEventArgs(packData);

			switch (packData.messageType)
			{
        case eInfoType.MSG_SET_USER_RES:
					EventHelper.RaiseNetEvent(SetUsered, this, e);
					break;
        case eInfoType.MSG_GET_USER_RES:
          Users = packData.objData as UserInfo_t[];
					EventHelper.RaiseNetEvent(GetUsered, this, e);
					break;
			}
		}

		#endregion
	}
}
