/*
 * Event side of the graph control. _DSPSSGCtlEvents is the dispatch interface the control calls
 * into, the three delegates give each of its methods a .NET signature, and _DSPSSGCtlEvents_Event
 * exposes them as events. The delegate parameter lists match the interface methods one for one, so
 * a handler receives exactly the arguments the control fired with.
 */
namespace TelnoTec {
    /// <summary>
    /// Outgoing event interface of the control, dispatch only. Its DispIds are the values of
    /// FensaraIGraphEvent, because the control fires events by id, not by name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("45BDC066-C39C-11CF-BF2B-0020AFF9DF1B")]
    public interface _DSPSSGCtlEvents {
        
        /// <summary>
        /// The DispId is taken from the FensaraIGraphEvent value, so renumbering that enum changes
        /// which id this method answers to. PreserveSig keeps the signature as written instead of
        /// rewriting it around an HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)TelnoTec.FensaraIGraphEvent.FensaraIGraphEventInitializationDone)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitializationDone(bool bSuccess);
        
        [System.Runtime.InteropServices.DispIdAttribute((int)TelnoTec.FensaraIGraphEvent.FensaraIGraphEventDataHasDetached)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DataHasDetached();
        
        /// <summary>
        /// Width and Height arrive in that order; the example program prints 640 x 480 for
        /// NewSize(640, 480).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute((int)TelnoTec.FensaraIGraphEvent.FensaraIGraphEventNewSize)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NewSize(int Width, int Height);
    }
    
    /// <summary>
    /// ComVisible false keeps these delegates out of exported COM type information; they are used
    /// only on the .NET side.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DSPSSGCtlEvents_InitializationDoneEventHandler(bool bSuccess);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DSPSSGCtlEvents_DataHasDetachedEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DSPSSGCtlEvents_NewSizeEventHandler(int Width, int Height);
    
    /// <summary>
    /// The control's events as .NET events. The runtime creates the provider named here on the
    /// control and hands each add and remove to it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(TelnoTec._DSPSSGCtlEvents), typeof(TelnoTec._DSPSSGCtlEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _DSPSSGCtlEvents_Event {
        
        /// <summary>
        /// Each event's type is the delegate that matches the method of the same name on
        /// _DSPSSGCtlEvents.
        /// </summary>
        event TelnoTec._DSPSSGCtlEvents_InitializationDoneEventHandler InitializationDone;
        
        event TelnoTec._DSPSSGCtlEvents_DataHasDetachedEventHandler DataHasDetached;
        
        event TelnoTec._DSPSSGCtlEvents_NewSizeEventHandler NewSize;
    }
}
