/*
 * Exposes a COM coclass to managed code so callers can create it with new and drive it through the
 * interfaces it lists. Every member is an extern stub: the runtime forwards each call to the
 * native object, marshals strings as BSTRs and structs and interfaces as declared, and fills the
 * out parameters from the native side. No member returns a value directly, so results come back
 * only through out parameters, and a failure HRESULT from the native object surfaces as an
 * exception instead of a return code. No state is kept in managed code; any state between calls
 * lives inside the native object.
 */
namespace MPLATFORMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier that new activates, and FCanCreate marks the coclass as
    /// creatable. ClassInterfaceType.None means no class interface is generated, so the object is
    /// reached through the five implemented interfaces, and casting to one of them goes through a
    /// COM interface query.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("40CD2744-06D8-4D57-ACD9-E1D523660AD4"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MDelayClass : IMFProcess, MDelay, IMFProps, IMFDelay, IMFReader
    {
        /// <summary>
        /// InternalCall with extern and no body means the runtime, not managed code, supplies the
        /// implementation; the same pattern repeats for every member below. The input frame and the
        /// property list go in, and the output frame and an integer count come back through out
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ProcessFrame([In, MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameIn, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameOut, out int _pnFramesRest, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);
        /// <summary>
        /// Property names and values cross as BSTRs in both directions, and this set and the
        /// getters below share one property store inside the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PropsSet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PropsGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PropsGetCount([In, MarshalAs(UnmanagedType.BStr)] string _bsNodeName, out int _pnCount);
        /// <summary>
        /// Reads one entry at an integer index under a named node, returning its name, its value
        /// and an integer flag together in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PropsGetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsNodeName, [In] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropName, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropValue, out int _pbNode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PropsRemove([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PropsInfoGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] eMInfoType _eType, [MarshalAs(UnmanagedType.BStr)] out string _pbsInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PropsOptionGetCount([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, out int _pnOptionCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PropsOptionGetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] int _nOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string _pbsOptionValue, [MarshalAs(UnmanagedType.BStr)] out string _pbsHelp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PropsOptionSetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] int _nOptionInx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PropsOptionGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, out int _pnOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string _pbsOptionValue, [MarshalAs(UnmanagedType.BStr)] out string _pbsHelp);
        /// <summary>
        /// This method and the other Delay members act on the same native object, so any setup a
        /// call needs from another member is held there and not in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayInit([In, MarshalAs(UnmanagedType.BStr)] string _bsStoragePath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayEnable([In] int _bEnable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayAvailable(out M_DATETIME _pBufferStartTime, out double _pdblBufferMinSec, out double _pdblBufferMaxSec);
        /// <summary>
        /// Unlike the Source getters, the frame comes back marshaled as IUnknown typed as object,
        /// so a caller must cast it to a frame interface before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayFrameGetByTime([In] double _dblBufferTimeSec, [In] int _bReverseDirection, [MarshalAs(UnmanagedType.IUnknown)] out object _ppMFFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);
        /// <summary>
        /// Returns at once with an asynchronous operation object rather than a finished result, and
        /// the count and index getters after it hand back such operation objects by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayExportBufferByTime([In, MarshalAs(UnmanagedType.BStr)] string _bsFilePath, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList, [In] double _dblBufferTimeSec, [In] double _dblDurationSec, [MarshalAs(UnmanagedType.Interface)] out IMFAsyncOperation _ppAsyncOp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayExportGetCount(out int _pnCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DelayExportGetByIndex([In] int _nIndex, [MarshalAs(UnmanagedType.Interface)] out IMFAsyncOperation _ppAsyncOp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SourceAVPropsGet(out M_AV_PROPS _pAVProps);
        /// <summary>
        /// The maximum wait is passed as a 64-bit integer, and the returned frame is marshaled as
        /// an IMFFrame interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameGet([In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);
        /// <summary>
        /// The requested output properties are passed by reference but marked In, so the marshaler
        /// treats the struct as input to the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameConvertedGet([In] ref M_AV_PROPS _pAVPropsOut, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameGetByTime([In] double _dblTimeSec, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameGetByNumber([In] int _nFrameNo, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameConvertedGetByTime([In] ref M_AV_PROPS _pAVPropsOut, [In] double _dblTimeSec, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameConvertedGetByNumber([In] ref M_AV_PROPS _pAVPropsOut, [In] int _nFrameNo, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);
        /// <summary>
        /// Path and property list are both marshaled as BSTRs, and the duration, name, abort and
        /// close calls that follow act on the same native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReaderOpen([In, MarshalAs(UnmanagedType.BStr)] string _bsPath, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReaderDurationGet(out double _pdblDuration);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReaderNameGet([MarshalAs(UnmanagedType.BStr)] out string _pbsFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReaderAbort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReaderClose();
    }
}
