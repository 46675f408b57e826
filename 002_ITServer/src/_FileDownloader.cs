/*
 * Declares the COM interface for fetching a file by path. Download takes the path as a BSTR and
 * returns a BSTR, and Cancel takes and returns nothing.
 */
namespace ITServer
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("079EB09D-D83F-40FC-A727-D13991A9278C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _FileDownloader
    {
        /// <summary>
        /// In a dual interface, Cancel's place ahead of Download fixes their vtable slots;
        /// reordering these declarations would misroute early-bound calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        void Cancel();
        /// <summary>
        /// Both path and result marshal as BSTR, so a null string crosses as a null BSTR and back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Download([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string sFilePath);
    }
}
