/*
 * Declares the outgoing dispinterface through which the uploader raises start, progress and
 * completion events. A delegate for each event mirrors its parameters so managed handlers can be
 * attached.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ITServer
{
#pragma warning disable 108, 114

    /// <summary>
    /// Dispatch-only, so a sink receives these events by DispId 1, 2 or 3, and renumbering would
    /// misroute them.
    /// </summary>
    [ComImport]
    [Guid("6A6992E7-242D-4D92-966A-0514E6FFD3C3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __FileUploader
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        void UploadStarted([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] double nBytesTotal);

        /// <summary>
        /// nBytesSent and nBytesTotal are doubles, so totals past 2,147,483,647 bytes stay exact.
        /// Sent over total, for example 1024 / 4096, gives 0.25. Guard a zero total before
        /// dividing, since that gives NaN or Infinity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        void UploadProgress([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] double nBytesSent, [In] double nBytesTotal);

        /// <summary>
        /// bCanceled tells a cancelled upload from a finished one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        void UploadComplete([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] bool bCanceled);
    }

    /// <summary>
    /// These delegates must keep the exact parameter lists of the event methods above.
    /// </summary>
    [ComVisible(false)]
    public delegate void __FileUploader_UploadStartedEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] double nBytesTotal);

    [ComVisible(false)]
    public delegate void __FileUploader_UploadProgressEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] double nBytesSent, [In] double nBytesTotal);

    [ComVisible(false)]
    public delegate void __FileUploader_UploadCompleteEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] bool bCanceled);
}
