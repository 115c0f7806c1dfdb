// Stands in for the ASIO audio device behind MFObjectASIOClass, which can't be had here: one
// "Stand-in ASIO" driver of each type, 2 input and 2 output channels, 48 kHz, 16 bit. Drivers load,
// start and stop, but no sound moves.
namespace MPLATFORMLib.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class AsioDevice : IMFObjectASIO
    {
        static readonly string[] Drivers = { "Stand-in ASIO" };
        const int Channels = 2, BufferSize = 256;

        readonly Dictionary<int, eASIODrvType> loaded = new Dictionary<int, eASIODrvType>();
        readonly HashSet<int> started = new HashSet<int>();
        int lastId;

        public void GetDriversCount(eASIODrvType _eDrvType, out int _piCount) => _piCount = Drivers.Length;

        public void GetDriverName(eASIODrvType _eDrvType, int _iNum, out string _pbsName) => _pbsName = Drivers[_iNum];

        public void LoadDriverByName(eASIODrvType _eDrvType, string _bsName, string _bsPropsList, object _pCaller, out int _piId)
        {
            if (Array.IndexOf(Drivers, _bsName) < 0)
                throw new ArgumentException("no ASIO driver is named " + _bsName);
            _piId = ++lastId;
            loaded.Add(_piId, _eDrvType);
        }

        public void LoadDriverByIndex(eASIODrvType _eDrvType, int _iIndex, string _bsPropsList, object _pCaller, out int _piId) =>
            LoadDriverByName(_eDrvType, Drivers[_iIndex], _bsPropsList, _pCaller, out _piId);

        public void CloseDriver(int _iId)
        {
            started.Remove(_iId);
            loaded.Remove(_iId);
        }

        public void GetLoadedDriverName(out string _pbsName) => _pbsName = loaded.Count > 0 ? Drivers[0] : "";

        public void GetLoadedDriverIndex(eASIODrvType _eDrvType, out int _piIndex) => _piIndex = loaded.ContainsValue(_eDrvType) ? 0 : -1;

        public void DriverIsLoaded(out int _pbLoaded) => _pbLoaded = loaded.Count > 0 ? 1 : 0;

        public void Start(int _iId)
        {
            if (!loaded.ContainsKey(_iId))
                throw new ArgumentException("no ASIO driver is loaded as " + _iId);
            started.Add(_iId);
        }

        public void Stop(int _iId) => started.Remove(_iId);

        public void IsStarted(int _iId, out int _pbStarted) => _pbStarted = started.Contains(_iId) ? 1 : 0;

        public void GetProps(out M_AUD_PROPS _pInputProps, out M_AUD_PROPS _pOutputProps)
        {
            _pInputProps = new M_AUD_PROPS { nChannels = Channels, nSamplesPerSec = 48000, nBitsPerSample = 16 };
            _pOutputProps = _pInputProps;
        }

        public void GetLatencies(out int _piInputLatency, out int _piOutputLatency)
        {
            _piInputLatency = BufferSize;
            _piOutputLatency = BufferSize;
        }

        public void GetBufferSizes(out int _piMinSize, out int _piMaxSize, out int _piPreferredSize, out int _piGranularity)
        {
            _piMinSize = 64;
            _piMaxSize = 2048;
            _piPreferredSize = BufferSize;
            _piGranularity = 64;
        }

        public void GetChannelName(eASIODrvType _eDrvType, int _iNum, out string _pbsName)
        {
            if (_iNum < 0 || _iNum >= Channels)
                throw new ArgumentOutOfRangeException(nameof(_iNum), _iNum, "the device has " + Channels + " channels of each type");
            _pbsName = (_eDrvType == eASIODrvType.eADT_Input ? "Input " : "Output ") + (_iNum + 1);
        }
    }
}
