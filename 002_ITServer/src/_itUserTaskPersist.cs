/*
 * Declares the COM interface for user tasks. An integer key loads a task document, Delete removes
 * a task by number, and Save writes the document back by reference. Both writes take a BSTR audit
 * description alongside the record.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Interface for the itUserTaskPersist coclass
    /// </summary>
    [Guid("A4830427-64B3-4BEF-9EBE-0F41DCE1DB63")]
    [TypeLibType(4304)]
    [ComImport()]
    public interface _itUserTaskPersist
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void Delete([In] int lTaskNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }
}
