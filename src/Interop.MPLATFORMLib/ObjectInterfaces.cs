namespace MPLATFORMLib
{
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 using System.Runtime.InteropServices.ComTypes;

    /// <summary>Interface IMFFrameGPU </summary>
    [Guid("4F377264-473F-4AD5-A5C2-428FE0C8E03E")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFFrameGPU : IMFFrame
    {
        /// <summary>Method MFGetProcessID</summary>
        /// <param name="_pdwProcessID">unsigned int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFGetProcessID(out uint _pdwProcessID);

        /// <summary>Method MFAVPropsGet</summary>
        /// <param name="_pProps">M_AV_PROPS</param>
        /// <param name="_plAudioSamples">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAVPropsGet(out M_AV_PROPS _pProps, out int _plAudioSamples);

        /// <summary>Method MFAVPropsSet</summary>
        /// <param name="_pProps">M_AV_PROPS</param>
        /// <param name="_bsChannelsRemap">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAVPropsSet([In()] ref M_AV_PROPS _pProps, [In()][MarshalAs(UnmanagedType.BStr)] string _bsChannelsRemap);

        /// <summary>Method MFTimeGet</summary>
        /// <param name="_pTime">M_TIME</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFTimeGet(out M_TIME _pTime);

        /// <summary>Method MFTimeSet</summary>
        /// <param name="_pTime">M_TIME</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFTimeSet([In()] ref M_TIME _pTime);

        /// <summary>Method MFFlagCheck</summary>
        /// <param name="_eFlagCheck">eMFrameFlags</param>
        /// <param name="_pnRes">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFlagCheck([In()] eMFrameFlags _eFlagCheck, out int _pnRes);

        /// <summary>Method MFAllGet</summary>
        /// <param name="_pFrameInfo">MF_FRAME_INFO</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAllGet(out MF_FRAME_INFO _pFrameInfo);

        /// <summary>Method MFAudioGetBytes</summary>
        /// <param name="_pcbSize">Integer</param>
        /// <param name="_ppbAudio">unsigned int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioGetBytes(out int _pcbSize, out long _ppbAudio);

        /// <summary>Method MFAudioChannelGetBytes</summary>
        /// <param name="_nChannel">Integer</param>
        /// <param name="_bCreateNewChannels">Integer</param>
        /// <param name="_pcbSize">Integer</param>
        /// <param name="_ppbAudio">unsigned int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioChannelGetBytes([In()] int _nChannel, [In()] int _bCreateNewChannels, out int _pcbSize, out long _ppbAudio);

        /// <summary>Method MFAudioChannelsUpdate</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioChannelsUpdate();

        /// <summary>Method MFAudioAlloc</summary>
        /// <param name="_pAudProps">M_AUD_PROPS</param>
        /// <param name="_lSamples">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioAlloc([In()] ref M_AUD_PROPS _pAudProps, [In()] int _lSamples);

        /// <summary>Method MFAudioSet</summary>
        /// <param name="_pAudProps">M_AUD_PROPS</param>
        /// <param name="_cbSize">Integer</param>
        /// <param name="_pbAudio">unsigned int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioSet([In()] ref M_AUD_PROPS _pAudProps, [In()] int _cbSize, [In()] long _pbAudio);

        /// <summary>Method MFAudioMixDirect</summary>
        /// <param name="_plAudioOffsetSrc">Integer</param>
        /// <param name="_pFrameMixFrom">IMFFrame</param>
        /// <param name="_plAudioOffsetMix">Integer</param>
        /// <param name="_lSamplesMixMax">Integer</param>
        /// <param name="_dblGainStartDb">Double</param>
        /// <param name="_dblGainEndDb">Double</param>
        /// <param name="_bSymmetricGain">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioMixDirect([In()][Out()] ref int _plAudioOffsetSrc, [In()][MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameMixFrom, [In()][Out()] ref int _plAudioOffsetMix, [In()] int _lSamplesMixMax, [In()] double _dblGainStartDb, [In()] double _dblGainEndDb, [In()] int _bSymmetricGain);

        /// <summary>Method MFAudioMix</summary>
        /// <param name="_pFrameMixFrom">IMFFrame</param>
        /// <param name="_dblGainStartDb">Double</param>
        /// <param name="_dblGainEndDb">Double</param>
        /// <param name="_bSymmetricGain">Integer</param>
        /// <param name="_bsAudioBufferID">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioMix([In()][MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameMixFrom, [In()] double _dblGainStartDb, [In()] double _dblGainEndDb, [In()] int _bSymmetricGain, [In()][MarshalAs(UnmanagedType.BStr)] string _bsAudioBufferID);

        /// <summary>Method MFAudioCopyTo</summary>
        /// <param name="_bsChannelsList">String</param>
        /// <param name="_pFrameTo">IMFFrame</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioCopyTo([In()][MarshalAs(UnmanagedType.BStr)] string _bsChannelsList, [In()][MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameTo);

        /// <summary>Method MFAudioSaveToFile</summary>
        /// <param name="_bsFileName">String</param>
        /// <param name="_bAppend">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioSaveToFile([In()][MarshalAs(UnmanagedType.BStr)] string _bsFileName, [In()] int _bAppend);

        /// <summary>Method MFAudioLoadFromFile</summary>
        /// <param name="_bsFileName">String</param>
        /// <param name="_llSamplesOffset">long</param>
        /// <param name="_lSamplesLoad">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioLoadFromFile([In()][MarshalAs(UnmanagedType.BStr)] string _bsFileName, [In()] long _llSamplesOffset, [In()] int _lSamplesLoad);

        /// <summary>Method MFAudioGain</summary>
        /// <param name="_bsChannelsList">String</param>
        /// <param name="_dblGainStartDb">Double</param>
        /// <param name="_dblGainEndDb">Double</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioGain([In()][MarshalAs(UnmanagedType.BStr)] string _bsChannelsList, [In()] double _dblGainStartDb, [In()] double _dblGainEndDb);

        /// <summary>Method MFVideoGetBytes</summary>
        /// <param name="_pcbSize">Integer</param>
        /// <param name="_ppbVideo">unsigned int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoGetBytes(out int _pcbSize, out long _ppbVideo);

        /// <summary>Method MFVideoGetHbitmap</summary>
        /// <param name="_pllHBitmap">Large Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoGetHbitmap(out long _pllHBitmap);

        /// <summary>Method MFVideoSaveToFile</summary>
        /// <param name="_bsFileName">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoSaveToFile([In()][MarshalAs(UnmanagedType.BStr)] string _bsFileName);

        /// <summary>Method MFCut</summary>
        /// <param name="_nField">Integer</param>
        /// <param name="_pRect">tagRECT</param>
        /// <param name="_ppFrameRes">IMFFrame</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFCut([In()] int _nField, [In()] ref tagRECT _pRect, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameRes);

        /// <summary>Method MFClone</summary>
        /// <param name="_ppCloneFrame">IMFFrame</param>
        /// <param name="_eCloneType">eMFrameClone</param>
        /// <param name="_fccPixelFormat">eMFCC</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFClone([MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppCloneFrame, [In()] eMFrameClone _eCloneType, [In()] eMFCC _fccPixelFormat);

        /// <summary>Method MFOverlay</summary>
        /// <param name="_pFrameOverlay">Variant</param>
        /// <param name="_pFrameMask">Variant</param>
        /// <param name="_nPosX">Integer</param>
        /// <param name="_nPosY">Integer</param>
        /// <param name="_dblAlpha">Double</param>
        /// <param name="_bsPropsList">String</param>
        /// <param name="_bsAudioBufferID">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFOverlay([In()][MarshalAs(UnmanagedType.IUnknown)] object _pFrameOverlay, [In()][MarshalAs(UnmanagedType.IUnknown)] object _pFrameMask, [In()] int _nPosX, [In()] int _nPosY, [In()] double _dblAlpha, [In()][MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In()][MarshalAs(UnmanagedType.BStr)] string _bsAudioBufferID);

        /// <summary>Method MFConvert</summary>
        /// <param name="_pPropsDest">M_AV_PROPS</param>
        /// <param name="_ppFrameRes">IMFFrame</param>
        /// <param name="_pnFrameRest">Integer</param>
        /// <param name="_bsPropsList">String</param>
        /// <param name="_bsConverterID">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFConvert([In()] ref M_AV_PROPS _pPropsDest, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameRes, out int _pnFrameRest, [In()][MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In()][MarshalAs(UnmanagedType.BStr)] string _bsConverterID);

        /// <summary>Method MFResize</summary>
        /// <param name="_fccOutput">eMFCC</param>
        /// <param name="_nWidth">Integer</param>
        /// <param name="_nHeight">Integer</param>
        /// <param name="_nResizeField">Integer</param>
        /// <param name="_ppFrameRes">IMFFrame</param>
        /// <param name="_bsPropsList">String</param>
        /// <param name="_bsConverterID">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFResize([In()] eMFCC _fccOutput, [In()] int _nWidth, [In()] int _nHeight, [In()] int _nResizeField, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameRes, [In()][MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In()][MarshalAs(UnmanagedType.BStr)] string _bsConverterID);

        /// <summary>Method MFTransition</summary>
        /// <param name="_pFrameFrom">Variant</param>
        /// <param name="_ppFrameRes">IMFFrame</param>
        /// <param name="_dblPos">Double</param>
        /// <param name="_bsTransition">String</param>
        /// <param name="_bsPropsList">String</param>
        /// <param name="_bsConverterID">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFTransition([In()][MarshalAs(UnmanagedType.IUnknown)] object _pFrameFrom, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameRes, [In()] double _dblPos, [In()][MarshalAs(UnmanagedType.BStr)] string _bsTransition, [In()][MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In()][MarshalAs(UnmanagedType.BStr)] string _bsConverterID);

        /// <summary>Method MFDataGetByIndex</summary>
        /// <param name="_nIndex">Integer</param>
        /// <param name="_pbsDataID">String</param>
        /// <param name="_pcbANCData">Integer</param>
        /// <param name="_ppbANCData">unsigned int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFDataGetByIndex([In()] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsDataID, out int _pcbANCData, out long _ppbANCData);

        /// <summary>Method MFDataGet</summary>
        /// <param name="_bsDataID">String</param>
        /// <param name="_pcbANCData">Integer</param>
        /// <param name="_ppbANCData">unsigned int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFDataGet([In()][MarshalAs(UnmanagedType.BStr)] string _bsDataID, out int _pcbANCData, out long _ppbANCData);

        /// <summary>Method MFDataSet</summary>
        /// <param name="_bsDataID">String</param>
        /// <param name="_cbANCData">Integer</param>
        /// <param name="_pbANCData">unsigned int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFDataSet([In()][MarshalAs(UnmanagedType.BStr)] string _bsDataID, [In()] int _cbANCData, [In()] long _pbANCData);

        /// <summary>Method MFObjGetByIndex</summary>
        /// <param name="_nIndex">Integer</param>
        /// <param name="_pbsObjID">String</param>
        /// <param name="_ppObj">Variant</param>
        /// <param name="_bMakeLocal">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFObjGetByIndex([In()] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsObjID, [MarshalAs(UnmanagedType.IUnknown)] out object _ppObj, [In()] int _bMakeLocal);

        /// <summary>Method MFObjGet</summary>
        /// <param name="_bsObjID">String</param>
        /// <param name="_ppObj">Variant</param>
        /// <param name="_bMakeLocal">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFObjGet([In()][MarshalAs(UnmanagedType.BStr)] string _bsObjID, [MarshalAs(UnmanagedType.IUnknown)] out object _ppObj, [In()] int _bMakeLocal);

        /// <summary>Method MFObjSet</summary>
        /// <param name="_bsObjID">String</param>
        /// <param name="_pObj">Variant</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFObjSet([In()][MarshalAs(UnmanagedType.BStr)] string _bsObjID, [In()][MarshalAs(UnmanagedType.IUnknown)] object _pObj);

        /// <summary>Method MFStrGetByIndex</summary>
        /// <param name="_nIndex">Integer</param>
        /// <param name="_pbsStrID">String</param>
        /// <param name="_pbsString">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFStrGetByIndex([In()] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsStrID, [MarshalAs(UnmanagedType.BStr)] out string _pbsString);

        /// <summary>Method MFStrGet</summary>
        /// <param name="_bsStrID">String</param>
        /// <param name="_pbsString">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFStrGet([In()][MarshalAs(UnmanagedType.BStr)] string _bsStrID, [MarshalAs(UnmanagedType.BStr)] out string _pbsString);

        /// <summary>Method MFStrSet</summary>
        /// <param name="_bsStrID">String</param>
        /// <param name="_bsString">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFStrSet([In()][MarshalAs(UnmanagedType.BStr)] string _bsStrID, [In()][MarshalAs(UnmanagedType.BStr)] string _bsString);

        /// <summary>Method MFSave</summary>
        /// <param name="_pcbData">System.UInt32</param>
        /// <param name="_ppData">System.IntPtr</param>
        /// <param name="_eSaveType">eMFrameClone</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFSave(out uint _pcbData, [Out()] System.IntPtr _ppData, [In()] eMFrameClone _eSaveType);

        /// <summary>Method MFLoad</summary>
        /// <param name="_cbData">System.UInt32</param>
        /// <param name="_pbData">Byte</param>
        /// <param name="_eLoadType">eMFrameClone</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFLoad([In()] uint _cbData, [In()] ref byte _pbData, [In()] eMFrameClone _eLoadType);

        /// <summary>Method MFWaitAsync</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFWaitAsync();

        /// <summary>Method MFPrint</summary>
        /// <param name="_bsText">String</param>
        /// <param name="_dblTextSize">Double</param>
        /// <param name="_pRect">MF_RECT</param>
        /// <param name="_eMFTextFlags">eMFTextFlags</param>
        /// <param name="_bsExtraParam">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFPrint([In()][MarshalAs(UnmanagedType.BStr)] string _bsText, [In()] double _dblTextSize, [In()] ref MF_RECT _pRect, [In()] eMFTextFlags _eMFTextFlags, [In()][MarshalAs(UnmanagedType.BStr)] string _bsExtraParam);

        /// <summary>Method MFOverlayRect</summary>
        /// <param name="_pFrameOverlay">IMFFrame</param>
        /// <param name="_pFrameMask">IMFFrame</param>
        /// <param name="_pRect">MF_RECT</param>
        /// <param name="_eMFOverlayFlags">eMFOverlayFlags</param>
        /// <param name="_dblAlpha">Double</param>
        /// <param name="_bsPropsList">String</param>
        /// <param name="_bsAudioBufferID">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFOverlayRect([In()][MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameOverlay, [In()][MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameMask, [In()] ref MF_RECT _pRect, [In()] eMFOverlayFlags _eMFOverlayFlags, [In()] double _dblAlpha, [In()][MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In()][MarshalAs(UnmanagedType.BStr)] string _bsAudioBufferID);

        /// <summary>Method MFVideoGetBytesEx</summary>
        /// <param name="_pVideoPtr">MF_VID_PTR</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoGetBytesEx(out MF_VID_PTR _pVideoPtr);

        /// <summary>Method MFSaveToStream</summary>
        /// <param name="_ppStream">IStream Interface</param>
        /// <param name="_eSaveType">eMFrameClone</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFSaveToStream([MarshalAs(UnmanagedType.Interface)] out IStream _ppStream, [In()] eMFrameClone _eSaveType);

        /// <summary>Method MFAddToStream</summary>
        /// <param name="_pStream">IStream Interface</param>
        /// <param name="_eSaveType">eMFrameClone</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAddToStream([In()][MarshalAs(UnmanagedType.Interface)] IStream _pStream, [In()] eMFrameClone _eSaveType);

        /// <summary>Method MFLoadFromStream</summary>
        /// <param name="_pStream">IStream Interface</param>
        /// <param name="_eLoadType">eMFrameClone</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFLoadFromStream([In()][MarshalAs(UnmanagedType.Interface)] IStream _pStream, [In()] eMFrameClone _eLoadType);

        /// <summary>Method MFVideoLock</summary>
        /// <param name="eLockType">eMFLockType</param>
        /// <param name="ePixelFormat">eMFCC</param>
        /// <param name="pVidProps">M_VID_PROPS</param>
        /// <param name="pVideoPtr">MF_VID_PTR</param>
        /// <param name="bsHints">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoLock([In()] eMFLockType eLockType, [In()] eMFCC ePixelFormat, out M_VID_PROPS pVidProps, out MF_VID_PTR pVideoPtr, [In()][MarshalAs(UnmanagedType.BStr)] string bsHints);

        /// <summary>Method MFVideoUnlock</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoUnlock();

        /// <summary>Method MFVideoGetTexture</summary>
        /// <param name="nField">Integer</param>
        /// <param name="ppTexture">Variant</param>
        /// <param name="bsHints">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoGetTexture([In()] int nField, [Out()][MarshalAs(UnmanagedType.IUnknown)] out object ppTexture, [In()][MarshalAs(UnmanagedType.BStr)] string bsHints);

        /// <summary>Method MFVideoWaitExecution</summary>
        /// <param name="bsHints">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoWaitExecution([In()][MarshalAs(UnmanagedType.BStr)] string bsHints);
    }
    
    /// <summary>Interface IMFGPUSwitcher </summary>
    [Guid("171A6373-E5BF-40DE-A378-EBD3CFF7227B")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFGPUSwitcher
    {
        /// <summary>Method GPUGetCount</summary>
        /// <param name="_piCount">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GPUGetCount(out int _piCount);

        /// <summary>Method GPUGetAdapterDescByIndex</summary>
        /// <param name="_nIndex">Integer</param>
        /// <param name="_pDesc">M_ADAPTER_DESC</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GPUGetAdapterDescByIndex([In()] int _nIndex, out M_ADAPTER_DESC _pDesc);

        /// <summary>Method GPUSetAdapterByLuid</summary>
        /// <param name="_llLUID">LUID</param>
        /// <param name="_bsParam">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GPUSetAdapterByLuid([In()] long _llLUID, [In()][MarshalAs(UnmanagedType.BStr)] string _bsParam);

        /// <summary>Method GPUGetCurrentAdapterDesc</summary>
        /// <param name="_pDesc">M_ADAPTER_DESC</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GPUGetCurrentAdapterDesc(out M_ADAPTER_DESC _pDesc);
    }
    
    /// <summary>Interface IMFObject </summary>
    [Guid("04FCCF26-887B-4AEB-B30C-408E98E6B397")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFObject
    {
        /// <summary>Method MFStateGet</summary>
        /// <param name="_peState">eMState</param>
        /// <param name="_pbsExtraInfo">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFStateGet(out eMState _peState, [MarshalAs(UnmanagedType.BStr)] out string _pbsExtraInfo);

        /// <summary>Method MFCallbackSet</summary>
        /// <param name="_pCallback">IMCallback Interface</param>
        /// <param name="_llCallbackUserData">long</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFCallbackSet([In()][MarshalAs(UnmanagedType.Interface)] IMCallback _pCallback, [In()] long _llCallbackUserData);

        /// <summary>Method MFCallbackSetFunc</summary>
        /// <param name="_lpPFOnEvent">pointer</param>
        /// <param name="_lpPFOnFrame">pointer</param>
        /// <param name="_llCallbackUserData">long</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFCallbackSetFunc([In()] long _lpPFOnEvent, [In()] long _lpPFOnFrame, [In()] long _llCallbackUserData);

        /// <summary>Method MFInternalGet</summary>
        /// <param name="_bsType">String</param>
        /// <param name="_ppObject">Variant</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFInternalGet([In()][MarshalAs(UnmanagedType.BStr)] string _bsType, [MarshalAs(UnmanagedType.IUnknown)] out object _ppObject);

        /// <summary>Method MFClose</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFClose();
    }
    
    /// <summary>Interface IMFObjectASIO </summary>
    [Guid("66DE1C85-3D78-4F52-B1EF-3172D151DA20")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFObjectASIO
    {
        /// <summary>Method GetDriversCount</summary>
        /// <param name="_eDrvType">eASIODrvType</param>
        /// <param name="_piCount">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDriversCount([In()] eASIODrvType _eDrvType, out int _piCount);

        /// <summary>Method GetDriverName</summary>
        /// <param name="_eDrvType">eASIODrvType</param>
        /// <param name="_iNum">Integer</param>
        /// <param name="_pbsName">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDriverName([In()] eASIODrvType _eDrvType, [In()] int _iNum, [MarshalAs(UnmanagedType.BStr)] out string _pbsName);

        /// <summary>Method LoadDriverByName</summary>
        /// <param name="_eDrvType">eASIODrvType</param>
        /// <param name="_bsName">String</param>
        /// <param name="_bsPropsList">String</param>
        /// <param name="_pCaller">Variant</param>
        /// <param name="_piId">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDriverByName([In()] eASIODrvType _eDrvType, [In()][MarshalAs(UnmanagedType.BStr)] string _bsName, [In()][MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In()][MarshalAs(UnmanagedType.IUnknown)] object _pCaller, out int _piId);

        /// <summary>Method LoadDriverByIndex</summary>
        /// <param name="_eDrvType">eASIODrvType</param>
        /// <param name="_iIndex">Integer</param>
        /// <param name="_bsPropsList">String</param>
        /// <param name="_pCaller">Variant</param>
        /// <param name="_piId">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadDriverByIndex([In()] eASIODrvType _eDrvType, [In()] int _iIndex, [In()][MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In()][MarshalAs(UnmanagedType.IUnknown)] object _pCaller, out int _piId);

        /// <summary>Method CloseDriver</summary>
        /// <param name="_iId">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDriver([In()] int _iId);

        /// <summary>Method GetLoadedDriverName</summary>
        /// <param name="_pbsName">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLoadedDriverName([MarshalAs(UnmanagedType.BStr)] out string _pbsName);

        /// <summary>Method GetLoadedDriverIndex</summary>
        /// <param name="_eDrvType">eASIODrvType</param>
        /// <param name="_piIndex">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLoadedDriverIndex([In()] eASIODrvType _eDrvType, out int _piIndex);

        /// <summary>Method DriverIsLoaded</summary>
        /// <param name="_pbLoaded">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DriverIsLoaded(out int _pbLoaded);

        /// <summary>Method Start</summary>
        /// <param name="_iId">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start([In()] int _iId);

        /// <summary>Method Stop</summary>
        /// <param name="_iId">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop([In()] int _iId);

        /// <summary>Method IsStarted</summary>
        /// <param name="_iId">Integer</param>
        /// <param name="_pbStarted">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsStarted([In()] int _iId, out int _pbStarted);

        /// <summary>Method GetProps</summary>
        /// <param name="_pInputProps">M_AUD_PROPS</param>
        /// <param name="_pOutputProps">M_AUD_PROPS</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetProps(out M_AUD_PROPS _pInputProps, out M_AUD_PROPS _pOutputProps);

        /// <summary>Method GetLatencies</summary>
        /// <param name="_piInputLatency">Integer</param>
        /// <param name="_piOutputLatency">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLatencies(out int _piInputLatency, out int _piOutputLatency);

        /// <summary>Method GetBufferSizes</summary>
        /// <param name="_piMinSize">Integer</param>
        /// <param name="_piMaxSize">Integer</param>
        /// <param name="_piPreferredSize">Integer</param>
        /// <param name="_piGranularity">Integer</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBufferSizes(out int _piMinSize, out int _piMaxSize, out int _piPreferredSize, out int _piGranularity);

        /// <summary>Method GetChannelName</summary>
        /// <param name="_eDrvType">eASIODrvType</param>
        /// <param name="_iNum">Integer</param>
        /// <param name="_pbsName">String</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetChannelName([In()] eASIODrvType _eDrvType, [In()] int _iNum, [MarshalAs(UnmanagedType.BStr)] out string _pbsName);
    }
    
    /// <summary>Interface IMFPacket </summary>
    [Guid("04FBCF64-887B-4AEB-B30C-408E98E6B397")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFPacket
    {
        /// <summary>Method PacketInfoGet</summary>
        /// <param name="_pPacketInfo">M_PACKET_INFO</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PacketInfoGet(out MPLATFORMLib.M_PACKET_INFO _pPacketInfo);

        /// <summary>Method PacketInfoSet</summary>
        /// <param name="_pPacketInfo">M_PACKET_INFO</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PacketInfoSet([In()] ref MPLATFORMLib.M_PACKET_INFO _pPacketInfo);

        /// <summary>Method PacketStreamInfoGet</summary>
        /// <param name="_pStreamInfo">M_STREAM_INFO</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PacketStreamInfoGet(out MPLATFORMLib.M_STREAM_INFO _pStreamInfo);

        /// <summary>Method PacketTimeGet</summary>
        /// <param name="_pTime">M_TIME</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PacketTimeGet(out M_TIME _pTime);

        /// <summary>Method PacketAppendData</summary>
        /// <param name="cbData">Integer</param>
        /// <param name="lpData">int</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PacketAppendData([In()] int cbData, [In()] long lpData);
    }
    
}
