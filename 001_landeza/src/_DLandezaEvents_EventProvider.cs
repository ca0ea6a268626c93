namespace landeza {
    
    
    internal sealed partial class _DLandezaEvents_EventProvider {
        
        /// <summary>
        /// Dispose runs this through reflection; otherwise the collector does. Every sink still
        /// advised is unadvised, and the connection point is dropped, so a later add looks it up
        /// again. A finalizer must not throw, so a failing Unadvise ends the cleanup quietly.
        /// </summary>
        ~_DLandezaEvents_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    return;
                }
                try {
                    foreach (_DLandezaEvents_SinkHelper _SinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                    }
                }
                catch (System.Exception) {
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
