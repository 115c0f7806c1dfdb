/*
 * Enumerations that cross COM as their integer values, so each member's number must match the
 * native library's. Some have no members and serve only as parameter types, such as eMFTextFlags
 * in MFPrint.
 */
namespace MPLATFORMLib
{
    public enum eMFCC
    {
        eMFCC_ARGB32 = 0
    }

    public enum eMFrameClone
    {
        eMFC_Full = 0
    }

    /// <summary>
    /// These are tested as bits: Frame.MFFlagCheck ANDs the frame time's eFFlags with the flag it
    /// is asked about.
    /// </summary>
    public enum eMFrameFlags
    {
        eMFF_Break = 1
    }

    public enum eMState
    {
        eMS_Closed = 0,
        eMS_Running = 1,
        eMS_Finished = 2
    }

    public enum eMInfoType
    {
        eMIT_Help = 0
    }

    public enum eASIODrvType
    {
        eADT_Input = 0,
        eADT_Output = 1
    }

    public enum eMFBrowserCommand
    {
        eMFBC_Reload = 0
    }

    public enum eMFMouseButtons
    {
        eMFMB_Left = 1
    }

    public enum eMFKeyEventType
    {
        eMFKET_KeyDown = 0
    }

    public enum eMFEventsFlags
    {
    }

    public enum eMFRectType
    {
    }

    public enum eMFTextFlags
    {
    }

    public enum eMFOverlayFlags
    {
    }

    public enum eMFLockType
    {
    }

    public enum eMFTransferFlags
    {
    }

    public enum eMFBufferFlags
    {
    }
}
