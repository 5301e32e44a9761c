/*
 * Handles preset and topology requests for one device and turns the device's replies into events.
 * Each request method passes the device IP and its arguments to Interface. Process picks an event
 * from the packet's message type and, for upload and download replies, from the result code. A
 * Continue result marks a progress packet, and any other result marks the last one. Message types
 * not listed in Process raise no event.
 */
using System;
using System.IO;

using Smart.Basic;
using ZenriLor;
using static ZenriLor.SubDevice;
using static ZenriLor.Protocal;

namespace Smart.Basic
{
	public class PresetInfoParam : BaseDeviceParam
	{
		#region Fields

		/// <summary>
		/// Only PresetIndex reads or writes this value, and nothing else in this class uses it.
		/// </summary>
		int presetIndex = 0;

		#endregion

		#region Events

		public event EventHandler<NetEventArgs> PresetGeted;
		public event EventHandler<NetEventArgs> PresetNameSeted;
		public event EventHandler<NetEventArgs> TopoSaved;
		public event EventHandler<NetEventArgs> TopoLoaded;
		public event EventHandler<NetEventArgs> TopoUpLoaded;
		public event EventHandler<NetEventArgs> TopoUpLoading;
		public event EventHandler<NetEventArgs> TopoDownLoaded;
		public event EventHandler<NetEventArgs> TopoDownLoading;
		public event EventHandler<NetEventArgs> TopoRecovered;
		public event EventHandler<NetEventArgs> TopoRecoveredAll;
		public event EventHandler<NetEventArgs> TopoDownLoadTimeOut;
		#endregion

		#region Properties

		public int PresetIndex
		{
			get { return presetIndex; }
			set { presetIndex = value; }
		}

		#endregion

		#region Methods

		public void GetPresetList()
		{
			Interface.GetPresetInfo(IP, 0);
		}

		/// <summary>
		/// Under C#'s default unchecked conversion, a negative index cast to uint becomes a large
		/// value such as 4294967295 for -1; the other index-taking methods convert the same way.
		/// </summary>
		public void SetName(int index, string name, byte defaultpreset,uint tag)
		{
			Interface.SetPresetName(IP, 0, (uint)index, name, defaultpreset,tag);
		}

		/// <summary>
		/// The request passes 0 in both middle positions and puts the preset index last.
		/// </summary>
		public void SaveAsTopo(int index)
		{
			Interface.SaveTopoMat(IP, 0, 0, (uint)index);
		}

		public void UpLoad(int index, string path,uint topoKey)
		{
			Interface.UploadTopoMat(IP, 0, (uint)index, path,topoKey);
		}

		/// <summary>
		/// Unlike the other requests, the argument after IP comes from the caller's topo value
		/// instead of a fixed 0.
		/// </summary>
		public void Download(uint topo, int index, string Path)
		{
			Interface.DownloadTopoMat(IP, topo, (uint)index, Path);
		}

		/// <summary>
		/// This is the only request that returns a value, and the bool comes straight from
		/// Interface.LoadTopo.
		/// </summary>
		public bool LoadTopo(int index)
		{
			return Interface.LoadTopo(IP, 0, (uint)index);
		}

		/// <summary>
		/// Raises the event of each preset/topology reply. A finished topology download is applied
		/// to the parameters (LogicDevice.AnalysisTop) before TopoDownLoaded is raised; stray
		/// download packets (Interrupt) raise nothing.
		/// </summary>
		public override void Process(CorePackData packData)
		{
			// A single NetEventArgs wraps the packet for whichever event is raised, and the load
			// branch changes its Result before raising it.
			NetEventArgs e = new NetEventArgs(packData);
			switch (packData.messageType)
			{
				case eInfoType.MSG_GET_PRESET_RES:
					EventHelper.RaiseNetEvent(PresetGeted, this, e);
					break;
				case eInfoType.MSG_SET_PRESET_NAME_RES:
					EventHelper.RaiseNetEvent(PresetNameSeted, this, e);
					break;
				case eInfoType.MSG_PC_TOPO_SAVE_RES:
					EventHelper.RaiseNetEvent(TopoSaved, this, e);
					break;
				case eInfoType.MSG_PC_TOPO_LOAD_RES:
				case eInfoType.MSG_DSP_TOPO_RES:
					// A device that switched reports Success; the scene form reports anything but Complete as a failure.
					if (e.Result == strCode.Success)
						e.Result = strCode.Complete;
					EventHelper.RaiseNetEvent(TopoLoaded, this, e);
					break;
				case eInfoType.MSG_PC_TOPO_UP_RES:
					// A Continue reply raises TopoUpLoading, and any other result, failures
					// included, raises TopoUpLoaded.
					EventHelper.RaiseNetEvent(packData.result == strCode.Continue ? TopoUpLoading : TopoUpLoaded, this, e);
					break;
				case eInfoType.MSG_PC_TOPO_DOWN_RES:
					// This switch tests packData.result, while the load branch tests and rewrites
					// e.Result.
					switch (packData.result)
					{
						case strCode.Continue:
							EventHelper.RaiseNetEvent(TopoDownLoading, this, e);
							break;
						case strCode.TimeOut:
							EventHelper.RaiseNetEvent(TopoDownLoadTimeOut, this, e);
							break;
						case strCode.Interrupt:
							break;
						default:
							// A download is applied only when the result is Complete, the payload
							// is a topomatStruct_t and a current device exists; every other result
							// that reaches default still raises TopoDownLoaded, so handlers must
							// check Result.
							if (packData.result == strCode.Complete && packData.objData is Topo_S.topomatStruct_t && DevManager.CurrentDevice != null)
							{
								DevManager.CurrentDevice.AnalysisTop(((Topo_S.topomatStruct_t)packData.objData).TopoFileData);
							}
							EventHelper.RaiseNetEvent(TopoDownLoaded, this, e);
							break;
					}
					break;
				case eInfoType.MSG_PC_TOPO_Recover_RES:
					EventHelper.RaiseNetEvent(TopoRecovered, this, e);
					break;
				case eInfoType.MSG_PC_TOPO_RecoverAll_RES:
					EventHelper.RaiseNetEvent(TopoRecoveredAll, this, e);
					break;
			}
		}
		#endregion
	}
}
