/*
 * Declares the COM interface for sending a local file under a destination name. An optional
 * Scripting.Dictionary of extra parameters is passed along as a COM interface pointer.
 */
namespace ITServer
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CB921E27-17D6-4288-97C6-6B0FDE981B2F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _FileUploader
    {
        /// <summary>
        /// The params dictionary may be left out. The local path and the destination name are
        /// separate arguments, so the two need not match. Nothing is returned, and a failing
        /// HRESULT from the component is raised as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        void Upload([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string sFilePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string sDestFilename, [System.Runtime.InteropServices.Optional, System.Runtime.CompilerServices.IDispatchConstant, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] Scripting.Dictionary @params);
    }
}
