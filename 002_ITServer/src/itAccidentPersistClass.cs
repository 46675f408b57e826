/*
 * Declares the COM class for accident records. Creating it with new asks COM for the object
 * registered under the class Guid, and that object, not managed code, implements every member.
 * Besides fetching, saving and deleting an accident document, it loads and saves a separate
 * carriers document, reports whether any accidents exist, and sets a unit sequence number within
 * an accident. It also names a source interface for its events.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Class for the itAccidentPersist implementation
    /// </summary>
    [Guid("0A2CB2E0-3B70-48E2-81CF-2DE1616D278B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComSourceInterfaces("ITServer.__itAccidentPersist\0\0")]
    [ComImport()]
    public class itAccidentPersistClass : _itAccidentPersist, itAccidentPersist, __itAccidentPersist_Event
    {

        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 FetchCarriers();

        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lAccidentNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        /// <summary>
        /// Unlike Save, SaveCarriers takes no audit description. The carriers document is still
        /// passed by reference and may be replaced on return.
        /// </summary>
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCarriers([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc);

        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AccidentsExist();

        /// <summary>
        /// nSeqNo is a 16-bit short, so sequence numbers above 32767 cannot be passed.
        /// </summary>
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateUnitSequence([In] int lAcdtNo, [In] short nSeqNo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CarrierSaveCompleted(__itAccidentPersist_CarrierSaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CarrierSaveCompleted(__itAccidentPersist_CarrierSaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CarrierSaveFailed(__itAccidentPersist_CarrierSaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CarrierSaveFailed(__itAccidentPersist_CarrierSaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itAccidentPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itAccidentPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itAccidentPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itAccidentPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itAccidentPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itAccidentPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itAccidentPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itAccidentPersist_SaveFailedEventHandler handler);
    }
}
