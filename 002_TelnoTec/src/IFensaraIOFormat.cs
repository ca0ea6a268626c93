/*
 * Dual COM interface for an output format, holding a format type, a width and a number of
 * decimals. Each is a read-write property with its own DispId. All accessors are InternalCall, so
 * every read or write is a call into the control, and nothing here checks a value before it is
 * sent.
 */
namespace TelnoTec {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("70779003-F6F6-11D1-9C09-0060975001E5")]
    public interface IFensaraIOFormat {
        
        /// <summary>
        /// The ComAlias keeps the type-library alias, so tools see FensaraIOFormatTypes rather
        /// than a bare int. The control receives whatever int value is stored, including values
        /// outside the enum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIOFormatTypes")]
        TelnoTec.FensaraIOFormatTypes Type {
            // Reads the current format type from the control as the enum; the type-library alias
            // is kept on the return value too.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIOFormatTypes")]
            get;
            // The In attribute marks the value as input only, so it is passed to the control and
            // not copied back.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("TelnoTec.FensaraIOFormatTypes")]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Width and Decimals are plain ints with no range declared here; a negative or very large
        /// value is sent as given, and any check is left to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Width {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Decimals {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
