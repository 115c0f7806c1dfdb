namespace MPLATFORMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Buffers management from application level (if needed)
    /// </summary>
    [ComImport, Guid("04FBCB24-887B-4AEB-B30C-408E98E6B397"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFBuffersAllocator
    {
        /// <summary>
        /// [AVRecorder only]  Transfers buffer from external COM object into buffer-pool.
        /// It could be used by application level to copy buffer content between two processes.
        /// </summary>
        /// <param name="_pRemoteBuffer">[in,v1opt] remote COM buffer object (e.g. IMFImage from pfVideoCallback, may be NULL if no object needed to be packed)</param>
        /// <param name="_ppLocalBuffer">[out,v1opt] the local buffer already packed from _pIFrame (may be NULL)</param>
        /// <param name="_eFlags">[in] the flags helps to configure transfer IPC</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFBufferTransferIPC([In, MarshalAs(UnmanagedType.IUnknown)] object _pRemoteBuffer, [MarshalAs(UnmanagedType.Interface)] out IMFBuffer _ppLocalBuffer, [In] eMFTransferFlags _eFlags);
        /// <summary>
        /// Allocates [amount of data] buffer of given size, type mf.IMFBuffer
        /// </summary>
        /// <param name="_cbSize">[in] size of the buffer, 0 for unknown [use _lpBuffer for raw]</param>
        /// <param name="_lpBuffer">[in] external memory to attach to buffer (may be 0)</param>
        /// <param name="_ppBuffer">[out] returns allocated buffer</param>
        /// <param name="_eFlags">[in] buffer allocation flags</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFBufferAlloc([In] uint _cbSize, [In] long _lpBuffer, [MarshalAs(UnmanagedType.Interface)] out IMFBuffer _ppBuffer, [In] eMFBufferFlags _eFlags);
        /// <summary>
        /// Allocates buffer for packet of given size, type mf.IMFPacket
        /// </summary>
        /// <param name="_pStreamInfo">[in] param M_STREAM_INFO structure from the backbone ProcessMFFrame</param>
        /// <param name="_pPacketInfo">[in] param M_PACKET_INFO structure from ProcessMFFrame</param>
        /// <param name="_ppPacket">[out] returns allocated packet</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFBufferAllocPacket([In] ref M_STREAM_INFO _pStreamInfo, [In] ref M_PACKET_INFO _pPacketInfo, [MarshalAs(UnmanagedType.Interface)] out IMFPacket _ppPacket);
    }
    /// <summary>
    /// Configuration manager (if needed)
    /// </summary>
    [ComImport, Guid("4F364005-473F-4AD5-A5C2-428FE0C8E03E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFConfig
    {
        /// <summary>
        /// Save list of atributes to XML storage
        /// </summary>
        /// <param name="_bsKeyName"> [in] name of the old properties list entry</param>
        /// <param name="_bsAttributesList"> [in] new attributes list</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] string _bsKeyName, [In, MarshalAs(UnmanagedType.BStr)] string _bsAttributesList);
        /// <summary>
        /// Load list of atributes from XML storage
        /// </summary>
        /// <param name="_bsKeyName"> [in] name of the properties list entry to load</param>
        /// <param name="_pbsAttributesList"> [out] found attributes list</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string _bsKeyName, [MarshalAs(UnmanagedType.BStr)] out string _pbsAttributesList);
    }
    /// <summary>
    /// Interface of external backbone COM server creator
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4F365017-473F-4AD5-A5C2-428FE0C8E03E")]
    public interface IMFCreator
    {
        /// <summary>
        /// Create backbone COM external server given by its CLSID
        /// </summary>
        /// <param name="_gCLassID">[in] CLSID</param>
        /// <param name="_ppObj">[out,retval] interface to the new COM object</param>
        /// <param name="_pdwProcessID">[out,retval] process ID, owns new backbone object</param>
        /// <param name="_bsProps">[in] optional string with additional properties</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFExternalCreate([In] Guid _gCLassID, [MarshalAs(UnmanagedType.IUnknown)] out object _ppObj, out uint _pdwProcessID, [In, MarshalAs(UnmanagedType.BStr)] string _bsProps);
        /// <summary>
        /// Destroys external backbone object of class MFExternalCreate()d
        /// </summary>
        /// <param name="_pObj">[in] pointer to the backbone object to destroy</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFExternalDestroy([In, MarshalAs(UnmanagedType.IUnknown)] object _pObj);
        /// <summary>
        /// Checks whether the external backbone process is responding
        /// </summary>
        /// <param name="_dwPID">[in] PID to check</param>
        /// <param name="_pbAlive">[out] TRUE, if external process is responding</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFExternalIsAliveByPID([In] uint _dwPID, out int _pbAlive);
    }
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2A29B2F5-A947-46DF-8E73-25B9F3C76534")]
    public interface IMFDelay
    {
        /// <summary>
        /// Initializes delay player (.MDB file)
        /// </summary>
        /// <param name="_bsStoragePath">[in] Full path to .MDB file</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelayInit([In, MarshalAs(UnmanagedType.BStr)] string _bsStoragePath);
        /// <summary>
        /// Enabled/disable player saving the new frames into the internal collection
        /// </summary>
        /// <param name="_bEnable">[in] </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelayEnable([In] int _bEnable);
        /// <summary>
        /// Obtains length of the current buffered material
        /// </summary>
        /// <param name="_pBufferStartTime">[out,optional] start time of buffered material</param>
        /// <param name="_pdblBufferMinSec">[out,optional] minimal time position in seconds from start</param>
        /// <param name="_pdblBufferMaxSec">[out,optional] maximum time position in seconds from start</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelayAvailable(out M_DATETIME _pBufferStartTime, out double _pdblBufferMinSec, out double _pdblBufferMaxSec);
        /// <summary>
        /// Obtains frame of timeline. Player can be disabled.
        /// </summary>
        /// <param name="_dblBufferTimeSec">[in] time in seconds of frame to obtain</param>
        /// <param name="_bReverseDirection">[in] reverse playback direction</param>
        /// <param name="_ppMFFrame">[out] returned frame</param>
        /// <param name="_bsHints">[in] optional Hints</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelayFrameGetByTime([In] double _dblBufferTimeSec, [In] int _bReverseDirection, [MarshalAs(UnmanagedType.IUnknown)] out object _ppMFFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);
        /// <summary>
        /// Exports buffer asynchronously, using specified video properties. Player can be disabled.
        /// Optional video properties [in,optional]
        /// * vp_Width, vp_Height [int] - video dimensions
        /// * vp_FourCC [int eMFCC]  (see MPLATFORMLib.IMFFactory::MFFrameClone)
        /// Audio Properties: [in,optional]
        /// * ap_Channels [int] - audio channels, Len(ap_ChannelMap) must equal ap_Channels
        /// * ap_ChannelMap [int()] - huge-endian enumeration of channels
        /// Optional encoding properties [in,optional}
        /// * enc_FourCC [str] - name of the video codec for video stream output (for AVWriter)
        /// * enc_Options [str]  - set to "PROFILES" to retrieve  IMFPropertySet of available options from IMFDelayExportOp::GetResult
        /// Optional attachments [in,optional]
        /// * att_[Name] [str] - name of the attachment to write to subtitle track. Content of the attachment should be specified with apropriate att_Value_[Name]
        ///     List should contain items separated by ';' (for example att_Name=AR_UID;AR_PLATE_NUMBER)
        /// * att_Value_[Name] [str] - content of the attachment, to export several properties use ';' for delimiter (for example encrypted license plate may look like att_Value_AR_PLATE_NUMBER=MTIz,100.000000,100.000000,200.000000,200.000000;NDU2LDY2Nic5BU3OUORkaNzg5LDk5OTk5Mjk5OTk5Mg==)
        /// Optional AV writer settings (MultiMediaFileWriter) [in,optional]
        /// * avw_vci2  [bit mask] 100 - hwavc, 010 - autolaunch, 001 -inmem
        /// </summary>
        /// <param name="_bsFilePath">[in] Full path to output file</param>
        /// <param name="_bsPropsList">[in], optional] Plist v1.1 dictionary with video, channel and codec setting properties for the output file/frame.</param>
        /// <param name="_dblBufferTimeSec">[in] time in seconds of player buffer to export</param>
        /// <param name="_dblDurationSec">[in] end time in seconds of player buffer to export</param>
        /// <param name="_ppAsyncOp">[out] IMFAsyncOperation interface of the export operation</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelayExportBufferByTime([In, MarshalAs(UnmanagedType.BStr)] string _bsFilePath, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In] double _dblBufferTimeSec, [In] double _dblDurationSec, [MarshalAs(UnmanagedType.Interface)] out IMFAsyncOperation _ppAsyncOp);
        /// <summary>
        /// Get count of the last GetBuffer... operations store
        /// </summary>
        /// <param name="_pnCount">[out] Count of entries</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelayExportGetCount(out int _pnCount);
        /// <summary>
        /// Get the operation at the given index from atrributes store
        /// </summary>
        /// <param name="_nIndex">[in] Index of entry</param>
        /// <param name="_ppAsyncOp">[out] Information about operation</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DelayExportGetByIndex([In] int _nIndex, [MarshalAs(UnmanagedType.Interface)] out IMFAsyncOperation _ppAsyncOp);
    }
    [ComImport, Guid("4F365010-473F-4AD5-A5C2-428FE0C8E03E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFFactory
    {
        /// <summary>
        /// Converts IMFFrame to local frame (if needed)
        /// </summary>
        /// <param name="_pMFFrame">[in] incoming object implementing IMFFrame interface</param>
        /// <param name="_ppFrameLocal">[out] outgoing IMFFrame interface</param>
        /// <param name="_bAlwaysClone">[in] set 1 to always clone incoming frame for the client process</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameMakeLocal([In, MarshalAs(UnmanagedType.IUnknown)] object _pMFFrame, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameLocal, [In] int _bAlwaysClone);
        /// <summary>
        /// Clones frame in the given memory segment and/or reserve buffer for given length
        /// </summary>
        /// <param name="_pMFFrame">[in] incoming object implementing IMFFrame interface (may be =NULL)</param>
        /// <param name="_ppFrameClone">[out] outgoing cloned frame</param>
        /// <param name="_eCloneType">[in] see eMFrameClone</param>
        /// <param name="_fccPixelFormat">[in,optional] specify the pixel format of frame, when cloned from another (e.g. see IMFImage::WriteImage())</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameClone([In, MarshalAs(UnmanagedType.IUnknown)] object _pMFFrame, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameClone, [In] eMFrameClone _eCloneType, [In] eMFCC _fccPixelFormat);
        /// <summary>
        /// Creates the IMFFrame using raw AV data.
        /// Note: if any udata are specified, it creates the IMFStreamCapsule + IMFFrame
        /// </summary>
        /// <param name="_pAVProps"> [in] pointer to M_AV_PROPS structure with audio and video properties</param>
        /// <param name="_lpVideo"> [in] pointer to video frame raw data buffer (can be 0L)</param>
        /// <param name="_lAudioSamples"> [in] samples in audio data</param>
        /// <param name="_lpAudio"> [in] [in] pointer to audio frame raw data buffer (can be 0L)</param>
        /// <param name="_ppFrame"> [out] pointer to resulted IMFFrame interface</param>
        /// <param name="_bsPropsList">[in] optional Plist v1.1 dictionary with additional informative properties.
        /// 
        /// Standard keys:
        /// idx - index of the frame (from the start of source)
        /// att_COM - string containing attachments in XML format
        /// sft - timestamp of frame (when output at standard frame rate)
        /// smt - timestamp of frame display (in external frame rate)
        /// sz - recorded video size
        /// cap - indicates if frame contains captured signal
        /// trg - indicates if frame was captured or pushed by trigger
        /// udata - optional user data, padded at the start of the memory buffer for each frame (set it to the (dim ? dim="2" length="X")</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameCreateFromMem([In] ref M_AV_PROPS _pAVProps, [In] long _lpVideo, [In] int _lAudioSamples, [In] long _lpAudio, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);
        /// <summary>
        /// Creates the IMFFrame by loading it from file content.
        /// </summary>
        /// <param name="_bsFileName"> [in] file name</param>
        /// <param name="_ppFrame"> [out] pointer to resulted IMFFrame interface</param>
        /// <param name="_bsPropsList">[in] not supported ATM</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameCreateFromFile([In, MarshalAs(UnmanagedType.BStr)] string _bsFileName, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);
        /// <summary>
        /// Creates the IMFFrame using HBITMAP
        /// </summary>
        /// <param name="_hBitmap"> [in] windows HBITMAP object</param>
        /// <param name="_ppFrame"> [out] pointer to resulted IMFFrame interface</param>
        /// <param name="_bsPropsList">[in] Optional properties that used when creating frame.
        /// 
        /// Valid values:
        /// ao_Channels = [int] - audio channels
        /// ao_ChannelMap = [int()] - audio channels
        /// ao_BitsPerSample = [int] - audio bits per sample
        /// ao_SamplesPerSec = [int] - audio samples per second
        /// ao_DataAlignment = [int] - audio data alignment
        /// dff_SubFlags = [int] - see eMFSubFlags
        /// DelayFrameGet().frm_*
        /// udata - optional user data, padded at the start of the memory buffer for each frame (set it to the (dim ? dim="2" length="X")
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameCreateFromHBITMAP([In] long _hBitmap, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);
        /// <summary>
        /// Creates the IMFFrame using video-only raw data buffer
        /// </summary>
        /// <param name="_pVidProps"> [in] pointer to M_VID_PROPS structure with video properties</param>
        /// <param name="_cbVideo"> [in] count of bytes of raw video data padded from _lpVideo</param>
        /// <param name="_lpVideo"> [in] raw memory buffer of the video frame content</param>
        /// <param name="_pObject"> [in] pointer to object constructed the buffer, perform it is caught from IMFBuffersAllocator::MFBufferAllocate()</param>
        /// <param name="_ppFrame"> [out] pointer to resulted IMFFrame interface</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameCreateWrapper([In] ref M_VID_PROPS _pVidProps, [In] uint _cbVideo, [In] long _lpVideo, [In, MarshalAs(UnmanagedType.IUnknown)] object _pObject, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame);
        /// <summary>
        /// Creates the plain IMFFrame without any buffer and properties
        /// </summary>
        /// <param name="_cbVideoSize"> [in] count of bytes of raw video data buffer</param>
        /// <param name="_ppFrame"> [out] created uninitialized IMFFrame interface, set it's properties before use</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameCreatePlain([In] int _cbVideoSize, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame);
        /// <summary>
        /// Creates the IMFFrame using multiview raw data buffers
        /// </summary>
        /// <param name="_pAVProps"> [in] pointer to M_AV_PROPS structure with audio properties for buffers in MF_VID_PTR</param>
        /// <param name="_pVideoPtr"> [in] pointer to MF_VID_PTR structure with info for each buffer to attach</param>
        /// <param name="_lAudioSamples"> [in] samples in audio data</param>
        /// <param name="_lpAudio"> [in] [in] pointer to audio frame raw data buffer (can be 0L)</param>
        /// <param name="_ppFrame"> [out] pointer to resulted IMFFrame interface</param>
        /// <param name="_bsPropsList">[in] not supported ATM</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameCreateFromMemEx([In] ref M_AV_PROPS _pAVProps, [In] ref MF_VID_PTR _pVideoPtr, [In] int _lAudioSamples, [In] long _lpAudio, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);
        /// <summary>
        /// [v1.6] Create frame based on texture (D3D PC) or memory buffer (macOS).
        /// </summary>
        /// <param name="_pAVProps"> [in] pointer to M_AV_PROPS structure with audio- and video properties</param>
        /// <param name="_pD3DTexture2D"> [in] pointer to content of the video frame raw data buffer (can not be 0L)</param>
        /// <param name="_lAudioSamples"> [in] samples in audio data</param>
        /// <param name="_lpAudio"> [in] [in] pointer to audio frame raw data buffer (can be 0L)</param>
        /// <param name="_ppFrame"> [out] pointer to resulted IMFFrame interface</param>
        /// <param name="_bsPropsList">[in] not supported ATM</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameCreateFromTexture([In] ref M_AV_PROPS _pAVProps, [In, MarshalAs(UnmanagedType.IUnknown)] object _pD3DTexture2D, [In] int _lAudioSamples, [In] long _lpAudio, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);
        /// <summary>
        /// Creates the IMFFrame using interleaved raw video data
        /// </summary>
        /// <param name="_pAVProps"> [in] pointer to M_AV_PROPS structure with audio and video properties</param>
        /// <param name="_pFirstField"> [in] pointer to first field raw data buffer</param>
        /// <param name="_pSecondField"> [in] [in] pointer to second field raw data buffer</param>
        /// <param name="_lAudioSamples"> [in] samples in audio data</param>
        /// <param name="_lpAudio"> [in] pointer to audio frame raw data buffer (can be nil)</param>
        /// <param name="_ppFrame"> [out] pointer to resulted IMFFrame interface</param>
        /// <param name="_bsPropsList">[in] not supported ATM</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameCreateFromFields([In] ref M_AV_PROPS _pAVProps, [In, MarshalAs(UnmanagedType.IUnknown)] object _pFirstField, [In, MarshalAs(UnmanagedType.IUnknown)] object _pSecondField, [In] int _lAudioSamples, [In] long _lpAudio, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);
    }
    /// <summary>
    /// OpenGL factory
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A436FEC7-60FC-4507-982B-8793E36BEF9E")]
    public interface IMFFactoryOpenGL
    {
        /// <summary>
        /// Create frame based on OpenGL texture (Mac OS only).
        /// </summary>
        /// <param name="_pAVProps"> [in] pointer to M_AV_PROPS structure with audio- and video properties</param>
        /// <param name="_gluintTexture"> [in] pointer to content of the video frame raw data buffer (can not be 0L)</param>
        /// <param name="_lAudioSamples"> [in] samples in audio data</param>
        /// <param name="_lpAudio"> [in] [in] pointer to audio frame raw data buffer (can be 0L)</param>
        /// <param name="_ppFrame"> [out] pointer to resulted IMFFrame interface</param>
        /// <param name="_bsPropsList">[in] ?not supported ATM</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MFFrameCreateFromOpenGLTexture([In] ref M_AV_PROPS _pAVProps, [In] long _gluintTexture, [In] int _lAudioSamples, [In] long _lpAudio, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);
    }
}
