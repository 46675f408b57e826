/*
 * Declares the COM interface for image work built on OLE Automation picture objects. Pictures can
 * be made from a byte array or loaded from a file, resized to a pixel size, or fitted into a
 * control. Files can be converted to another format on disk without producing a picture in memory.
 * Every call is handed straight to the COM object; the interface fixes only names, DispIds, slot
 * order and marshalling.
 */
namespace ITServer
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B042341A-5B45-450B-892E-0688E5249F2E")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _GraphicsImpl
    {
        /// <summary>
        /// The byte array is passed by reference in both directions, so the component may change or
        /// replace the caller's array variable. The picture is returned as an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture PictureFromByteArray([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.In] ref System.Array b);
        /// <summary>
        /// ctrl is marshalled as a plain IDispatch, so any late-bound object can be passed. Nothing
        /// in the signature checks that it is a control before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        void SetPictureBestFit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] stdole.StdPicture p, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch), System.Runtime.InteropServices.In] object ctrl);
        /// <summary>
        /// Works from one file name to another and not in memory. The target format comes from the
        /// ImageFormats enumeration, which crosses as its integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        void Convert([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Filename, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string NewFilename, [System.Runtime.InteropServices.In] ITServer.ImageFormats Format);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture LoadImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Filename);
        /// <summary>
        /// Takes an IPicture but returns a StdPicture. The sizes are doubles, so a fractional value
        /// such as 640.5 crosses the boundary without rounding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture ResizePicture([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] stdole.IPicture pic, [System.Runtime.InteropServices.In] double newWidthPixels, [System.Runtime.InteropServices.In] double newHeightPixels);
    }
}
