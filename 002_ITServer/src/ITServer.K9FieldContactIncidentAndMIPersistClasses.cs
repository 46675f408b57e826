/*
 * Declares managed wrappers for COM classes in the ITServer library, one per record kind, each
 * tied to its COM class by the Guid attribute so that constructing the wrapper creates the COM
 * object. Every method is extern with InternalCall, so the runtime forwards the call to the COM
 * object instead of running managed code, and the DispId values name each member on the COM side.
 * Records travel as MSXML DOM documents: Fetch returns one by key, Save passes one by reference
 * with an audit description, and Delete takes a record number plus an audit description. The
 * person, business, property, vehicle and location classes add a flag to their fetches and a
 * history lookup, and some add merging, sequence checks or street lists.
 */
namespace ITServer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names the COM event interface, which the class exposes through
    /// __itK9Persist_Event; the trailing pair of NUL characters ends that attribute's list of
    /// names. ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the class or the interfaces it implements.
    /// </summary>
    [ComImport, Guid("4FBEEAB2-AE8C-4E6C-B383-538A91625287"), ComSourceInterfaces("ITServer.__itK9Persist\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class itK9PersistClass : _itK9Persist, itK9Persist, __itK9Persist_Event
    {
        /// <summary>
        /// The returned document crosses as a COM interface pointer, so the caller receives a
        /// runtime-callable wrapper around the server's document object.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In] int lKey);
        /// <summary>
        /// The audit text is marshaled as a BSTR; the record number goes across as a 32-bit int.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lK9No, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// Because oDoc is [In, Out] and passed by ref, the server may put a different document
        /// back in the variable, so callers should read the variable after the call instead of
        /// keeping the reference they passed in.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itK9Persist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itK9Persist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itK9Persist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itK9Persist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itK9Persist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itK9Persist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itK9Persist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itK9Persist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Has the same shape and DispIds as the K9 class: one Fetch, Delete and Save, all keyed by a
    /// 32-bit int.
    /// </summary>
    [ComImport, Guid("BF12F9DF-11C0-4BA5-BCA6-3020FE9716B0"), ComSourceInterfaces("ITServer.__itFieldContactPersist\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class itFieldContactPersistClass : _itFieldContactPersist, itFieldContactPersist, __itFieldContactPersist_Event
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In] int lKey);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lContactNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itFieldContactPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itFieldContactPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itFieldContactPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itFieldContactPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itFieldContactPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itFieldContactPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itFieldContactPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itFieldContactPersist_DeleteFailedEventHandler handler);
    }

    /// <summary>
    /// Fetch, Delete and Save match the classes above, plus a second fetch for related citations.
    /// </summary>
    [ComImport, ComSourceInterfaces("ITServer.__itIncidentPersist\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("483A3BB7-583E-492F-8ABA-FA19891DCAE2")]
    public class itIncidentPersistClass : _itIncidentPersist, itIncidentPersist, __itIncidentPersist_Event
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In] int lKey);
        /// <summary>
        /// Takes the same key type as Fetch but returns its own document; Delete and Save below use
        /// DispIds 0x6002000A and 0x6002000B, so the IDs are per class and cannot be copied between
        /// wrappers.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchRelatedCitations([In] int lKey);
        [DispId(0x6002000A), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lIncidentNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x6002000B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        public virtual extern event __itIncidentPersist_DeleteCompletedEventHandler DeleteCompleted;
        public virtual extern event __itIncidentPersist_DeleteFailedEventHandler DeleteFailed;
        public virtual extern event __itIncidentPersist_SaveCompletedEventHandler SaveCompleted;
        public virtual extern event __itIncidentPersist_SaveFailedEventHandler SaveFailed;
    }

    /// <summary>
    /// Each fetch here takes a second argument, bViewSecureIncd, and the class adds checks before
    /// removing name or address entries, plus a merge of two records.
    /// </summary>
    [ComImport, ComSourceInterfaces("ITServer.__itMIPersonPersist\0\0"), Guid("2044E727-8807-4719-AF27-51DB1B4314A0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class itMIPersonPersistClass : _itMIPersonPersist, itMIPersonPersist, __itMIPersonPersist_Event
    {
        /// <summary>
        /// bViewSecureIncd is passed through to the server as given; Fetch and FetchHistory take
        /// the same pair of arguments.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In] int lKey, [In] bool bViewSecureIncd);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchHistory([In] int lKey, [In] bool bViewSecureIncd);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lPersonNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// Returns the server's yes or no for removing one sequence entry; nSeqNo is a 16-bit
        /// short, so values must fit in -32768 to 32767, and sTable and lKey are passed through
        /// unchanged.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OkToRemoveNameSeq([In] int lPersonNo, [In] short nSeqNo, [In, MarshalAs(UnmanagedType.BStr)] string sTable, [In] int lKey);
        /// <summary>
        /// Same signature as OkToRemoveNameSeq with its own DispId, 0x60020007.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern bool OkToRemoveAddrSeq([In] int lPersonNo, [In] short nSeqNo, [In, MarshalAs(UnmanagedType.BStr)] string sTable, [In] int lKey);
        /// <summary>
        /// Takes a target number, the other record's number and an adult flag; returns nothing, so
        /// any failure reaches the caller only as a COM exception.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Merge([In] int lTargetNo, [In] int lOtherNo, [In] bool bIsAdult);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itMIPersonPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itMIPersonPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itMIPersonPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itMIPersonPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MergeCompleted(__itMIPersonPersist_MergeCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MergeCompleted(__itMIPersonPersist_MergeCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MergeFailed(__itMIPersonPersist_MergeFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MergeFailed(__itMIPersonPersist_MergeFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_MergeTaskCompleted(__itMIPersonPersist_MergeTaskCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_MergeTaskCompleted(__itMIPersonPersist_MergeTaskCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itMIPersonPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itMIPersonPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itMIPersonPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itMIPersonPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Mirrors the person class without the name check; its address check and merge sit at DispIds
    /// 0x60020005 and 0x60020006 rather than the person class's values.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("D272B02B-7E99-4486-86FB-42092F9F83A9"), ComSourceInterfaces("ITServer.__itMIBusinessPersist\0\0")]
    public class itMIBusinessPersistClass : _itMIBusinessPersist, itMIBusinessPersist, __itMIBusinessPersist_Event
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In] int lKey, [In] bool bViewSecureIncd);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchHistory([In] int lKey, [In] bool bViewSecureIncd);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lBusinessNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// Same parameter types as the person class's address check, with the first number named
        /// lBusnNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        public virtual extern bool OkToRemoveAddrSeq([In] int lBusnNo, [In] short nSeqNo, [In, MarshalAs(UnmanagedType.BStr)] string sTable, [In] int lKey);
        /// <summary>
        /// Unlike the person merge, this one takes no adult flag, only the two record numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        public virtual extern void Merge([In] int lTargetNo, [In] int lOtherNo);
        public virtual extern event __itMIBusinessPersist_DeleteCompletedEventHandler DeleteCompleted;
        public virtual extern event __itMIBusinessPersist_DeleteFailedEventHandler DeleteFailed;
        public virtual extern event __itMIBusinessPersist_MergeCompletedEventHandler MergeCompleted;
        public virtual extern event __itMIBusinessPersist_MergeFailedEventHandler MergeFailed;
        public virtual extern event __itMIBusinessPersist_MergeTaskCompletedEventHandler MergeTaskCompleted;
        public virtual extern event __itMIBusinessPersist_SaveCompletedEventHandler SaveCompleted;
        public virtual extern event __itMIBusinessPersist_SaveFailedEventHandler SaveFailed;
    }

    /// <summary>
    /// Offers only the four core members, at DispIds 0x60020000 to 0x60020003, the same numbering
    /// the person and business classes use for those members.
    /// </summary>
    [ComSourceInterfaces("ITServer.__itMIPropertyPersist\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4446E910-9E5A-4C85-A4F2-2CC14AB92354"), ComImport]
    public class itMIPropertyPersistClass : _itMIPropertyPersist, itMIPropertyPersist, __itMIPropertyPersist_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In] int lKey, [In] bool bViewSecureIncd);
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchHistory([In] int lKey, [In] bool bViewSecureIncd);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lPropertyNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itMIPropertyPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itMIPropertyPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itMIPropertyPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itMIPropertyPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itMIPropertyPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itMIPropertyPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itMIPropertyPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itMIPropertyPersist_DeleteFailedEventHandler handler);
    }

    /// <summary>
    /// Same members and DispIds as the property class, keyed by vehicle number on delete.
    /// </summary>
    [ComImport, ComSourceInterfaces("ITServer.__itMIVehiclePersist\0\0"), Guid("F14A9FFD-B03E-4719-BFA6-A5B329FAEDAD"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class itMIVehiclePersistClass : _itMIVehiclePersist, itMIVehiclePersist, __itMIVehiclePersist_Event
    {
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In] int lKey, [In] bool bViewSecureIncd);
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchHistory([In] int lKey, [In] bool bViewSecureIncd);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lVehicleNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itMIVehiclePersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itMIVehiclePersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itMIVehiclePersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itMIVehiclePersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itMIVehiclePersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itMIVehiclePersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itMIVehiclePersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itMIVehiclePersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Adds street support to the four core members: adding a street name and two list fetches that
    /// take no key.
    /// </summary>
    [ComImport, ComSourceInterfaces("ITServer.__itMILocationPersist\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("6CEFC4B9-9AB8-4C64-9C11-43B0CA355776")]
    public class itMILocationPersistClass : _itMILocationPersist, itMILocationPersist, __itMILocationPersist_Event
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 Fetch([In] int lKey, [In] bool bViewSecureIncd);
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchHistory([In] int lKey, [In] bool bViewSecureIncd);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] int lLocIdNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// Sends a name as a BSTR and a 16-bit type number, and gets back a 32-bit int from the
        /// server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern int AddStreetName([In, MarshalAs(UnmanagedType.BStr)] string sName, [In] short nTypeNo);
        /// <summary>
        /// Takes no arguments, so the returned document is not tied to any one location record.
        /// </summary>
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchUniqueStreets();
        /// <summary>
        /// Like FetchUniqueStreets, takes no arguments and returns its list as a DOM document.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern MSXML2.IXMLDOMDocument3 FetchUniqueDescriptions();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteCompleted(__itMILocationPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteCompleted(__itMILocationPersist_DeleteCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_DeleteFailed(__itMILocationPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_DeleteFailed(__itMILocationPersist_DeleteFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveCompleted(__itMILocationPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveCompleted(__itMILocationPersist_SaveCompletedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SaveFailed(__itMILocationPersist_SaveFailedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SaveFailed(__itMILocationPersist_SaveFailedEventHandler handler);
    }
}
