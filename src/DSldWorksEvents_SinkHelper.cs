/*
 * Routes calls made through the DSldWorksEvents interface to delegates held in public fields, with
 * one field per event method. Each method checks only its own field. When that field is null, the
 * method returns 0 and does nothing else. Otherwise it calls the delegate with the same arguments
 * and returns the int that delegate gives back. Handlers are set or cleared per event by writing
 * the matching field.
 */
namespace SldWorks {
    /// <summary>
    /// ClassInterfaceType.None makes COM see only the interfaces the class implements, here
    /// DSldWorksEvents, with no generated class interface of its own.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class DSldWorksEvents_SinkHelper : SldWorks.DSldWorksEvents {
        /// <summary>
        /// Each delegate field stays null until outside code assigns it, and null makes the
        /// matching event return 0. If several handlers are combined into one field, they run in
        /// order and only the last one's result is returned.
        /// </summary>
        public SldWorks.DSldWorksEvents_FileOpenPostNotifyEventHandler m_FileOpenPostNotifyDelegate;
        public SldWorks.DSldWorksEvents_FileOpenPreNotifyEventHandler m_FileOpenPreNotifyDelegate;
        public SldWorks.DSldWorksEvents_OnIdleNotifyEventHandler m_OnIdleNotifyDelegate;
        public SldWorks.DSldWorksEvents_EndTranslationNotifyEventHandler m_EndTranslationNotifyDelegate;
        public SldWorks.DSldWorksEvents_BeginTranslationNotifyEventHandler m_BeginTranslationNotifyDelegate;
        public SldWorks.DSldWorksEvents_PromptForFilenameNotifyEventHandler m_PromptForFilenameNotifyDelegate;
        public SldWorks.DSldWorksEvents_ReferenceNotFoundNotifyEventHandler m_ReferenceNotFoundNotifyDelegate;
        public SldWorks.DSldWorksEvents_FileOpenNotify2EventHandler m_FileOpenNotify2Delegate;
        public SldWorks.DSldWorksEvents_FileNewNotify2EventHandler m_FileNewNotify2Delegate;
        public SldWorks.DSldWorksEvents_DocumentLoadNotifyEventHandler m_DocumentLoadNotifyDelegate;
        public SldWorks.DSldWorksEvents_DocumentConversionNotifyEventHandler m_DocumentConversionNotifyDelegate;
        public SldWorks.DSldWorksEvents_LightSheetCreateNotifyEventHandler m_LightSheetCreateNotifyDelegate;
        public SldWorks.DSldWorksEvents_NonNativeFileOpenNotifyEventHandler m_NonNativeFileOpenNotifyDelegate;
        public SldWorks.DSldWorksEvents_PropertySheetCreateNotifyEventHandler m_PropertySheetCreateNotifyDelegate;
        public SldWorks.DSldWorksEvents_ActiveModelDocChangeNotifyEventHandler m_ActiveModelDocChangeNotifyDelegate;
        public SldWorks.DSldWorksEvents_ActiveDocChangeNotifyEventHandler m_ActiveDocChangeNotifyDelegate;
        public SldWorks.DSldWorksEvents_DestroyNotifyEventHandler m_DestroyNotifyDelegate;
        public SldWorks.DSldWorksEvents_FileNewNotifyEventHandler m_FileNewNotifyDelegate;
        public SldWorks.DSldWorksEvents_FileOpenNotifyEventHandler m_FileOpenNotifyDelegate;
        /// <summary>
        /// This integer is kept alongside the delegates; this class sets it to 0 in the constructor
        /// and never reads it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Instances can be created only from code in the same assembly, and every delegate field
        /// starts out null.
        /// </summary>
        internal DSldWorksEvents_SinkHelper () {
            this.m_dwCookie = 0;
        }
        /// <summary>
        /// a is passed through unchanged; with a handler that returns 1 the call returns 1, and
        /// with no handler it returns 0.
        /// </summary>
        public int FileOpenPostNotify (string a) {
            if (this.m_FileOpenPostNotifyDelegate == null) {
                return 0;
            }
            return this.m_FileOpenPostNotifyDelegate(a);
        }
        public int FileOpenPreNotify (string a) {
            if (this.m_FileOpenPreNotifyDelegate == null) {
                return 0;
            }
            return this.m_FileOpenPreNotifyDelegate(a);
        }
        /// <summary>
        /// This event takes no arguments, so the delegate is called with none and only its return
        /// value is forwarded.
        /// </summary>
        public int OnIdleNotify () {
            if (this.m_OnIdleNotifyDelegate == null) {
                return 0;
            }
            return this.m_OnIdleNotifyDelegate();
        }
        public int EndTranslationNotify (string a, int b) {
            if (this.m_EndTranslationNotifyDelegate == null) {
                return 0;
            }
            return this.m_EndTranslationNotifyDelegate(a, b);
        }
        public int BeginTranslationNotify (string a, int b) {
            if (this.m_BeginTranslationNotifyDelegate == null) {
                return 0;
            }
            return this.m_BeginTranslationNotifyDelegate(a, b);
        }
        /// <summary>
        /// All four arguments are forwarded in the same order, a, b, c, d, and none of them is
        /// checked or altered before the call.
        /// </summary>
        public int PromptForFilenameNotify (int a, string b, int c, int d) {
            if (this.m_PromptForFilenameNotifyDelegate == null) {
                return 0;
            }
            return this.m_PromptForFilenameNotifyDelegate(a, b, c, d);
        }
        public int ReferenceNotFoundNotify (string a) {
            if (this.m_ReferenceNotFoundNotifyDelegate == null) {
                return 0;
            }
            return this.m_ReferenceNotFoundNotifyDelegate(a);
        }
        public int FileOpenNotify2 (string a) {
            if (this.m_FileOpenNotify2Delegate == null) {
                return 0;
            }
            return this.m_FileOpenNotify2Delegate(a);
        }
        /// <summary>
        /// Because a is typed object, whatever the caller passes is forwarded as is, including
        /// null, with no cast or check.
        /// </summary>
        public int FileNewNotify2 (object a, int b, string c) {
            if (this.m_FileNewNotify2Delegate == null) {
                return 0;
            }
            return this.m_FileNewNotify2Delegate(a, b, c);
        }
        public int DocumentLoadNotify (string a, string b) {
            if (this.m_DocumentLoadNotifyDelegate == null) {
                return 0;
            }
            return this.m_DocumentLoadNotifyDelegate(a, b);
        }
        public int DocumentConversionNotify (string a) {
            if (this.m_DocumentConversionNotifyDelegate == null) {
                return 0;
            }
            return this.m_DocumentConversionNotifyDelegate(a);
        }
        /// <summary>
        /// a, b and c reach the handler unchanged, under the same null-returns-0 rule as the other
        /// events.
        /// </summary>
        public int LightSheetCreateNotify (object a, int b, int c) {
            if (this.m_LightSheetCreateNotifyDelegate == null) {
                return 0;
            }
            return this.m_LightSheetCreateNotifyDelegate(a, b, c);
        }
        public int NonNativeFileOpenNotify (string a) {
            if (this.m_NonNativeFileOpenNotifyDelegate == null) {
                return 0;
            }
            return this.m_NonNativeFileOpenNotifyDelegate(a);
        }
        public int PropertySheetCreateNotify (object a, int b) {
            if (this.m_PropertySheetCreateNotifyDelegate == null) {
                return 0;
            }
            return this.m_PropertySheetCreateNotifyDelegate(a, b);
        }
        public int ActiveModelDocChangeNotify () {
            if (this.m_ActiveModelDocChangeNotifyDelegate == null) {
                return 0;
            }
            return this.m_ActiveModelDocChangeNotifyDelegate();
        }
        public int ActiveDocChangeNotify () {
            if (this.m_ActiveDocChangeNotifyDelegate == null) {
                return 0;
            }
            return this.m_ActiveDocChangeNotifyDelegate();
        }
        /// <summary>
        /// With no handler set this returns 0, so a caller cannot tell a missing handler apart from
        /// a handler that returns 0.
        /// </summary>
        public int DestroyNotify () {
            if (this.m_DestroyNotifyDelegate == null) {
                return 0;
            }
            return this.m_DestroyNotifyDelegate();
        }
        public int FileNewNotify (object a, int b) {
            if (this.m_FileNewNotifyDelegate == null) {
                return 0;
            }
            return this.m_FileNewNotifyDelegate(a, b);
        }
        /// <summary>
        /// This is separate from FileOpenNotify2 and FileOpenPostNotify; each has its own field, so
        /// a handler set on one does not run for the others.
        /// </summary>
        public int FileOpenNotify (string a) {
            if (this.m_FileOpenNotifyDelegate == null) {
                return 0;
            }
            return this.m_FileOpenNotifyDelegate(a);
        }
    }
}
