/*
 * Declares COM interfaces for named properties, sender listing, HTML browser control, callbacks
 * and async state, each identified by its Guid and called by vtable position in declared order.
 * Program reaches IMSenders by casting the object made by new MFSinkReader(); that cast asks the
 * object for the interface at run time and throws InvalidCastException if the object does not have
 * it.
 */
namespace MPLATFORMLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// IMFProps and IMProps declare the same ten methods in the same order but carry different
    /// Guids, so they are distinct COM interfaces: an object answers a cast to each one separately.
    /// </summary>
    [ComImport, Guid("8C9C63D9-7919-4A5E-BB28-5973C7AE8B33"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFProps
    {
        /// <summary>
        /// Names and values both cross as BSTR strings, so a numeric value is set in its text form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsSet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropValue);
        /// <summary>
        /// Properties under a node are walked by asking for the count and then for indices 0 to
        /// count minus 1; the last out value of PropsGetByIndex is an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsGetCount([In, MarshalAs(UnmanagedType.BStr)] string _bsNodeName, out int _pnCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsGetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsNodeName, [In] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropName, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropValue, out int _pbNode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsRemove([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsInfoGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] eMInfoType _eType, [MarshalAs(UnmanagedType.BStr)] out string _pbsInfo);
        /// <summary>
        /// Options are addressed by index: count them, read each by index, then select one by the
        /// same index through PropsOptionSetByIndex; PropsOptionGet returns that index along with
        /// the value and help text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsOptionGetCount([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, out int _pnOptionCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsOptionGetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] int _nOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string _pbsOptionValue, [MarshalAs(UnmanagedType.BStr)] out string _pbsHelp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsOptionSetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] int _nOptionInx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsOptionGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, out int _pnOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string _pbsOptionValue, [MarshalAs(UnmanagedType.BStr)] out string _pbsHelp);
    }

    [ComImport, Guid("B4C7A39E-848B-44AC-AB70-529977E9CCB9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMProps
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsSet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsGetCount([In, MarshalAs(UnmanagedType.BStr)] string _bsNodeName, out int _pnCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsGetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsNodeName, [In] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropName, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropValue, out int _pbNode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsRemove([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsInfoGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] eMInfoType _eType, [MarshalAs(UnmanagedType.BStr)] out string _pbsInfo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsOptionGetCount([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, out int _pnOptionCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsOptionGetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] int _nOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string _pbsOptionValue, [MarshalAs(UnmanagedType.BStr)] out string _pbsHelp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsOptionSetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] int _nOptionInx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PropsOptionGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, out int _pnOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string _pbsOptionValue, [MarshalAs(UnmanagedType.BStr)] out string _pbsHelp);
    }

    /// <summary>
    /// Program calls SendersGetCount and then SendersGetByIndex for i from 0 to count minus 1,
    /// printing name, size and rate; with a count of 0 the loop does not run.
    /// </summary>
    [ComImport, Guid("EFFCB93E-2243-4722-BEDA-D0EFBA4AA4DA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMSenders
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendersGetCount(out int _pnCount);
        /// <summary>
        /// The video and audio props come back through out as whole structs, so the caller holds
        /// copies it can read without further calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendersGetByIndex([In] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsName, out M_VID_PROPS _pVidProps, out M_AUD_PROPS _pAudProps);
        /// <summary>
        /// The sender comes back as a plain object marshaled as IUnknown, so the caller has to cast
        /// it to the interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendersGet([In, MarshalAs(UnmanagedType.BStr)] string _bsName, [MarshalAs(UnmanagedType.IUnknown)] out object _ppSender);
    }

    /// <summary>
    /// This interface has the same Guid as MFOverlayHTML in CoClasses.cs, so a cast to either asks
    /// the object for the same COM interface.
    /// </summary>
    [ComImport, Guid("FE6F99A3-1D12-4C9B-A29C-CA9E00CEEA57"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFBrowser
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BrowserPageLoad([In, MarshalAs(UnmanagedType.BStr)] string _bsFilenameOrUrl);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BrowserHtmlDisplay([In, MarshalAs(UnmanagedType.BStr)] string _bsHTMLAsString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BrowserCSSSet([In, MarshalAs(UnmanagedType.BStr)] string _bsCSSAsString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BrowserJavascriptExecute([In, MarshalAs(UnmanagedType.BStr)] string _bsJScriptAsString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BrowserClose();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BrowserCommand([In] eMFBrowserCommand _eCommand, [In, MarshalAs(UnmanagedType.BStr)] string _bsParams);
        /// <summary>
        /// The event structs go in by [In] ref, and switches such as _bMouseUp and _bMouseLeave go
        /// as 32-bit ints rather than bool, matching the COM signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BrowserMouseClick([In] ref MF_MOUSE_EVENT _pMouseProps, [In] eMFMouseButtons _eMouseButtons, [In] int _bMouseUp, [In] int _nClickCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BrowserMouseMove([In] ref MF_MOUSE_EVENT _pMouseProps, [In] int _bMouseLeave);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BrowserMouseWheel([In] ref MF_MOUSE_EVENT _pMouseProps, [In] int _nDeltaX, [In] int _nDeltaY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BrowserKeyEvent([In] ref MF_KEY_EVENT _pKeyEvent);
    }

    [ComImport, Guid("8BBCB676-3DF3-4663-8B6A-7804A260D4BB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFShader
    {
    }

    [ComImport, Guid("EEC2B1FE-890F-4676-B5A5-83B121C35986"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMEventsEvent_Event
    {
    }

    /// <summary>
    /// A managed class that implements this interface, as Frame implements IMFFrame, receives the
    /// long value together with either a frame or two BSTR event strings as arguments.
    /// </summary>
    [ComImport, Guid("AA130A9D-83ED-40D5-BECD-416CD64CE82D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMCallback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFrame([In] long _llCallbackUserData, [In, MarshalAs(UnmanagedType.Interface)] IMFFrame _pFrame);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEvent([In] long _llCallbackUserData, [In, MarshalAs(UnmanagedType.BStr)] string _bsEventName, [In, MarshalAs(UnmanagedType.BStr)] string _bsEventParam);
    }

    /// <summary>
    /// The state is an eMState from Enums.cs, where 0, 1 and 2 are eMS_Closed, eMS_Running and
    /// eMS_Finished; any extra text comes back as a BSTR.
    /// </summary>
    [ComImport, Guid("846C2D8B-5FF2-4226-8052-3D50EE7B9124"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFAsyncOperation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StateGet(out eMState _peState, [MarshalAs(UnmanagedType.BStr)] out string _pbsExtraInfo);
    }

    [ComImport, Guid("B58E0ACA-CB07-4B7B-9061-1A7C9F260052"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMFBuffer
    {
    }
}
