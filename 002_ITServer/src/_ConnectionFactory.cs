/*
 * Declares the COM dual interface that the server component uses to hand managed code a new ADODB
 * connection. A configuration object may be passed to build the connection from. The method has no
 * managed body, so the declaration only fixes how the call is bound and marshalled.
 */
namespace ITServer
{
    /// <summary>
    /// Being dual, late-bound callers reach the method by DispId and early-bound callers by vtable
    /// slot, so both must match the component's type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E946D5F7-D575-4342-AC33-26A28028AB11")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ConnectionFactory
    {
        /// <summary>
        /// config may be omitted; the connection comes back as an ADODB interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ADODB.Connection GetNewInformantConnection([System.Runtime.InteropServices.Optional, System.Runtime.CompilerServices.IDispatchConstant, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ConfigFileLib.Configuration config);
    }
}
