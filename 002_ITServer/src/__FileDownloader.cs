/*
 * Declares the outgoing dispinterface through which the downloader raises start, progress and
 * completion events. One delegate is declared per event, with a matching signature, so managed
 * code can attach handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ITServer
{
#pragma warning disable 108, 114

    /// <summary>
    /// Pure IDispatch, so events are matched by DispIds 1 to 3 and not by name or declaration
    /// order.
    /// </summary>
    [ComImport]
    [Guid("21F0A6EE-B9DF-4099-9CE9-0CF117B875AF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __FileDownloader
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        void DownloadStarted([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] double nBytesTotal);

        /// <summary>
        /// Byte counts are doubles, so sizes above Int32.MaxValue fit: 3,221,225,472 bytes exceeds
        /// 2,147,483,647 yet is exact in a double. A fraction done is nBytesRead / nBytesTotal, for
        /// example 512 / 2048 = 0.25. A zero total gives NaN or Infinity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        void DownloadProgress([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] double nBytesRead, [In] double nBytesTotal);

        /// <summary>
        /// bCanceled tells a cancelled finish from a normal one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        void DownloadComplete([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] bool bCanceled);
    }

    /// <summary>
    /// Each delegate copies its event's parameters one for one; change both together.
    /// </summary>
    [ComVisible(false)]
    public delegate void __FileDownloader_DownloadStartedEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] double nBytesTotal);

    [ComVisible(false)]
    public delegate void __FileDownloader_DownloadProgressEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] double nBytesRead, [In] double nBytesTotal);

    [ComVisible(false)]
    public delegate void __FileDownloader_DownloadCompleteEventHandler([In][MarshalAs(UnmanagedType.BStr)] string sFilePath, [In] bool bCanceled);
}
