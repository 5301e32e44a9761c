/*
 * Exposes the device-control library as one static facade. Each public method forwards its
 * arguments unchanged to UDP, Protocal or SubDevice and returns that call's result. The only
 * members that add logic are Start, Stop, SearchDevInfo and GetDevInfo. Start brings up the UDP
 * layer on the chosen local address and then the protocol layer with the caller's queue and lock
 * object; Stop tears them down in the same order, UDP first. Lookups and edits of the known-device
 * list go to SubDevice, while commands addressed to a device IP go through Protocal.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZenriLor
{
    /// <summary>
    /// Holds no state of its own, and every member is static, so all callers share the one UDP and
    /// protocol setup behind it.
    /// </summary>
    public class Interface
    {
        /// <summary>
        /// LocalIPList is passed by ref, so UDP.DectectNetInterface may fill it or replace the
        /// caller's instance; the bool is that call's result.
        /// </summary>
        public static bool GetLocalIPList(ref ArrayList LocalIPList)
        {
            return UDP.DectectNetInterface(ref LocalIPList);
        }

        /// <summary>
        /// The order is fixed: UDP.UdpInit opens on LocalIP first, and only then is Protocal handed
        /// InterFaceList and locker. It returns false at the first step that fails, and a false
        /// from ProtocalInit does not undo the UdpInit already done.
        /// </summary>
        public static bool Start( System.Net.IPAddress LocalIP, Queue<Protocal.CorePackData> InterFaceList ,object locker)
        {
            if( !UDP.UdpInit( LocalIP ) )
                return false;
            if( !Protocal.ProtocalInit( InterFaceList ,locker) )
                return false;
            return true;
        }

        /// <summary>
        /// If UdpEnd reports failure, ProtocalEnd is never attempted and false is returned, so true
        /// means both layers reported a successful shutdown.
        /// </summary>
        public static bool Stop()
        {
            if( !UDP.UdpEnd() )
                return false;
            if( !Protocal.ProtocalEnd() )
                return false;
            return true;
        }

        public static System.Net.IPAddress GetLocalBandIP()
        {
            return UDP.GetLocalBandIP();
        }

        /// <summary>
        /// Drops devices already marked offline from SubDevice's list before the search goes out to
        /// multEndPoint, so each search starts without those stale entries. The return value is
        /// Protocal.SearchDevInfo's alone, because the pruning step returns nothing.
        /// </summary>
        public static bool SearchDevInfo(System.Net.IPEndPoint multEndPoint)
        {
            DeleteAllOffLineDevFromList();
            return Protocal.SearchDevInfo( multEndPoint );
        }

        /// <summary>
        /// Name and password go to Protocal exactly as given; nothing here checks them or keeps a
        /// record of which devices are logged in.
        /// </summary>
        public static bool LoginOnDev( System.Net.IPAddress targetIP, string name , string pwd )
        {
            return Protocal.LoginOnDev( targetIP , name, pwd );
        }

        public static bool LoginOffDev(System.Net.IPAddress targetIP)
        {
            return Protocal.LoginOffDev( targetIP );
        }
        /// <summary>
        /// A topology matrix is named by its topo and preset numbers plus the local path FileDir.
        /// The upload also carries topoKey; neither direction checks its arguments here.
        /// </summary>
        public static bool DownloadTopoMat( System.Net.IPAddress targetIP , uint topo , uint preset,string FileDir)
        {
            return Protocal.DownloadTopoMat( targetIP, topo , preset, FileDir);
        }

        public static bool UploadTopoMat(System.Net.IPAddress targetIP, uint topo, uint preset, string FileDir, uint topoKey)
        {
            return Protocal.UploadTopoMat( targetIP, topo, preset, FileDir, topoKey);
        }

        /// <summary>
        /// SaveTopoMat and RecoverTopo take the same key-and-destination arguments, and
        /// RecoverAllTopo below needs only the target IP. All three go straight to Protocal.
        /// </summary>
        public static bool SaveTopoMat( System.Net.IPAddress targetIP, uint Topokey, uint desTopo, uint desPreset )
        {
            return Protocal.SaveTopoMat( targetIP, Topokey, desTopo, desPreset );
        }

        public static bool RecoverTopo(System.Net.IPAddress targetIP, uint Topokey, uint desTopo, uint desPreset)
        {
            return Protocal.RecoverTopo( targetIP, Topokey, desTopo, desPreset);
        }

        public static bool RecoverAllTopo(System.Net.IPAddress targetIP)
        {
            return Protocal.RecoverAllTopo( targetIP);
        }

        /// <summary>
        /// Calls the lower-case Protocal.loadTopo member with the topo and preset pair.
        /// </summary>
        public static bool LoadTopo( System.Net.IPAddress targetIP, uint topo, uint preset)
        {
            return Protocal.loadTopo( targetIP , topo , preset );
        }

        /// <summary>
        /// topoKey and cmdData reach Protocal.SetVertex unchanged, and no validation of the command
        /// data is done at this layer.
        /// </summary>
        public static bool SetVertex( System.Net.IPAddress targetIP, uint topoKey , ParmControl.cmd_data cmdData)
        {
            return Protocal.SetVertex( targetIP ,topoKey, cmdData );
        }

        public static bool UpgradeDev(System.Net.IPAddress targetIP, string FileDir)
        {
            return Protocal.UpgradeDev(targetIP, FileDir);
        }

        /// <summary>
        /// Unlike most members, this returns a Topo_S.topomatStruct_t rather than a bool: whatever
        /// Protocal.OpenLocalTopomatStruct produces for topoKey and FileDir.
        /// </summary>
        public static Topo_S.topomatStruct_t OpenLocalTopomatStruct( uint topoKey, string FileDir )
        {
            return Protocal.OpenLocalTopomatStruct(topoKey, FileDir);

        }
        /// <summary>
        /// SaveTopoToLocal and CloseLocalTopo below pass straight to Protocal, the first with the
        /// device IP and target path.
        /// </summary>
        public static bool SaveTopoToLocal(System.Net.IPAddress targetIP, string FileDir)
        {
            return Protocal.SaveTopoToLocal(targetIP, FileDir);

        }

        public static bool CloseLocalTopo()
        {
            return Protocal.CloseLocalTopo();
        }

        /// <summary>
        /// SubDevice assigns devInfo itself; when that lookup fails, devInfo is overwritten with
        /// null here, so a false result always comes with a null record.
        /// </summary>
        public static bool GetDevInfo(System.Net.IPAddress targetIP, out SubDevice.devinfo devInfo )
        {
            if( SubDevice.GetDevInfo( targetIP , out devInfo ) )
                return true;
            devInfo = null;
            return false;
        }

        /// <summary>
        /// Answered from SubDevice's device data rather than by a Protocal call.
        /// </summary>
        public static bool IsAFCBefore(System.Net.IPAddress targetIP)
        {
            return SubDevice.IsAFCBefore(targetIP);
        }

        /// <summary>
        /// From here on, most members come as Get and Set pairs. A getter passes the target IP (and
        /// here the topo number) and returns only a bool, so no device data comes back through its
        /// return value or parameters. A setter passes the new values along.
        /// </summary>
        public static bool GetPresetInfo(System.Net.IPAddress targetIP, uint topo)
        {
            return Protocal.GetPresetInfo( targetIP, topo);
        }

        /// <summary>
        /// defaultpreset and tag travel unchanged alongside the new name for that topo and preset.
        /// </summary>
        public static bool SetPresetName(System.Net.IPAddress targetIP, uint topo,uint preset,string PresetName ,byte defaultpreset, uint tag)
        {
            return Protocal.SetPresetName(targetIP, topo, preset, PresetName,  defaultpreset, tag);
        }

        public static bool GetSysMute( System.Net.IPAddress targetIP)
        {
            return Protocal.GetSysMute( targetIP);
        }

        /// <summary>
        /// isMute is a uint rather than a bool; which values are accepted is decided inside
        /// Protocal, not here.
        /// </summary>
        public static bool SetSysMute(System.Net.IPAddress targetIP, uint isMute)
        {
            return Protocal.SetSysMute(targetIP, isMute);
        }

        public static bool GetWirelessSi(System.Net.IPAddress targetIP)
        {
            return Protocal.GetWirelessSi( targetIP );
        }

        /// <summary>
        /// The wireless-mic settings object is handed to Protocal as given.
        /// </summary>
        public static bool SetWirelessSi(System.Net.IPAddress targetIP , SubDevice.WirelessMic_SetData_t mic)
        {
            return Protocal.SetWirelessSi( targetIP, mic );
        }

        public static bool GetSerialInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetSerialInfo(targetIP);
        }

        /// <summary>
        /// SerialInfo and TCPInfo values below are forwarded whole; no field is read or checked in
        /// this class.
        /// </summary>
        public static bool SetSerialInfo(System.Net.IPAddress targetIP, Protocal.SerialInfo serial)
        {
            return Protocal.SetSerialInfo(targetIP, serial);
        }

        public static bool GetTCPClientInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetTCPClientInfo( targetIP );
        }

        public static bool SetTCPClientInfo(System.Net.IPAddress targetIP, Protocal.TCPInfo tcpInfo)
        {
            return Protocal.SetTCPClientInfo( targetIP, tcpInfo );
        }

        public static bool GetSpecialDevInfo( System.Net.IPAddress targetIP )
        {
            return Protocal.GetSpecialDevInfo(targetIP);
        }

        /// <summary>
        /// The PTZ control info goes to Protocal unchanged for the target device.
        /// </summary>
        public static bool SendPtzCmd( System.Net.IPAddress targetIP, Protocal.PTZCtrlInfo ptzInfo )
        {
            return Protocal.SendPtzCmd( targetIP, ptzInfo );
        }

        /// <summary>
        /// SerialNum, Length and Command are forwarded separately. Nothing here derives Length from
        /// Command.Length or checks that the two agree.
        /// </summary>
        public static bool SendSerialPortCmd(System.Net.IPAddress targetIP, int SerialNum,int Length, byte[] Command)
        {
            return Protocal.SendSerialPortCmd(targetIP, SerialNum, Length, Command);
        }

        /// <summary>
        /// cmd is passed by ref, so Protocal.SetVoiceTraceInfo may change the caller's
        /// MeterCustomCmd; SetVoiceTraceCmdInfo below does the same with its VoiceTracCustomCmd.
        /// </summary>
        public static bool SetVoiceTraceInfo(System.Net.IPAddress targetIP, ref Protocal.MeterCustomCmd cmd)
        {
            return Protocal.SetVoiceTraceInfo(targetIP, ref cmd);
        }
        /// <summary>
        /// traceChnn picks the trace channel and ack is passed through as given.
        /// </summary>
        public static bool GetVoiceTraceInfo(System.Net.IPAddress targetIP, byte traceChnn, uint ack)
        {
            return Protocal.GetVoiceTraceInfo(targetIP, traceChnn, ack);
        }
        public static bool SetVoiceTraceCmdInfo(System.Net.IPAddress targetIP, ref Protocal.VoiceTracCustomCmd cmd)
        {
            return Protocal.SetVoiceTraceCmdInfo(targetIP, ref cmd);
        }
        public static bool GetVoiceTraceCmdInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetVoiceTraceCmdInfo(targetIP);
        }

        /// <summary>
        /// The sample-rate type is a plain int whose meaning and range are left to Protocal.
        /// </summary>
        public static bool SetSmpRateInfo(System.Net.IPAddress targetIP, int type)
        {
            return Protocal.SetSmpRateInfo(targetIP, type);
        }
        public static bool GetSmpRateInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetSmpRateInfo(targetIP);
        }
        public static bool GetLicenceInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetLicenceInfo(targetIP);
        }

        /// <summary>
        /// The licence object goes to Protocal unchanged; the LICENCEON pair below uses a plain int
        /// instead.
        /// </summary>
        public static bool SetLicenceInfo(System.Net.IPAddress targetIP, Protocal.LicenceInfo license)
        {
            return Protocal.SetLicenceInfo( targetIP, license );
        }

        public static bool GetTopoTypeInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetTopoTypeInfo(targetIP);
        }

        /// <summary>
        /// Topotype, like mode in SetModeInfo, is an int passed through without range checks.
        /// </summary>
        public static bool SetTopoTypeInfo(System.Net.IPAddress targetIP, int Topotype)
        {
            return Protocal.SetTopoTypeInfo(targetIP, Topotype);
        }

        public static bool GetLICENCEONInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetLICENCEONInfo(targetIP);
        }

        public static bool SetLICENCEONInfo(System.Net.IPAddress targetIP, int LICENCEON)
        {
            return Protocal.SetLICENCEONInfo(targetIP, LICENCEON);
        }

        public static bool GetModeInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetModeInfo(targetIP);
        }

        public static bool SetModeInfo(System.Net.IPAddress targetIP, int mode)
        {
            return Protocal.SetModeInfo(targetIP, mode);
        }

        public static bool GetADDAInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetADDAInfo(targetIP);
        }

        /// <summary>
        /// ADDA and country settings are forwarded as the caller's structs.
        /// </summary>
        public static bool SetADDAInfo(System.Net.IPAddress targetIP, Protocal.ADDACmdInfo adda)
        {
            return Protocal.SetADDAInfo(targetIP, adda);
        }
        public static bool GetCountryInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetCountryInfo(targetIP);
        }

        public static bool SetCountryInfo(System.Net.IPAddress targetIP, Protocal.CountryInfo telCountry)
        {
            return Protocal.SetCountryInfo(targetIP, telCountry);
        }

        /// <summary>
        /// GetDevGpioInfo sends a request through Protocal by IP. GetDevGpioInfoFromList, by
        /// contrast, reads from SubDevice's device list into the caller's gpioinfo_t.
        /// </summary>
        public static bool GetDevGpioInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetDevGpioInfo(targetIP);
        }

        /// <summary>
        /// gpioInfo is passed by ref, so SubDevice writes its result into the caller's variable.
        /// </summary>
        public static bool GetDevGpioInfoFromList(System.Net.IPAddress targetIP, ref SubDevice.gpioinfo_t gpioInfo)
        {
            return SubDevice.GetDevGpioInfoFromList(targetIP, ref gpioInfo );
        }
        /// <summary>
        /// The GPIO channel settings are forwarded unchanged, and the level request below takes
        /// only the device IP.
        /// </summary>
        public static bool SetDevGpioChnnInfo(System.Net.IPAddress targetIP, SubDevice.gpiochan_t gpioChnnInfo)
        {
            return Protocal.SetDevGpioChnnInfo( targetIP, gpioChnnInfo);
        }

        public static bool GetDevGpioLevel(System.Net.IPAddress targetIP)
        {
            return Protocal.GetDevGpioLevel(targetIP);
        }

        public static bool GetCobranet(System.Net.IPAddress targetIP)
        {
            return Protocal.GetCobranet(targetIP);
        }

        /// <summary>
        /// The Cobranet and CAS settings structs are forwarded unchanged; GetCascade has no
        /// matching setter in this class.
        /// </summary>
        public static bool SetCobranet(System.Net.IPAddress targetIP, SubDevice.CobranetInfo_t cobranet)
        {
            return Protocal.SetCobranet(targetIP, cobranet);
        }

        public static bool GetCascade(System.Net.IPAddress targetIP)
        {
            return Protocal.GetCascade(targetIP);
        }

        public static bool GetCASInfo( System.Net.IPAddress targetIP )
        {
            return Protocal.GetCASInfo( targetIP );
        }
        public static bool SetCASInfo(System.Net.IPAddress targetIP, SubDevice.CASInfo_t CAS)
        {
            return Protocal.SetCASInfo( targetIP, CAS );
        }

        /// <summary>
        /// User management goes through Protocal. DelectUser and ModifyUser identify the account by
        /// a whole UserInfo_t, and ModifyUser also passes its replacement.
        /// </summary>
        public static bool GetAllUser(System.Net.IPAddress targetIP)
        {
            return Protocal.GetAllUser(targetIP);
        }
        public static bool AddUser(System.Net.IPAddress targetIP, SubDevice.UserInfo_t user)
        {
            return Protocal.AddUser(targetIP, user);
        }
        public static bool DelectUser(System.Net.IPAddress targetIP, SubDevice.UserInfo_t user)
        {
            return Protocal.DelectUser(targetIP, user);
        }
        public static bool ModifyUser(System.Net.IPAddress targetIP, SubDevice.UserInfo_t user, SubDevice.UserInfo_t newuser)
        {
            return Protocal.ModifyUser(targetIP, user, newuser);
        }

        /// <summary>
        /// Renaming and re-addressing a device both go through Protocal, keyed by the device's
        /// current IP.
        /// </summary>
        public static bool ModifyDevName(System.Net.IPAddress targetIP, string NewName)
        {
            return Protocal.ModifyDevName( targetIP , NewName );
        }

        public static bool ModifyDevIP(System.Net.IPAddress targetIP, System.Net.IPAddress NewIP)
        {
            return Protocal.ModifyDevIP( targetIP, NewIP);
        }

        /// <summary>
        /// Answered from SubDevice's list of known devices, not by contacting the device.
        /// </summary>
        public static bool IsDevOnLine( System.Net.IPAddress targetIP )
        {
            return SubDevice.IsDevOnLine( targetIP );
        }

        /// <summary>
        /// topokey is handed to SubDevice along with the caller's list, which is passed by ref so
        /// the callee may fill or replace it.
        /// </summary>
        public static bool GetDevInfoList(ref ArrayList DevIPList,uint topokey)
        {
            return SubDevice.GetDevInfoList( ref DevIPList,topokey );
        }

        /// <summary>
        /// Fills the caller's list by ref from SubDevice's debug header data.
        /// </summary>
        public static bool DebugGetDevInfoHeaderList(ref ArrayList DevIPList)
        {
            return SubDevice.DebugGetDevInfoHeaderList( ref DevIPList );
        }

        public static bool DeleteDevFromList(System.Net.IPAddress targetIP)
        {
            return SubDevice.DeleteDevFromList( targetIP );
        }

        /// <summary>
        /// This is the step SearchDevInfo runs before every search. Unlike the two other removals,
        /// it returns nothing.
        /// </summary>
        public static void DeleteAllOffLineDevFromList()
        {
            SubDevice.DeleteAllOffLineDevFromList();
        }
        public static bool DeleteAllDevFromList()
        {
            return SubDevice.DeleteAllDevFromList();
        }

        /// <summary>
        /// devArray is an out parameter, so SubDevice always assigns it.
        /// </summary>
        public static void GetDeviceList( out ArrayList devArray )
        {
            SubDevice.GetDeviceList( out devArray );
        }
        /// <summary>
        /// The index comes back from SubDevice unchanged; what it holds for an unknown IP is
        /// decided there.
        /// </summary>
        public static int GetDeviceIndex( System.Net.IPAddress targetIP )
        {
            return SubDevice.GetDeviceIndex(targetIP);
        }

        /// <summary>
        /// Both DSP ratio values are ints read from SubDevice for the given device.
        /// </summary>
        public static int GetDeviceDspRatio1( System.Net.IPAddress targetIP )
        {
            return SubDevice.GetDeviceDspRatio1(targetIP);
        }
        public static int GetDeviceDspRatio2( System.Net.IPAddress targetIP )
        {
            return SubDevice.GetDeviceDspRatio2(targetIP);
        }

        /// <summary>
        /// The network-config pair follows the usual Get/Set shape, passing a NetCfgInfo on set.
        /// </summary>
        public static bool GetNetCfgInfo(System.Net.IPAddress targetIP)
        {
            return Protocal.GetNetCfgInfo(targetIP);
        }

        public static bool SetNetCfgInfo(System.Net.IPAddress targetIP, Protocal.NetCfgInfo config)
        {
            return Protocal.SetNetCfgInfo(targetIP, config);
        }
        /// <summary>
        /// The Dante calls pass channel structs as given. ProcessDanteDevice takes num and
        /// totalNum, and the device name arrives as raw bytes with no text encoding applied here.
        /// </summary>
        public static bool ProcessDanteLocal(System.Net.IPAddress targetIP)
        {
            return Protocal.ProcessDanteLocal(targetIP);
        }

        public static bool ProcessDanteDevice(System.Net.IPAddress targetIP, UInt16 num, UInt16 totalNum)
        {
            return Protocal.ProcessDanteDevice(targetIP, num, totalNum);
        }

        public static bool ProcessDantSetDeviceName(System.Net.IPAddress targetIP, byte[] DeviceName)
        {
            return Protocal.ProcessDantSetDeviceName(targetIP, DeviceName);
        }
        public static bool ProcessDantSetTXName(System.Net.IPAddress targetIP, SubDevice.dante_tx_channel_t TxChannel)
        {
            return Protocal.ProcessDantSetTXName(targetIP, TxChannel);
        }

        public static bool ProcessDantSetRXName(System.Net.IPAddress targetIP, SubDevice.dante_rx_channel_t RxChannel)
        {
            return Protocal.ProcessDantSetRXName(targetIP, RxChannel);
        }

        public static bool ProcessDantSetRXRouter(System.Net.IPAddress targetIP, SubDevice.dante_rx_channel_t RxChannel)
        {
            return Protocal.ProcessDantSetRXRouter(targetIP, RxChannel);
        }

        public static bool DownLoadRemoteDante(System.Net.IPAddress targetIP)
        {
            return Protocal.DownLoadRemoteDante(targetIP);
        }

        /// <summary>
        /// There are three ProcessMP3Set overloads: subtype alone, with an object index, or with a
        /// string index. A string argument binds to the string overload, because it is the more
        /// specific match.
        /// </summary>
        public static bool ProcessMP3Set(System.Net.IPAddress targetIP, Protocal.eCMDType subtype)
        {
            return Protocal.ProcessMP3Set(targetIP, subtype);
        }
        public static bool ProcessMP3Set( System.Net.IPAddress targetIP,Protocal.eCMDType subtype , object index)
        {
            return Protocal.ProcessMP3Set( targetIP, subtype, index );
        }

        public static bool ProcessMP3Set(System.Net.IPAddress targetIP, Protocal.eCMDType subtype, string index)
        {
            return Protocal.ProcessMP3Set(targetIP, subtype, index);
        }

        /// <summary>
        /// The telephone calls all name the line by TelIndex. Phone and DTMF number strings are
        /// passed exactly as given.
        /// </summary>
        public static bool ProcessTelStatus(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelStatus(targetIP, TelIndex);
        }
        public static bool ProcessTelMakeCall(System.Net.IPAddress targetIP, int TelIndex, string TelNumber)
        {
            return Protocal.ProcessTelMakeCall(targetIP, TelIndex,TelNumber);
        }
        public static bool ProcessTelAccept(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelAccept(targetIP, TelIndex);
        }
        public static bool ProcessTelReject(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelReject(targetIP, TelIndex);
        }
        public static bool ProcessTelHandup(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelHandup(targetIP, TelIndex);
        }
        public static bool ProcessTelDTMF(System.Net.IPAddress targetIP, int TelIndex, string Number)
        {
            return Protocal.ProcessTelDTMF(targetIP, TelIndex, Number);
        }
        public static bool ProcessTelPBList(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelPBList(targetIP, TelIndex);
        }
        /// <summary>
        /// PBInfo is passed by ref, and index picks the phonebook slot; ProcessTelLogWrite below
        /// works the same way for call-log entries.
        /// </summary>
        public static bool ProcessTelPBWrite(System.Net.IPAddress targetIP, int TelIndex, ref SubDevice.PBInfo_t PBInfo,int index)
        {
            return Protocal.ProcessTelPBWrite(targetIP, TelIndex, ref PBInfo, index);
        }
        public static bool ProcessTelPBClean(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelPBClean(targetIP,TelIndex);
        }
        /// <summary>
        /// isAutoAccept and isAutoHang are uints forwarded unchanged, not bools.
        /// </summary>
        public static bool PrcesssTelAutoAccept(System.Net.IPAddress targetIP, int TelIndex, uint isAutoAccept)
        {
            return Protocal.PrcesssTelAutoAccept(targetIP, TelIndex, isAutoAccept);
        }
        public static bool PrcesssTelAutoHang(System.Net.IPAddress targetIP, int TelIndex, uint isAutoHang)
        {
            return Protocal.PrcesssTelAutoHang(targetIP, TelIndex, isAutoHang);
        }

        public static bool ProcessTelPBDel(System.Net.IPAddress targetIP, int TelIndex, int index)
        {
            return Protocal.ProcessTelPBDel(targetIP, TelIndex, index);
        }
        public static bool ProcessTelLogList(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelLogList(targetIP, TelIndex);
        }
        public static bool ProcessTelLogWrite(System.Net.IPAddress targetIP, int TelIndex, ref SubDevice.LogInfo_t LogInfo, int index)
        {
            return Protocal.ProcessTelLogWrite(targetIP, TelIndex, ref LogInfo, index);
        }
        public static bool ProcessTelLogClean(System.Net.IPAddress targetIP, int TelIndex)
        {
            return Protocal.ProcessTelLogClean(targetIP, TelIndex);
        }
        public static bool ProcessTelLogDel(System.Net.IPAddress targetIP, int TelIndex, int index)
        {
            return Protocal.ProcessTelLogDel(targetIP, TelIndex, index);
        }

        /// <summary>
        /// PBList and LogList are out parameters that SubDevice assigns, given the device IP and
        /// NO.
        /// </summary>
        public static bool GetPBInfoToList(System.Net.IPAddress targetIP, out ArrayList PBList, UInt16 NO)
        {
            return SubDevice.GetPBInfoToList(targetIP, out PBList, NO);
        }
        public static bool GetTelLogInfoToList(System.Net.IPAddress targetIP, out ArrayList LogList, UInt16 NO)
        {
            return SubDevice.GetTelLogInfoToList(targetIP, out LogList, NO);
        }

      

    };
}
