/*
 * Declares the COM contract for restraint records. A caller fetches a record as an MSXML document
 * by integer key, edits it, and passes it back to Save. Delete removes a record by number, and
 * both writes take a BSTR audit description.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Interface for the itRestraintPersist coclass
    /// </summary>
    [Guid("E70284D5-8EBA-42D0-9556-60FEEEA81D2B")]
    [TypeLibType(4304)]
    [ComImport()]
    public interface _itRestraintPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void Delete([In] int lOrderNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// The document is passed by reference, so after Save returns the caller's variable may
        /// hold a different object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }
}
