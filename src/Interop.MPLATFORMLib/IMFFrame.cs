/*
 * Declares the COM interface of a media frame. InterfaceIsIUnknown makes the methods an
 * IUnknown-based vtable in declared order, so each call is found by position rather than name, and
 * inserting, removing or reordering a method sends calls to the wrong native function. Every
 * method returns void without PreserveSig, so a failing HRESULT surfaces as a thrown exception.
 * Program reads properties and time and saves video through it, Frame implements it in managed
 * code, and Frame.Copy reads another frame's video, time and strings through it.
 */
namespace MPLATFORMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("1330DBCA-434B-4835-9C81-82C421A0EC72"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFFrame
    {
        /// <summary>
        /// InternalCall leaves the body to the runtime's COM call path, so none of these
        /// declarations has managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFGetProcessID(out uint _pdwProcessID);
        /// <summary>
        /// Frame.Copy builds its copy from the props returned here, while it takes the buffer
        /// length from MFVideoGetBytes; the audio sample count comes back as a separate out int,
        /// outside M_AV_PROPS.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAVPropsGet(out M_AV_PROPS _pProps, out int _plAudioSamples);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAVPropsSet([In] ref M_AV_PROPS _pProps, [In, MarshalAs(UnmanagedType.BStr)] string _bsChannelsRemap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFTimeGet(out M_TIME _pTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFTimeSet([In] ref M_TIME _pTime);
        /// <summary>
        /// The answer comes back as an int rather than a bool; Frame's version gives 1 when any bit
        /// being checked is set in eFFlags and 0 otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFlagCheck([In] eMFrameFlags _eFlagCheck, out int _pnRes);
        /// <summary>
        /// One call returns props, time, video address and string count together; Frame.Copy reads
        /// only nStrCount from it, to bound its MFStrGetByIndex loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAllGet(out MF_FRAME_INFO _pFrameInfo);
        /// <summary>
        /// Native addresses come back as long, which holds a pointer in both 32- and 64-bit
        /// processes; callers wrap the value with new IntPtr, as Frame.Copy does before
        /// Marshal.Copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioGetBytes(out int _pcbSize, out long _ppbAudio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioChannelGetBytes([In] int _nChannel, [In] int _bCreateNewChannels, out int _pcbSize, out long _ppbAudio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioChannelsUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioAlloc([In] ref M_AUD_PROPS _pAudProps, [In] int _lSamples);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioSet([In] ref M_AUD_PROPS _pAudProps, [In] int _cbSize, [In] long _pbAudio);
        /// <summary>
        /// Both offsets are [In, Out] ref, so any values the callee writes back replace the
        /// caller's variables after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioMixDirect([In, Out] ref int _plAudioOffsetSrc, [In, MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameMixFrom, [In, Out] ref int _plAudioOffsetMix, [In] int _lSamplesMixMax, [In] double _dblGainStartDb, [In] double _dblGainEndDb, [In] int _bSymmetricGain);
        /// <summary>
        /// The other frame is declared as a typed IMFFrame here, while MFOverlay and MFTransition
        /// take an object marshaled as IUnknown, so those accept any COM object and leave the
        /// interface check to the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioMix([In, MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameMixFrom, [In] double _dblGainStartDb, [In] double _dblGainEndDb, [In] int _bSymmetricGain, [In, MarshalAs(UnmanagedType.BStr)] string _bsAudioBufferID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioCopyTo([In, MarshalAs(UnmanagedType.BStr)] string _bsChannelsList, [In, MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioSaveToFile([In, MarshalAs(UnmanagedType.BStr)] string _bsFileName, [In] int _bAppend);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioLoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string _bsFileName, [In] long _llSamplesOffset, [In] int _lSamplesLoad);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAudioGain([In, MarshalAs(UnmanagedType.BStr)] string _bsChannelsList, [In] double _dblGainStartDb, [In] double _dblGainEndDb);
        /// <summary>
        /// Frame.Copy copies out of the returned address at once with Marshal.Copy and keeps no
        /// pointer, so its copy does not depend on the source's memory afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoGetBytes(out int _pcbSize, out long _ppbVideo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoGetHbitmap(out long _pllHBitmap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoSaveToFile([In, MarshalAs(UnmanagedType.BStr)] string _bsFileName);
        /// <summary>
        /// MFCut, MFClone, MFConvert, MFResize and MFTransition all hand back their result frame
        /// through an out IMFFrame parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFCut([In] int _nField, [In] ref tagRECT _pRect, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameRes);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFClone([MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppCloneFrame, [In] eMFrameClone _eCloneType, [In] eMFCC _fccPixelFormat);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFOverlay([In, MarshalAs(UnmanagedType.IUnknown)] object _pFrameOverlay, [In, MarshalAs(UnmanagedType.IUnknown)] object _pFrameMask, [In] int _nPosX, [In] int _nPosY, [In] double _dblAlpha, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In, MarshalAs(UnmanagedType.BStr)] string _bsAudioBufferID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFConvert([In] ref M_AV_PROPS _pPropsDest, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameRes, out int _pnFrameRest, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In, MarshalAs(UnmanagedType.BStr)] string _bsConverterID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFResize([In] eMFCC _fccOutput, [In] int _nWidth, [In] int _nHeight, [In] int _nResizeField, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameRes, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In, MarshalAs(UnmanagedType.BStr)] string _bsConverterID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFTransition([In, MarshalAs(UnmanagedType.IUnknown)] object _pFrameFrom, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameRes, [In] double _dblPos, [In, MarshalAs(UnmanagedType.BStr)] string _bsTransition, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In, MarshalAs(UnmanagedType.BStr)] string _bsConverterID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFDataGetByIndex([In] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsDataID, out int _pcbANCData, out long _ppbANCData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFDataGet([In, MarshalAs(UnmanagedType.BStr)] string _bsDataID, out int _pcbANCData, out long _ppbANCData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFDataSet([In, MarshalAs(UnmanagedType.BStr)] string _bsDataID, [In] int _cbANCData, [In] long _pbANCData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFObjGetByIndex([In] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsObjID, [MarshalAs(UnmanagedType.IUnknown)] out object _ppObj, [In] int _bMakeLocal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFObjGet([In, MarshalAs(UnmanagedType.BStr)] string _bsObjID, [MarshalAs(UnmanagedType.IUnknown)] out object _ppObj, [In] int _bMakeLocal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFObjSet([In, MarshalAs(UnmanagedType.BStr)] string _bsObjID, [In, MarshalAs(UnmanagedType.IUnknown)] object _pObj);
        /// <summary>
        /// The indexed reads pair with MFAllGet's nStrCount: Frame.Copy loops i from 0 to nStrCount
        /// minus 1, so with 3 strings it asks for indices 0, 1 and 2, and with 0 it asks for none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFStrGetByIndex([In] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsStrID, [MarshalAs(UnmanagedType.BStr)] out string _pbsString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFStrGet([In, MarshalAs(UnmanagedType.BStr)] string _bsStrID, [MarshalAs(UnmanagedType.BStr)] out string _pbsString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFStrSet([In, MarshalAs(UnmanagedType.BStr)] string _bsStrID, [In, MarshalAs(UnmanagedType.BStr)] string _bsString);
        /// <summary>
        /// MFSave returns its data address as IntPtr where other methods use long. MFLoad's ref
        /// byte passes the address of one byte, so callers pass the first element of their buffer,
        /// such as ref data[0].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFSave(out uint _pcbData, out System.IntPtr _ppData, [In] eMFrameClone _eSaveType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFLoad([In] uint _cbData, [In] ref byte _pbData, [In] eMFrameClone _eLoadType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFWaitAsync();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFPrint([In, MarshalAs(UnmanagedType.BStr)] string _bsText, [In] double _dblTextSize, [In] ref MF_RECT _pRect, [In] eMFTextFlags _eMFTextFlags, [In, MarshalAs(UnmanagedType.BStr)] string _bsExtraParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFOverlayRect([In, MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameOverlay, [In, MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameMask, [In] ref MF_RECT _pRect, [In] eMFOverlayFlags _eMFOverlayFlags, [In] double _dblAlpha, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In, MarshalAs(UnmanagedType.BStr)] string _bsAudioBufferID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFVideoGetBytesEx(out MF_VID_PTR _pVideoPtr);
        /// <summary>
        /// These take or return the ComTypes IStream: MFSaveToStream hands a stream out, while
        /// MFAddToStream and MFLoadFromStream take one in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFSaveToStream([MarshalAs(UnmanagedType.Interface)] out IStream _ppStream, [In] eMFrameClone _eSaveType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFAddToStream([In, MarshalAs(UnmanagedType.Interface)] IStream _pStream, [In] eMFrameClone _eSaveType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFLoadFromStream([In, MarshalAs(UnmanagedType.Interface)] IStream _pStream, [In] eMFrameClone _eLoadType);
    }
}
