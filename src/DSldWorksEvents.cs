/*
 * Declares the dispatch interface that the host calls on every connected sink, together with one
 * delegate type per event. The event provider takes handlers of those delegate types. The
 * interface's GUID is the key the provider passes to FindConnectionPoint. The host shown here
 * refuses any other GUID with a COMException. Each member's int result is the sink's answer, and
 * the host's Raise collects these answers into its returned array.
 */
using System.Runtime.InteropServices;

namespace SldWorks
{
    /// <summary>
    /// The host's application events, in the order DSldWorksEvents_SinkHelper implements them.
    /// </summary>
    [ComImport, Guid("591CC54B-EAA3-4D06-829A-BCE8683C5606"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DSldWorksEvents
    {
        int FileOpenPostNotify(string a);
        int FileOpenPreNotify(string a);
        int OnIdleNotify();
        int EndTranslationNotify(string a, int b);
        int BeginTranslationNotify(string a, int b);
        int PromptForFilenameNotify(int a, string b, int c, int d);
        int ReferenceNotFoundNotify(string a);
        /// <summary>
        /// FileOpenNotify2 and FileOpenNotify below have the same signature but are separate
        /// members. A handler added for one of them is stored in that event's own sink field and is
        /// never reached through the other.
        /// </summary>
        int FileOpenNotify2(string a);
        /// <summary>
        /// The first parameter is typed object, so the caller may pass any value. The demo passes a
        /// file-name string here.
        /// </summary>
        int FileNewNotify2(object a, int b, string c);
        int DocumentLoadNotify(string a, string b);
        int DocumentConversionNotify(string a);
        int LightSheetCreateNotify(object a, int b, int c);
        int NonNativeFileOpenNotify(string a);
        int PropertySheetCreateNotify(object a, int b);
        int ActiveModelDocChangeNotify();
        int ActiveDocChangeNotify();
        int DestroyNotify();
        int FileNewNotify(object a, int b);
        int FileOpenNotify(string a);
    }

    /// <summary>
    /// Each delegate below has the same parameter list and int result as the interface member whose
    /// name it contains. This match is what lets a handler stand in for that member on a sink.
    /// </summary>
    public delegate int DSldWorksEvents_FileOpenPostNotifyEventHandler(string a);
    public delegate int DSldWorksEvents_FileOpenPreNotifyEventHandler(string a);
    public delegate int DSldWorksEvents_OnIdleNotifyEventHandler();
    public delegate int DSldWorksEvents_EndTranslationNotifyEventHandler(string a, int b);
    public delegate int DSldWorksEvents_BeginTranslationNotifyEventHandler(string a, int b);
    public delegate int DSldWorksEvents_PromptForFilenameNotifyEventHandler(int a, string b, int c, int d);
    public delegate int DSldWorksEvents_ReferenceNotFoundNotifyEventHandler(string a);
    public delegate int DSldWorksEvents_FileOpenNotify2EventHandler(string a);
    public delegate int DSldWorksEvents_FileNewNotify2EventHandler(object a, int b, string c);
    public delegate int DSldWorksEvents_DocumentLoadNotifyEventHandler(string a, string b);
    public delegate int DSldWorksEvents_DocumentConversionNotifyEventHandler(string a);
    public delegate int DSldWorksEvents_LightSheetCreateNotifyEventHandler(object a, int b, int c);
    public delegate int DSldWorksEvents_NonNativeFileOpenNotifyEventHandler(string a);
    public delegate int DSldWorksEvents_PropertySheetCreateNotifyEventHandler(object a, int b);
    public delegate int DSldWorksEvents_ActiveModelDocChangeNotifyEventHandler();
    public delegate int DSldWorksEvents_ActiveDocChangeNotifyEventHandler();
    public delegate int DSldWorksEvents_DestroyNotifyEventHandler();
    public delegate int DSldWorksEvents_FileNewNotifyEventHandler(object a, int b);
    public delegate int DSldWorksEvents_FileOpenNotifyEventHandler(string a);
}
