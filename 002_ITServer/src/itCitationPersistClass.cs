/*
 * Declares the COM class for citation records, implemented by the COM object registered under the
 * class Guid, and it names a source interface for its events. It has fetch by integer key, delete
 * by number, and save by reference with an audit text. It also has GetCitationNoById and
 * UpdateNoticePrinted, which take VARIANT arguments.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Class for the itCitationPersist implementation
    /// </summary>
    [Guid("F8167817-91A4-409E-B86B-A06F683788BA")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComSourceInterfaces("ITServer.__itCitationPersist\0\0")]
    [ComImport()]
    public class itCitationPersistClass : _itCitationPersist, itCitationPersist, __itCitationPersist_Event
    {

        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lCitationNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// The id goes in and the number comes back as VARIANTs, so the caller must cast the
        /// returned object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        public virtual extern object GetCitationNoById([In, MarshalAs(UnmanagedType.Struct)] object vId);

        /// <summary>
        /// vKey is a VARIANT, not the int that Fetch and Delete take.
        /// </summary>
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateNoticePrinted([In, MarshalAs(UnmanagedType.Struct)] object vKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itCitationPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itCitationPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itCitationPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itCitationPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itCitationPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itCitationPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itCitationPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itCitationPersist_SaveFailedEventHandler handler);
    }
}
