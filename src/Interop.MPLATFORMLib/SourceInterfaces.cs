/*
 * Declares managed views of COM interfaces so that .NET code can call a native media library. Each
 * Guid binds an interface to a COM IID, and casting a COM object to one of these types makes the
 * runtime query that object for the IID. Every method returns void without PreserveSig, so a
 * failing HRESULT reaches the caller as an exception instead of a return value. Frames move as
 * IMFFrame references: the source methods give one out, IMFProcess takes one in and gives one out,
 * and the receivers take one in. Strings cross as BSTRs, and raw pointers cross as 64-bit long
 * values.
 */
namespace MPLATFORMLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// IMFReader names IMFSource as its base, yet it first repeats all seven IMFSource members in
    /// the same order. COM interop builds an interface's vtable only from the members that
    /// interface declares itself. Without these copies, the reader methods would take the slots of
    /// the source methods. Adding, removing or reordering any member here shifts every later slot
    /// and sends calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("10DB43C6-89AF-4CD2-90A4-FB91B32DB3E0")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IMFReader : IMFSource {
        /// <summary>
        /// The native side fills the whole M_AV_PROPS struct through the out parameter, so the
        /// struct's managed layout has to match the native one field for field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceAVPropsGet(out M_AV_PROPS _pAVProps);
        
        /// <summary>
        /// The frame comes back through an out interface pointer wrapped in a runtime callable
        /// wrapper. That wrapper holds the native object until it is collected or passed to
        /// Marshal.ReleaseComObject. A null _bsHints is sent as a null BSTR, not as an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameGet([System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        /// <summary>
        /// This is SourceFrameGet with a by-ref M_AV_PROPS added in front. The In attribute on a
        /// by-ref struct asks the marshaler to copy the value into the call but not to copy native
        /// changes back, so callers should not count on seeing such changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameConvertedGet([System.Runtime.InteropServices.InAttribute()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        /// <summary>
        /// The frame is chosen by the double _dblTimeSec, with the arguments in the order time,
        /// wait, frame, hints. COM passes arguments by position, so this order must match the
        /// native signature exactly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameGetByTime([System.Runtime.InteropServices.InAttribute()] double _dblTimeSec, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        /// <summary>
        /// The frame is chosen by a 32-bit int, so no frame number above int.MaxValue
        /// (2,147,483,647) can be expressed through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameGetByNumber([System.Runtime.InteropServices.InAttribute()] int _nFrameNo, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        /// <summary>
        /// This joins the by-ref props of SourceFrameConvertedGet with the time argument of
        /// SourceFrameGetByTime, and the props struct comes first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameConvertedGetByTime([System.Runtime.InteropServices.InAttribute()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.InAttribute()] double _dblTimeSec, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        /// <summary>
        /// This is the frame-number counterpart of SourceFrameConvertedGetByTime, with the int
        /// number between the props and the wait.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameConvertedGetByNumber([System.Runtime.InteropServices.InAttribute()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.InAttribute()] int _nFrameNo, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        /// <summary>
        /// The marshaler copies both strings into newly allocated BSTRs for the call and frees them
        /// afterward. Under COM rules for in-parameters, the callee may not keep those pointers
        /// after it returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReaderOpen([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsPropsList);
        
        /// <summary>
        /// If the HRESULT signals failure, the exception is thrown before control returns, so code
        /// that follows the call never reads _pdblDuration from a failed call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReaderDurationGet(out double _pdblDuration);
        
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native one. A
        /// null BSTR comes back as null, not as an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReaderNameGet([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string _pbsFileName);
        
        /// <summary>
        /// This takes no arguments, so its only result visible to managed code is a normal return
        /// or an exception built from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReaderAbort();
        
        /// <summary>
        /// As the last member, this sits in the final slot of IMFReader, and any member inserted
        /// before it would move it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReaderClose();
    }
    
    /// <summary>
    /// IMFProcess has no base interface. Like every dual interface, its vtable holds the IUnknown
    /// and IDispatch entries and then ProcessFrame.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B22982B5-E0D5-4977-847D-868F5F0BB90F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IMFProcess {
        /// <summary>
        /// One frame goes in as an In interface pointer, and one frame comes out together with the
        /// int _pnFramesRest. If _pFrameIn is a managed object that is not a COM object, the
        /// runtime builds a COM callable wrapper for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ProcessFrame([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMFFrame _pFrameIn, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrameOut, out int _pnFramesRest, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsPropsList);
    }
    
    /// <summary>
    /// This base interface has the seven frame-getting members that IMFReader repeats at its top.
    /// Any change here has to be mirrored there slot for slot, or calls through IMFReader land on
    /// the wrong methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CD799B77-3FD4-4237-92D4-D187B588D999")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IMFSource {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceAVPropsGet(out M_AV_PROPS _pAVProps);
        
        /// <summary>
        /// The wait argument is a 64-bit long, unlike the 32-bit int taken by ReceiverFramePutVB6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameGet([System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        /// <summary>
        /// The props struct is passed by reference and marked In, with the same copy-in-only
        /// marshaling described for IMFReader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameConvertedGet([System.Runtime.InteropServices.InAttribute()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameGetByTime([System.Runtime.InteropServices.InAttribute()] double _dblTimeSec, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameGetByNumber([System.Runtime.InteropServices.InAttribute()] int _nFrameNo, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        /// <summary>
        /// The argument order is props, time, wait, frame, hints, and it must stay that way because
        /// COM binds arguments by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameConvertedGetByTime([System.Runtime.InteropServices.InAttribute()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.InAttribute()] double _dblTimeSec, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
        
        /// <summary>
        /// Being last, this member ends the IMFSource vtable, and IMFReader's own members follow it
        /// in IMFReader's layout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SourceFrameConvertedGetByNumber([System.Runtime.InteropServices.InAttribute()] ref M_AV_PROPS _pAVPropsOut, [System.Runtime.InteropServices.InAttribute()] int _nFrameNo, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IMFFrame _ppFrame, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
    }
    
    /// <summary>
    /// This interface moves frames the other way from IMFSource: its single method takes a frame in
    /// instead of handing one out.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CD799F87-3FD4-4237-92D4-D187B588D999")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IMFReceiver {
        /// <summary>
        /// The frame is an In interface pointer, the wait is a 64-bit long, and the hints are a
        /// BSTR that may be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReceiverFramePut([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMFFrame _pFrame, [System.Runtime.InteropServices.InAttribute()] long _rtMaxWait, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
    }
    
    /// <summary>
    /// This interface has its own Guid and does not derive from IMFReceiver. An object can support
    /// one without the other, and casting to the one it lacks throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CD799F88-3FD4-4237-92D4-D187B588D999")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IMFReceiverVB6 {
        /// <summary>
        /// The wait is a 32-bit int, so passing a long value from ReceiverFramePut needs an
        /// explicit, possibly narrowing, cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReceiverFramePutVB6([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMFFrame _pFrame, [System.Runtime.InteropServices.InAttribute()] int _nMaxWaitMsec, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsHints);
    }
    
    /// <summary>
    /// Members come in three families for raw data, objects and strings. Each family offers a get
    /// by int index, a get by BSTR ID and a set by ID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("04FBC164-877B-4AEB-B30C-408E98E6B397")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IMFSideData {
        /// <summary>
        /// The data pointer comes back as a long, which is wide enough for a pointer in both 32-bit
        /// and 64-bit processes. To read it, wrap it as new IntPtr(value) and use Marshal.Copy with
        /// the int returned beside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MFDataGetByIndex([System.Runtime.InteropServices.InAttribute()] int _nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string _pbsDataID, out int _pcbANCData, out long _ppbANCData);
        
        /// <summary>
        /// This works like MFDataGetByIndex but selects by ID string, so no ID comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MFDataGet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsDataID, out int _pcbANCData, out long _ppbANCData);
        
        /// <summary>
        /// The caller passes an address as a long, for example IntPtr.ToInt64() of a buffer,
        /// together with an int length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MFDataSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsDataID, [System.Runtime.InteropServices.InAttribute()] int _cbANCData, [System.Runtime.InteropServices.InAttribute()] long _pbANCData);
        
        /// <summary>
        /// The object comes back as IUnknown in a System.Object wrapper, and casting it to a
        /// specific interface makes the runtime query it. _bMakeFrameLocal is an int, so a C# bool
        /// cannot be passed without converting it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MFObjGetByIndex([System.Runtime.InteropServices.InAttribute()] int _nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string _pbsObjID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object _ppObj, [System.Runtime.InteropServices.InAttribute()] int _bMakeFrameLocal);
        
        /// <summary>
        /// This works like MFObjGetByIndex but selects by ID, with the same int flag as its last
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MFObjGet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsObjID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object _ppObj, [System.Runtime.InteropServices.InAttribute()] int _bMakeFrameLocal);
        
        /// <summary>
        /// The object is marshaled as IUnknown. A managed object that is not a COM object is given
        /// a COM callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MFObjSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsObjID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object _pObj);
        
        /// <summary>
        /// Both the ID and the string come back as BSTRs, which the marshaler converts and frees.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MFStrGetByIndex([System.Runtime.InteropServices.InAttribute()] int _nIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string _pbsStrID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string _pbsString);
        
        /// <summary>
        /// A null BSTR result arrives as null, so callers that expect text should check for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MFStrGet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsStrID, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string _pbsString);
        
        /// <summary>
        /// Both strings go in as BSTRs that the marshaler allocates for the call and frees
        /// afterward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MFStrSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsStrID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _bsString);
    }
    
    /// <summary>
    /// This interface groups one tone method with two ways of registering callbacks: through an
    /// interface or through raw function pointers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6EC50BAF-7252-48B1-B8FE-ABAF44B027D6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IMFSignalingDTMF {
        /// <summary>
        /// _bReplace is an int, not a bool, so callers pass an integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DTMFToneAdd([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string _str, [System.Runtime.InteropServices.InAttribute()] int _bReplace);
        
        /// <summary>
        /// A managed implementation of IMCallback reaches native code through a COM callable
        /// wrapper, and _llCallbackUserData is passed by value as a 64-bit long.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ObjectCallbackSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IMCallback _pCallback, [System.Runtime.InteropServices.InAttribute()] long _llCallbackUserData);
        
        /// <summary>
        /// Both function pointers travel as long values. If one comes from
        /// Marshal.GetFunctionPointerForDelegate(...).ToInt64(), the delegate must stay referenced
        /// for as long as native code may call it, because the garbage collector does not track the
        /// raw pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ObjectCallbackSetFunc([System.Runtime.InteropServices.InAttribute()] long _lpPFOnEvent, [System.Runtime.InteropServices.InAttribute()] long _lpPFOnFrame, [System.Runtime.InteropServices.InAttribute()] long _llCallbackUserData);
    }
}
