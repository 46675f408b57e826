/*
 * Declares the COM class for attachment folders, implemented by the COM object registered under
 * the class Guid. Unlike the other record classes it has no keyed fetch: FetchAll takes no key and
 * returns a single document. Delete targets one folder by number, and Save writes a document
 * passed by reference; both writes carry an audit description.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Class for the itAttachmentFolderPersist implementation
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6132833D-1A44-4359-B2D1-FB722DE7062E")]
    [TypeLibType(2)]
    [ComSourceInterfaces("ITServer.__itAttachmentFolderPersist\0\0")]
    [ComImport()]
    public class itAttachmentFolderPersistClass : _itAttachmentFolderPersist, itAttachmentFolderPersist, __itAttachmentFolderPersist_Event
    {

        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 FetchAll();

        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lFolderNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itAttachmentFolderPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itAttachmentFolderPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itAttachmentFolderPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itAttachmentFolderPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itAttachmentFolderPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itAttachmentFolderPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itAttachmentFolderPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itAttachmentFolderPersist_SaveFailedEventHandler handler);
    }
}
