#pragma warning disable CS1591
namespace MPLATFORMLib
{
    /// <summary>
    /// The class MFSinkReaderClass provides all MFSinkReader interface functions.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("C08B164E-7CCF-4251-B22F-27AAA7ECABF3")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MFSinkReaderClass : IMFReader, MFSinkReader, IMFSource, IMFProps, IMSenders
    {

        /// <summary>
        /// Fills an M_AV_PROPS that the native side writes and the marshaler copies back. No member
        /// here uses PreserveSig, so a failing HRESULT from this or any other call is thrown as an
        /// exception instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SourceAVPropsGet(out M_AV_PROPS _pAVProps);

        /// <summary>
        /// Hands back the frame through _ppFrame as an IMFFrame runtime callable wrapper that holds
        /// a COM reference. That reference lasts until the wrapper is collected or released with
        /// Marshal.ReleaseComObject. _bsHints goes across as a BSTR, so a null string arrives as a
        /// null BSTR and the native object decides what that means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameGet([System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Adds a ref M_AV_PROPS marked In to the plain frame call, so the marshaler sends that
        /// struct toward the native object as input. The frame still returns through _ppFrame with
        /// the same wrapper lifetime as in SourceFrameGet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameConvertedGet([System.Runtime.InteropServices.In()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Picks the frame by a position given as a double _dblTimeSec instead of taking the next
        /// one. The _rtMaxWait, _ppFrame and _bsHints parameters are marshaled exactly as in
        /// SourceFrameGet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameGetByTime([System.Runtime.InteropServices.In()] double _dblTimeSec, [System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Picks the frame by an int index. Because _nFrameNo is 32-bit, a position past
        /// int.MaxValue cannot be passed here, and the by-time call is the only other way to choose
        /// a frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameGetByNumber([System.Runtime.InteropServices.In()] int _nFrameNo, [System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Combines the In format struct of SourceFrameConvertedGet with selection by time. The
        /// order is struct, time, wait, frame, hints, and it must match the native slot exactly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameConvertedGetByTime([System.Runtime.InteropServices.In()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.In()] double _dblTimeSec, [System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Same as the converted by-time call but selects by int frame index. The argument order is
        /// struct, index, wait, frame, hints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SourceFrameConvertedGetByNumber([System.Runtime.InteropServices.In()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.In()] int _nFrameNo, [System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Passes _bsPath and _bsPropsList through as BSTRs without checking them. A path the
        /// native object rejects shows up only as the exception built from its HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReaderOpen([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPath, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPropsList);

        /// <summary>
        /// Returns the duration as a double filled by the native object, with no managed conversion
        /// applied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReaderDurationGet(out double _pdblDuration);

        /// <summary>
        /// The marshaler copies the out BSTR into a managed string and frees the native BSTR. The
        /// caller therefore gets an ordinary string and has no native memory to release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReaderNameGet([System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String _pbsFileName);

        /// <summary>
        /// Takes no arguments and returns nothing. Its only visible outcome is an exception if the
        /// native call fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReaderAbort();

        /// <summary>
        /// Like ReaderAbort, this carries no managed state. Any state the reader keeps lives in the
        /// native object behind this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReaderClose();

        /// <summary>
        /// These explicit IMFSource implementations mirror the public Source members above with
        /// identical signatures. They run when the object is reached through an IMFSource
        /// reference. Being extern, they dispatch to the native object, not to the public methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IMFSource.SourceAVPropsGet(out M_AV_PROPS _pAVProps);

        /// <summary>
        /// Explicit counterpart of the public SourceFrameGet. The returned IMFFrame wrapper has the
        /// same lifetime rules.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IMFSource.SourceFrameGet([System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Explicit counterpart of the public converted frame call. Its ref struct parameter keeps
        /// the In marking.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IMFSource.SourceFrameConvertedGet([System.Runtime.InteropServices.In()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Explicit counterpart of the by-time frame call, using the same double position
        /// parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IMFSource.SourceFrameGetByTime([System.Runtime.InteropServices.In()] double _dblTimeSec, [System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Explicit counterpart of the by-number frame call, so it has the same 32-bit index limit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IMFSource.SourceFrameGetByNumber([System.Runtime.InteropServices.In()] int _nFrameNo, [System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Explicit counterpart of the converted by-time call. Its parameter order must stay in
        /// step with the public declaration and the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IMFSource.SourceFrameConvertedGetByTime([System.Runtime.InteropServices.In()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.In()] double _dblTimeSec, [System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Explicit counterpart of the converted by-number call, closing the IMFSource set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IMFSource.SourceFrameConvertedGetByNumber([System.Runtime.InteropServices.In()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.In()] int _nFrameNo, [System.Runtime.InteropServices.In()] long _rtMaxWait, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsHints);

        /// <summary>
        /// Names and values are both BSTR strings, so numbers or flags must be formatted as text by
        /// the caller before the call. Any parsing or rejection happens in the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PropsSet([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPropName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPropValue);

        /// <summary>
        /// Reads a value back as text through an out BSTR, which the marshaler frees after copying.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PropsGet([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPropName, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String _pbsPropValue);

        /// <summary>
        /// Takes a node name and returns an int count. It and PropsGetByIndex take the same
        /// node-name argument, so an enumeration loop pairs the two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PropsGetCount([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsNodeName, out int _pnCount);

        /// <summary>
        /// Returns the name and value at _nIndex under _bsNodeName, plus an int _pbNode filled by
        /// the native side. An index the native object rejects surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PropsGetByIndex([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsNodeName, [System.Runtime.InteropServices.In()] int _nIndex, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String _pbsPropName, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String _pbsPropValue, out int _pbNode);

        /// <summary>
        /// Takes only the property name. Whether removing an absent name fails depends on the
        /// HRESULT the native object returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PropsRemove([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPropName);

        /// <summary>
        /// The eMInfoType argument selects which information string comes back for the named
        /// property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PropsInfoGet([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPropName, [System.Runtime.InteropServices.In()] eMInfoType _eType, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String _pbsInfo);

        /// <summary>
        /// Returns an int option count for one property name. The by-index option calls take the
        /// same name, so a caller can iterate over them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PropsOptionGetCount([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPropName, out int _pnOptionCount);

        /// <summary>
        /// Returns an option value and a help string at _nOptionIdx, both copied out of BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PropsOptionGetByIndex([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPropName, [System.Runtime.InteropServices.In()] int _nOptionIdx, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String _pbsOptionValue, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String _pbsHelp);

        /// <summary>
        /// Selects an option by the int index alone, so the index must come from the same
        /// property's option list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PropsOptionSetByIndex([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPropName, [System.Runtime.InteropServices.In()] int _nOptionInx);

        /// <summary>
        /// Returns the current option as an index together with its value and help text. These are
        /// the same three pieces that the get-by-index and set-by-index calls work with.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PropsOptionGet([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsPropName, out int _pnOptionIdx, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String _pbsOptionValue, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String _pbsHelp);

        /// <summary>
        /// Returns the sender count. It pairs with SendersGetByIndex to walk the senders.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendersGetCount(out int _pnCount);

        /// <summary>
        /// For one index, returns the sender name along with M_VID_PROPS and M_AUD_PROPS structs
        /// that are marshaled back by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendersGetByIndex([System.Runtime.InteropServices.In()] int _nIndex, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out System.String _pbsName, out M_VID_PROPS _pVidProps, out M_AUD_PROPS _pAudProps);

        /// <summary>
        /// Returns the sender as a plain IUnknown-marshaled object. The caller must cast it to the
        /// interface it needs; that cast performs QueryInterface and throws InvalidCastException if
        /// the native object does not support the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendersGet([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String _bsName, [System.Runtime.InteropServices.Out(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object _ppSender);
    }
}
#pragma warning restore CS1591
