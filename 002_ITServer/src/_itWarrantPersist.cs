/*
 * Declares the COM interface for warrant records. An integer key loads a warrant document, Delete
 * removes a warrant by number, and Save writes a document back by reference; both writes carry an
 * audit description.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Interface for the itWarrantPersist coclass
    /// </summary>
    [Guid("8B06F68A-904E-462A-BDAC-42367EE62997")]
    [TypeLibType(4304)]
    [ComImport()]
    public interface _itWarrantPersist
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void Delete([In] int lWarrantNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// The id and the returned number both travel as VARIANTs, so the caller must cast the
        /// returned object before using it as a typed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWarrantNoById([In, MarshalAs(UnmanagedType.Struct)] object vId);
    }
}
