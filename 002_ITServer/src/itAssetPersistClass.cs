/*
 * Declares the COM class for asset records, implemented entirely by the COM object registered
 * under the class Guid. Besides the fetch, delete and save of an asset document, it fetches and
 * saves a separate vendors document, and it names a source interface for events.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Class for the itAssetPersist implementation
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComSourceInterfaces("ITServer.__itAssetPersist\0\0")]
    [Guid("12CD4562-0147-4E9E-80B9-CA9E9E3F2F01")]
    [ComImport()]
    public class itAssetPersistClass : _itAssetPersist, itAssetPersist, __itAssetPersist_Event
    {

        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IXMLDOMDocument3 Fetch([In] int lKey);

        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lAssetNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IXMLDOMDocument3 FetchVendors();

        /// <summary>
        /// Unlike Save, this takes no audit description. The vendors document is passed by
        /// reference, so the caller's variable may hold a different object afterwards.
        /// </summary>
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveVendors([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itAssetPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itAssetPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itAssetPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itAssetPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itAssetPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itAssetPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itAssetPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itAssetPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_VendorSaveCompleted(__itAssetPersist_VendorSaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_VendorSaveCompleted(__itAssetPersist_VendorSaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_VendorSaveFailed(__itAssetPersist_VendorSaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_VendorSaveFailed(__itAssetPersist_VendorSaveFailedEventHandler handler);
    }
}
