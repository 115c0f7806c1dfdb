/*
 * Wraps a COM class, created by its CLSID, that exposes browser-style page, HTML, CSS, script and
 * input calls together with a generic property store, a frame-processing step and object lifetime
 * calls. Every method is an extern that the interop runtime forwards to the native object. Because
 * the methods return void, native failures surface as exceptions and all results arrive through
 * out parameters. The class also raises events from the native side: ComSourceInterfaces names the
 * source interface, and IMEventsEvent_Event is the managed event surface that subscriptions attach
 * to.
 */
#pragma warning disable 1591

namespace MPLATFORMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// The source-interface string is a null-separated list ending in two nulls, which is the
    /// format ComSourceInterfaces expects; a single interface is listed. With no class interface
    /// generated, callers use the implemented interfaces rather than class members directly.
    /// </summary>
    [ComImport]
    [Guid("F587E2D0-20B1-4C47-9586-1202D2447B04")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MPLATFORMLib.IMEventsEvent\0\0")]
    public class MFOverlayHTMLClass : IMFBrowser, MFOverlayHTML, IMEventsEvent_Event, IMProps, IMFProcess, IMFObject
    {

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowserPageLoad([In, MarshalAs(UnmanagedType.BStr)] string _bsFilenameOrUrl);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowserHtmlDisplay([In, MarshalAs(UnmanagedType.BStr)] string _bsHTMLAsString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowserCSSSet([In, MarshalAs(UnmanagedType.BStr)] string _bsCSSAsString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowserJavascriptExecute([In, MarshalAs(UnmanagedType.BStr)] string _bsJScriptAsString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowserClose();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowserCommand([In] eMFBrowserCommand _eCommand, [In, MarshalAs(UnmanagedType.BStr)] string _bsParams);
        /// <summary>
        /// The mouse structure is passed by reference yet marked [In], so the marshaler is only
        /// asked to copy it toward the native side. The button-up flag and the click count are
        /// plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowserMouseClick([In] ref MF_MOUSE_EVENT _pMouseProps, [In] eMFMouseButtons _eMouseButtons, [In] int _bMouseUp, [In] int _nClickCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowserMouseMove([In] ref MF_MOUSE_EVENT _pMouseProps, [In] int _bMouseLeave);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowserMouseWheel([In] ref MF_MOUSE_EVENT _pMouseProps, [In] int _nDeltaX, [In] int _nDeltaY);
        /// <summary>
        /// As with the mouse calls, the key event is passed by reference with [In] direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowserKeyEvent([In] ref MF_KEY_EVENT _pKeyEvent);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PropsSet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PropsGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PropsGetCount([In, MarshalAs(UnmanagedType.BStr)] string _bsNodeName, out int _pnCount);
        /// <summary>
        /// Reads one entry under a node by position; each call returns a name and a value as BSTRs
        /// plus an int flag for that index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PropsGetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsNodeName, [In] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropName, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropValue, out int _pbNode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PropsRemove([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PropsInfoGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] eMInfoType _eType, [MarshalAs(UnmanagedType.BStr)] out string _pbsInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PropsOptionGetCount([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, out int _pnOptionCount);
        /// <summary>
        /// Returns a value string and a help string for one option index of the named property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PropsOptionGetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] int _nOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string _pbsOptionValue, [MarshalAs(UnmanagedType.BStr)] out string _pbsHelp);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PropsOptionSetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] int _nOptionInx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PropsOptionGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, out int _pnOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string _pbsOptionValue, [MarshalAs(UnmanagedType.BStr)] out string _pbsHelp);
        /// <summary>
        /// Hands one frame to the native processor, along with a properties list as a BSTR, and
        /// receives an output frame interface plus an int count. The output interface is a runtime
        /// callable wrapper that the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ProcessFrame([In, MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrameIn, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrameOut, out int _pnFramesRest, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MFStateGet(out eMState _peState, [MarshalAs(UnmanagedType.BStr)] out string _pbsExtraInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MFCallbackSet([In, MarshalAs(UnmanagedType.Interface)] IMCallback _pCallback, [In] long _llCallbackUserData);
        /// <summary>
        /// The two handler values and the user data are plain 64-bit integers, so the marshaler
        /// passes them unchanged and does no delegate or pointer conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MFCallbackSetFunc([In] long _lpPFOnEvent, [In] long _lpPFOnFrame, [In] long _llCallbackUserData);
        /// <summary>
        /// The requested object comes back as an untyped IUnknown wrapper, so the caller must cast
        /// it to whatever interface it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MFInternalGet([In, MarshalAs(UnmanagedType.BStr)] string _bsType, [MarshalAs(UnmanagedType.IUnknown)] out object _ppObject);
        /// <summary>
        /// MFClose is a native call; it does not itself release the runtime callable wrapper, which
        /// Marshal.ReleaseComObject or garbage collection handles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MFClose();
    }

 
}
#pragma warning restore 1591
