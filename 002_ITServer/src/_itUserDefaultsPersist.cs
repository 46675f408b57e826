/*
 * Declares the COM interface for per-user default settings, keyed by a BSTR user id instead of an
 * integer. Fetch loads the defaults document, Save writes it back, and Delete removes it; both
 * writes carry an audit description.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Interface for the itUserDefaultsPersist coclass
    /// </summary>
    [Guid("B2B24ED9-D1AC-429B-ADE8-967998633A85")]
    [TypeLibType(4304)]
    [ComImport()]
    public interface _itUserDefaultsPersist
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In, MarshalAs(UnmanagedType.BStr)] string strUserId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void Delete([In, MarshalAs(UnmanagedType.BStr)] string strUserId, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// The document is passed by reference, so the caller's variable may hold a different
        /// object once Save returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }
}
