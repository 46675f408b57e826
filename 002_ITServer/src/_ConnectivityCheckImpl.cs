/*
 * Declares a factory interface that turns a configuration object into a ConnectivityCheck. A check
 * is obtained for a given configuration instead of being created bare.
 */
namespace ITServer
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("00E23AEA-3868-4C71-81D9-C31245A2B026")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ConnectivityCheckImpl
    {
        /// <summary>
        /// Unlike the connection factory, cfg is not optional here; the check comes back as an
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ITServer.ConnectivityCheck ForConfig([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] ConfigFileLib.Configuration cfg);
    }
}
