/*
 * Declares the COM interface for ticket records. Fetch returns a ticket document by integer key,
 * Save writes a document back by reference with an audit text, and Delete removes a ticket by
 * number. GetTicketNoById and UpdateNoticePrinted take VARIANT arguments instead of typed keys.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Interface for the itTicketPersist coclass
    /// </summary>
    [Guid("D1F2C96F-8315-43D9-A9A7-4F0B2EF17564")]
    [TypeLibType(4304)]
    [ComImport()]
    public interface _itTicketPersist
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void Delete([In] int lTicketNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// vId and the result are both marshaled as VARIANTs, so the caller must cast the returned
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetTicketNoById([In, MarshalAs(UnmanagedType.Struct)] object vId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void UpdateNoticePrinted([In, MarshalAs(UnmanagedType.Struct)] object vKey);
    }
}
