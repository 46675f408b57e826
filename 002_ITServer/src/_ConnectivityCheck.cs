/*
 * Declares the COM interface for a connectivity probe. A caller can register a progress handler,
 * set a timeout as a whole number of seconds and ask IsOK for a yes-or-no result. All the work
 * runs inside the COM object.
 */
namespace ITServer
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("ECB9FC7B-C23D-4C8E-AC85-EFD875835182")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ConnectivityCheck
    {
        /// <summary>
        /// The handler is passed as a COM interface pointer, so the component can call back into
        /// the caller's own object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        void SetProgressHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ITServer.IConnectionProgressHandler handler);
        /// <summary>
        /// The timeout is a 32-bit integer; the signature does not limit its range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        void SetTimeout([System.Runtime.InteropServices.In] int timeoutSeconds);
        /// <summary>
        /// Returns a plain Boolean, which carries no error detail of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        bool IsOK();
    }
}
