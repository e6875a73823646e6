/*
 * Turns .NET event subscriptions into connection-point sinks. Each handler that is added gets a
 * new sink, the handler is stored in that sink's field for its event, and the sink is advised on
 * the connection point found once in the constructor. Removing a handler finds the first sink
 * whose field for that event equals the handler, unadvises it by its cookie and drops it from the
 * list. Handlers and sinks are therefore one to one, and every sink is connected for every event,
 * so it is called even for events it has no handler for.
 */
namespace SldWorks {
    /// <summary>
    /// Connects one DSldWorksEvents_SinkHelper to the host per handler added, and disconnects that
    /// sink by its cookie when the handler is removed.
    /// </summary>
    public sealed class DSldWorksEvents_EventProvider {
        /// <summary>
        /// This is set only in the constructor. If the application is not an
        /// IConnectionPointContainer, the cast throws InvalidCastException. If the container has no
        /// point for the interface's GUID, the host shown here throws a COMException.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Sinks are kept in the order they were added. Adding the same handler twice creates two
        /// sinks, and because Find returns the first match, a single removal disconnects only the
        /// earlier of the two.
        /// </summary>
        private System.Collections.Generic.List<SldWorks.DSldWorksEvents_SinkHelper> m_aEventSinkHelpers = new System.Collections.Generic.List<SldWorks.DSldWorksEvents_SinkHelper>();
        public DSldWorksEvents_EventProvider (object application) {
            // The GUID comes from the Guid attribute on the DSldWorksEvents interface, the same
            // value the host compares against.
            System.Guid guid = typeof(SldWorks.DSldWorksEvents).GUID;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)application).FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
        }
        /// <summary>
        /// The handler is stored before Advise, so the sink already holds it as soon as the host
        /// can call it.
        /// </summary>
        private void AddSink (System.Action<SldWorks.DSldWorksEvents_SinkHelper> setDelegate) {
            SldWorks.DSldWorksEvents_SinkHelper sink = new SldWorks.DSldWorksEvents_SinkHelper();
            setDelegate(sink);
            // The cookie is written straight into the sink's own field. If Advise throws, the sink
            // is never added to the list, so it cannot be removed later.
            this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            this.m_aEventSinkHelpers.Add(sink);
        }
        /// <summary>
        /// Removing a handler that was never added finds no sink and does nothing.
        /// </summary>
        private void RemoveSink (System.Predicate<SldWorks.DSldWorksEvents_SinkHelper> holdsDelegate) {
            // The predicate compares only the field for one event. A sink created for a different
            // event does not match a non-null handler, because its field for this event was never
            // set.
            SldWorks.DSldWorksEvents_SinkHelper sink = this.m_aEventSinkHelpers.Find(holdsDelegate);
            if (sink == null) {
                return;
            }
            // Unadvise runs before the sink is dropped. If it throws, the sink stays in the list,
            // and a later removal will try the same cookie again.
            this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            this.m_aEventSinkHelpers.Remove(sink);
        }
        /// <summary>
        /// Every event below follows this pattern. For example, adding first and then second to
        /// FileOpenNotify2 on a fresh host gives cookies 1 and 2. Removing second matches only the
        /// sink with cookie 2 and unadvises it, while cookie 1 keeps answering.
        /// </summary>
        public event SldWorks.DSldWorksEvents_FileOpenPostNotifyEventHandler FileOpenPostNotify {
            add { this.AddSink(sink => sink.m_FileOpenPostNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_FileOpenPostNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_FileOpenPreNotifyEventHandler FileOpenPreNotify {
            add { this.AddSink(sink => sink.m_FileOpenPreNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_FileOpenPreNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_OnIdleNotifyEventHandler OnIdleNotify {
            add { this.AddSink(sink => sink.m_OnIdleNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_OnIdleNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_EndTranslationNotifyEventHandler EndTranslationNotify {
            add { this.AddSink(sink => sink.m_EndTranslationNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_EndTranslationNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_BeginTranslationNotifyEventHandler BeginTranslationNotify {
            add { this.AddSink(sink => sink.m_BeginTranslationNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_BeginTranslationNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_PromptForFilenameNotifyEventHandler PromptForFilenameNotify {
            add { this.AddSink(sink => sink.m_PromptForFilenameNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_PromptForFilenameNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_ReferenceNotFoundNotifyEventHandler ReferenceNotFoundNotify {
            add { this.AddSink(sink => sink.m_ReferenceNotFoundNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_ReferenceNotFoundNotifyDelegate == value); }
        }
        /// <summary>
        /// The demo and the tests exercise this event most, including removing handlers in a
        /// different order from the one they were added in.
        /// </summary>
        public event SldWorks.DSldWorksEvents_FileOpenNotify2EventHandler FileOpenNotify2 {
            add { this.AddSink(sink => sink.m_FileOpenNotify2Delegate = value); }
            remove { this.RemoveSink(sink => sink.m_FileOpenNotify2Delegate == value); }
        }
        public event SldWorks.DSldWorksEvents_FileNewNotify2EventHandler FileNewNotify2 {
            add { this.AddSink(sink => sink.m_FileNewNotify2Delegate = value); }
            remove { this.RemoveSink(sink => sink.m_FileNewNotify2Delegate == value); }
        }
        public event SldWorks.DSldWorksEvents_DocumentLoadNotifyEventHandler DocumentLoadNotify {
            add { this.AddSink(sink => sink.m_DocumentLoadNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_DocumentLoadNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_DocumentConversionNotifyEventHandler DocumentConversionNotify {
            add { this.AddSink(sink => sink.m_DocumentConversionNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_DocumentConversionNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_LightSheetCreateNotifyEventHandler LightSheetCreateNotify {
            add { this.AddSink(sink => sink.m_LightSheetCreateNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_LightSheetCreateNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_NonNativeFileOpenNotifyEventHandler NonNativeFileOpenNotify {
            add { this.AddSink(sink => sink.m_NonNativeFileOpenNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_NonNativeFileOpenNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_PropertySheetCreateNotifyEventHandler PropertySheetCreateNotify {
            add { this.AddSink(sink => sink.m_PropertySheetCreateNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_PropertySheetCreateNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_ActiveModelDocChangeNotifyEventHandler ActiveModelDocChangeNotify {
            add { this.AddSink(sink => sink.m_ActiveModelDocChangeNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_ActiveModelDocChangeNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_ActiveDocChangeNotifyEventHandler ActiveDocChangeNotify {
            add { this.AddSink(sink => sink.m_ActiveDocChangeNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_ActiveDocChangeNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_DestroyNotifyEventHandler DestroyNotify {
            add { this.AddSink(sink => sink.m_DestroyNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_DestroyNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_FileNewNotifyEventHandler FileNewNotify {
            add { this.AddSink(sink => sink.m_FileNewNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_FileNewNotifyDelegate == value); }
        }
        public event SldWorks.DSldWorksEvents_FileOpenNotifyEventHandler FileOpenNotify {
            add { this.AddSink(sink => sink.m_FileOpenNotifyDelegate = value); }
            remove { this.RemoveSink(sink => sink.m_FileOpenNotifyDelegate == value); }
        }
    }
}
