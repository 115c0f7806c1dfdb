/*
 * Declares sequential-layout interop structs and a COM-imported class whose methods are all extern
 * and run inside the COM object created from the class GUID. The structs fix field order and
 * packing so that they match the native layout they are marshaled to and from. MFSinkReaderExClass
 * implements reader, source, property and sender interfaces. Strings cross the boundary as BSTRs,
 * frames come back as IMFFrame interface pointers, and sender objects come back as IUnknown.
 */
namespace MPLATFORMLib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// LayoutKind.Sequential keeps the declared field order in memory, and Pack = 8 caps alignment
	/// at eight bytes, so reordering or retyping any field shifts every later offset.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct MF_VID_PTR
	{
		/// <summary>
		/// ByValArray with SizeConst = 4 embeds exactly four elements inline in the struct rather
		/// than a pointer, so each of the three arrays takes a fixed four slots.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = (UnmanagedType)80)]
		public long[] lpVideoPlanes;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = (UnmanagedType)80)]
		public tagSIZE[] szVideoPlanes;

		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = (UnmanagedType)80)]
		public int[] cbVideoRowBytes;
	}

	/// <summary>
	/// Unlike the neighboring structs this one uses Pack = 4, so no field here is aligned beyond
	/// four bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct MF_KEY_EVENT
	{
		public eMFKeyEventType eType;

		public eMFEventsFlags eFlags;

		public int windows_key_code;

		public int native_key_code;

		/// <summary>
		/// This is an int rather than a bool, so the field is a plain four-byte value and no bool
		/// marshaling conversion applies; the same holds for the other int flags here.
		/// </summary>
		public int is_system_key;

		public int character;

		public int unmodified_character;

		public int focus_on_editable_field;
	}

	/// <summary>
	/// With Pack = 8 the two doubles are aligned to eight-byte offsets after the leading
	/// four-byte-or-enum fields.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct MF_MOUSE_EVENT
	{
		public int bAbsolutePos;

		public eMFEventsFlags eFlags;

		public double dblPosX;

		public double dblPosY;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct MF_RECT
	{
		public double dblPosX;

		public double dblPosY;

		public double dblWidth;

		public double dblHeight;

		/// <summary>
		/// The enum comes after the four doubles, so its offset is 32 bytes from the start.
		/// </summary>
		public eMFRectType eRectType;
	}

	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct MF_FRAME_INFO
	{
		/// <summary>
		/// With Pack = 8 this long starts at offset zero, and the nested M_TIME and M_AV_PROPS
		/// structs follow inline rather than as pointers.
		/// </summary>
		public long llVideoID;

		public M_TIME mTime;

		public M_AV_PROPS avProps;

		public uint cbAudio;

		public uint cbVideo;

		/// <summary>
		/// Declared as long rather than IntPtr, so the struct's size and offsets do not change with
		/// process bitness.
		/// </summary>
		public long lpVideo;

		public long lpAudio;

		public int lAudioSamples;

		public uint dwProcessID;

		public int nDataCount;

		public int nObjCount;

		public int nStrCount;
	}

	/// <summary>
	/// ComImport with this Guid makes new MFSinkReaderExClass() create the COM object by CLSID, and
	/// ClassInterfaceType.None means no automatic class interface is generated, so calls reach the
	/// object through the listed interfaces.
	/// </summary>
	[ComImport, Guid("C08A164E-7CCF-4251-B22F-27ABA7ECABF3"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MFSinkReaderExClass : IMFReader, MFSinkReaderEx, IMFSource, IMFProps, IMSenders
	{
		/// <summary>
		/// InternalCall with no body routes the call to the COM object; the methods return void
		/// because a failing HRESULT is raised as an exception instead of being returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ReaderOpen([In, MarshalAs(UnmanagedType.BStr)] string _bsPath, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropsList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ReaderDurationGet(out double _pdblDuration);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ReaderNameGet([MarshalAs(UnmanagedType.BStr)] out string _pbsFileName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ReaderAbort();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ReaderClose();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SourceAVPropsGet(out M_AV_PROPS _pAVProps);

		/// <summary>
		/// The frame is handed back through the out parameter as an IMFFrame interface, and the
		/// hints string is passed as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SourceFrameGet([In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		/// <summary>
		/// The Converted variants take an M_AV_PROPS by reference marked [In], so the caller's
		/// struct is sent to native code along with the wait limit and hints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SourceFrameConvertedGet([In] ref M_AV_PROPS _pAVPropsOut, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SourceFrameGetByTime([In] double _dblTimeSec, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		/// <summary>
		/// The frame is selected by an int frame number, whereas SourceFrameGetByTime selects it by
		/// a double time in seconds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SourceFrameGetByNumber([In] int _nFrameNo, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SourceFrameConvertedGetByTime([In] ref M_AV_PROPS _pAVPropsOut, [In] double _dblTimeSec, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SourceFrameConvertedGetByNumber([In] ref M_AV_PROPS _pAVPropsOut, [In] int _nFrameNo, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		/// <summary>
		/// These explicit IMFSource implementations repeat the public ones: a call through an
		/// IMFSource reference lands here, while a call on the class type uses the public virtual
		/// methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMFSource.SourceAVPropsGet(out M_AV_PROPS _pAVProps);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMFSource.SourceFrameGet([In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMFSource.SourceFrameConvertedGet([In] ref M_AV_PROPS _pAVPropsOut, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMFSource.SourceFrameGetByTime([In] double _dblTimeSec, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMFSource.SourceFrameGetByNumber([In] int _nFrameNo, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMFSource.SourceFrameConvertedGetByTime([In] ref M_AV_PROPS _pAVPropsOut, [In] double _dblTimeSec, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMFSource.SourceFrameConvertedGetByNumber([In] ref M_AV_PROPS _pAVPropsOut, [In] int _nFrameNo, [In] long _rtMaxWait, [MarshalAs(UnmanagedType.Interface)] out IMFFrame _ppFrame, [In, MarshalAs(UnmanagedType.BStr)] string _bsHints);

		/// <summary>
		/// Property names and values are both passed as BSTR strings, so a value of any type must
		/// be given in text form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropsSet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In, MarshalAs(UnmanagedType.BStr)] string _bsPropValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropsGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropsGetCount([In, MarshalAs(UnmanagedType.BStr)] string _bsNodeName, out int _pnCount);

		/// <summary>
		/// The node flag comes back as an int rather than a bool; the name and value come back as
		/// BSTR out strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropsGetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsNodeName, [In] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropName, [MarshalAs(UnmanagedType.BStr)] out string _pbsPropValue, out int _pbNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropsRemove([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropsInfoGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] eMInfoType _eType, [MarshalAs(UnmanagedType.BStr)] out string _pbsInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropsOptionGetCount([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, out int _pnOptionCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropsOptionGetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] int _nOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string _pbsOptionValue, [MarshalAs(UnmanagedType.BStr)] out string _pbsHelp);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropsOptionSetByIndex([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, [In] int _nOptionInx);

		/// <summary>
		/// This returns the option index, the option value and the help text together in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PropsOptionGet([In, MarshalAs(UnmanagedType.BStr)] string _bsPropName, out int _pnOptionIdx, [MarshalAs(UnmanagedType.BStr)] out string _pbsOptionValue, [MarshalAs(UnmanagedType.BStr)] out string _pbsHelp);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SendersGetCount(out int _pnCount);

		/// <summary>
		/// The video and audio property structs are filled by value through out parameters,
		/// together with the sender's name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SendersGetByIndex([In] int _nIndex, [MarshalAs(UnmanagedType.BStr)] out string _pbsName, out M_VID_PROPS _pVidProps, out M_AUD_PROPS _pAudProps);

		/// <summary>
		/// The sender is marshaled as IUnknown into an object, so the caller must cast it to the
		/// needed interface before use, which performs a COM QueryInterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SendersGet([In, MarshalAs(UnmanagedType.BStr)] string _bsName, [MarshalAs(UnmanagedType.IUnknown)] out object _ppSender);
	}
}
