/*
 * Declares the interfaces that new can build: the CoClass attribute makes new MFSinkReader(), as
 * in Program, create an MFSinkReaderClass, and each Guid names the COM interface a cast asks for.
 */
namespace MPLATFORMLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("10DB43C6-89AF-4CD2-90A4-FB91B32DB3E0"), CoClass(typeof(MFSinkReaderClass))]
    public interface MFSinkReader : IMFReader
    {
    }

    /// <summary>
    /// This interface has the same Guid as MFSinkReader, so a cast to either asks the object for
    /// the same COM interface; only the class created by new differs.
    /// </summary>
    [ComImport, Guid("10DB43C6-89AF-4CD2-90A4-FB91B32DB3E0"), CoClass(typeof(MFSinkReaderExClass))]
    public interface MFSinkReaderEx : IMFReader
    {
    }

    [ComImport, Guid("B22982B5-E0D5-4977-847D-868F5F0BB90F"), CoClass(typeof(MDelayClass))]
    public interface MDelay : IMFProcess
    {
    }

    [ComImport, Guid("66DE1C85-3D78-4F52-B1EF-3172D151DA20"), CoClass(typeof(MFObjectASIOClass))]
    public interface MFObjectASIO : IMFObjectASIO
    {
    }

    [ComImport, Guid("FE6F99A3-1D12-4C9B-A29C-CA9E00CEEA57"), CoClass(typeof(MFOverlayHTMLClass))]
    public interface MFOverlayHTML : IMFBrowser, IMEventsEvent_Event
    {
    }

    [ComImport, Guid("8BBCB676-3DF3-4663-8B6A-7804A260D4BB"), CoClass(typeof(MFShaderClass))]
    public interface MFShader : IMFShader
    {
    }
}
