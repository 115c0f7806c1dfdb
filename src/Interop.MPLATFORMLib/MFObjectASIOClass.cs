#pragma warning disable 1591

namespace MPLATFORMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// methods through IMFObjectASIO or MFObjectASIO. FCanCreate marks the class as one that can be
    /// instantiated directly.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("95D508BF-A5F0-4FA0-83D0-B20782874B75")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MFObjectASIOClass : IMFObjectASIO, MFObjectASIO
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDriversCount([In] eASIODrvType _eDrvType, out int _piCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDriverName([In] eASIODrvType _eDrvType, [In] int _iNum, [MarshalAs(UnmanagedType.BStr)] out string _pbsName);
        /// <summary>
        /// The properties list goes to the native side as a BSTR and the caller object as a raw
        /// IUnknown; the loaded driver's id comes back in _piId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadDriverByName([In] eASIODrvType _eDrvType, [In, MarshalAs(UnmanagedType.BStr)] string _bsName, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In, MarshalAs(UnmanagedType.IUnknown)] object _pCaller, out int _piId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadDriverByIndex([In] eASIODrvType _eDrvType, [In] int _iIndex, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In, MarshalAs(UnmanagedType.IUnknown)] object _pCaller, out int _piId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseDriver([In] int _iId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLoadedDriverName([MarshalAs(UnmanagedType.BStr)] out string _pbsName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLoadedDriverIndex([In] eASIODrvType _eDrvType, out int _piIndex);
        /// <summary>
        /// The loaded state comes back as an int, not a bool, because no boolean marshaling is
        /// declared, so it is tested against zero rather than read as true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DriverIsLoaded(out int _pbLoaded);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([In] int _iId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stop([In] int _iId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsStarted([In] int _iId, out int _pbStarted);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetProps(out M_AUD_PROPS _pInputProps, out M_AUD_PROPS _pOutputProps);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLatencies(out int _piInputLatency, out int _piOutputLatency);
        /// <summary>
        /// All four sizes are filled in one call, each as a separate out int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBufferSizes(out int _piMinSize, out int _piMaxSize, out int _piPreferredSize, out int _piGranularity);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetChannelName([In] eASIODrvType _eDrvType, [In] int _iNum, [MarshalAs(UnmanagedType.BStr)] out string _pbsName);
    }

 
}
#pragma warning restore 1591
