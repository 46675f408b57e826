/*
 * Declares the COM class for agency records, whose members the COM object registered under the
 * class Guid supplies at run time. It exposes fetch by integer key, delete by agency number with
 * an audit text, and save of a document passed by reference. It also names a source interface
 * through which the object can raise events to subscribers.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Class for the itAgencyPersist implementation
    /// </summary>
    [Guid("A4DBA981-FEDA-414F-AFFF-B9D510F1A87B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ITServer.__itAgencyPersist\0\0")]
    [TypeLibType(2)]
    [ComImport()]
    public class itAgencyPersistClass : _itAgencyPersist, itAgencyPersist, __itAgencyPersist_Event
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLDOMDocument3 Fetch([In] int lKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        public virtual extern void Delete([In] int lAgencyNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itAgencyPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itAgencyPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itAgencyPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itAgencyPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itAgencyPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itAgencyPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itAgencyPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itAgencyPersist_SaveFailedEventHandler handler);
    }
}
