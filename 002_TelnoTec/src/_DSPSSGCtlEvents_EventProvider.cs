namespace TelnoTec
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DSPSSGCtlEvents_EventProvider
    {
        /// <summary>
        /// Dispose runs this through reflection; otherwise the collector does. Every sink still
        /// advised is unadvised, and the connection point is dropped, so a later add looks it up
        /// again. A finalizer must not throw, so a failing Unadvise ends the cleanup quietly.
        /// </summary>
        ~_DSPSSGCtlEvents_EventProvider()
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    return;
                }
                try
                {
                    foreach (_DSPSSGCtlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                }
                catch (Exception)
                {
                }
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
