/*
 * Declares the COM interfaces through which .NET code calls the records server, so the runtime can
 * wrap server objects and marshal each call. Most record interfaces share one pattern: Fetch
 * returns an MSXML document for a 32-bit key, Save sends a document back by reference with an
 * audit string, and Delete takes a key plus an audit string. Some also expose history reads,
 * merges and removal checks. Another interface returns lookup lists as documents, and the last
 * carries request XML and parameters. No state lives on the .NET side, and every call goes
 * straight to the COM object behind the interface.
 */
namespace ITServer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as the COM interface of that
    /// IID, so casting a server object to it performs a QueryInterface for this Guid. FDual means
    /// early-bound calls use vtable slots taken from member declaration order, while DispIds serve
    /// late-bound IDispatch callers. Reordering or inserting members here shifts the slots and
    /// sends calls to the wrong server method. FHidden only hides the interface from type browsers.
    /// </summary>
    [ComImport, Guid("54964B79-E183-44E5-86C1-429CA8DCE495"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itIncidentPersist
    {
        /// <summary>
        /// The key is marshalled as a signed 32-bit integer (I4), and the result comes back as an
        /// IXMLDOMDocument3 pointer wrapped in a runtime callable wrapper. No member here uses
        /// PreserveSig, so a failed HRESULT from the server is thrown as an exception rather than
        /// returned.
        /// </summary>
        [DispId(0x60050000), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 Fetch([In, MarshalAs(UnmanagedType.I4)] int lKey);
        /// <summary>
        /// Takes a key of the same type as Fetch but is a separate server method, so a caller that
        /// wants both documents makes two round trips.
        /// </summary>
        [DispId(0x60050002), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchRelatedCitations([In, MarshalAs(UnmanagedType.I4)] int lKey);
        /// <summary>
        /// DispId 0x6005000a equals 1610940426, the number a late-bound caller passes to
        /// IDispatch::Invoke; early-bound calls ignore it and use the vtable slot. Delete returns
        /// nothing, so its outcome is known only by whether it throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)]
        void Delete([In, MarshalAs(UnmanagedType.I4)] int lIncidentNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// Because oDoc is ref with In and Out, the document pointer is sent to the server, and the
        /// pointer the server hands back is written into the caller's variable. That variable may
        /// then reference a different document object, so code holding another reference to the old
        /// document should re-read the variable after the call.
        /// </summary>
        [DispId(0x6005000b), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([Out, MarshalAs(UnmanagedType.Interface), In] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// Has the same Fetch, Delete and Save shape as the incident interface but no related-records
    /// fetch, and its DispIds run consecutively from 0x60050000.
    /// </summary>
    [ComImport, Guid("45DEE028-7165-4529-A6B9-740C5B2DE9F2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itK9Persist
    {
        /// <summary>
        /// Each call goes to the server, since this side keeps nothing between calls; two fetches
        /// of the same key are two round trips.
        /// </summary>
        [DispId(0x60050000), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 Fetch([In, MarshalAs(UnmanagedType.I4)] int lKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        void Delete([In, MarshalAs(UnmanagedType.I4)] int lK9No, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// As with the incident Save, the caller's document variable is overwritten with whatever
        /// pointer the server returns.
        /// </summary>
        [DispId(0x60050002), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// Reads take a second, boolean argument, and besides Fetch, Delete and Save there is a history
    /// read, an address-sequence check and a two-key merge.
    /// </summary>
    [ComImport, Guid("E43331FF-96AB-4977-A7F3-CA04BEAEDFA1"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itMIBusinessPersist
    {
        /// <summary>
        /// bViewSecureIncd is marshalled as VARIANT_BOOL, a 16-bit value where true becomes -1 and
        /// false 0, so the server receives -1 rather than 1 for true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 Fetch([In, MarshalAs(UnmanagedType.I4)] int lKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool bViewSecureIncd);
        /// <summary>
        /// Takes the same key and flag as Fetch but has its own DispId and server method, so the
        /// two documents are fetched independently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchHistory([In, MarshalAs(UnmanagedType.I4)] int lKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool bViewSecureIncd);
        /// <summary>
        /// The key is an I4, so only values from -2147483648 to 2147483647 can be passed. Narrowing
        /// a C# long to int in an unchecked context wraps silently before the call.
        /// </summary>
        [DispId(0x60050002), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.I4)] int lBusinessNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60050003), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// nSeqNo is marshalled as a 16-bit I2, so a sequence number above 32767 cannot be
        /// expressed; casting 40000 to short in an unchecked context gives -25536. The VARIANT_BOOL
        /// result is converted back to a C# bool.
        /// </summary>
        [DispId(0x60050005), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool OkToRemoveAddrSeq([In, MarshalAs(UnmanagedType.I4)] int lBusnNo, [In, MarshalAs(UnmanagedType.I2)] short nSeqNo, [In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.I4)] int lKey);
        /// <summary>
        /// Both keys are positional ints of the same type, so swapping lTargetNo and lOtherNo
        /// compiles but passes them in reverse order. Nothing on this side checks that they differ.
        /// </summary>
        [DispId(0x60050006), MethodImpl(MethodImplOptions.InternalCall)]
        void Merge([In, MarshalAs(UnmanagedType.I4)] int lTargetNo, [In, MarshalAs(UnmanagedType.I4)] int lOtherNo);
    }

    /// <summary>
    /// Shares the business Fetch, FetchHistory, Delete and Save signatures, and adds a street-name
    /// call and two fetches that take no arguments.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("28354C8D-0139-44C8-ACCE-B98C41AAEAD1")]
    public interface _itMILocationPersist
    {
        [DispId(0x60050000), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 Fetch([In, MarshalAs(UnmanagedType.I4)] int lKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool bViewSecureIncd);
        [DispId(0x60050001), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchHistory([In, MarshalAs(UnmanagedType.I4)] int lKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool bViewSecureIncd);
        [DispId(0x60050002), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.I4)] int lLocIdNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050003)]
        void Save([In, MarshalAs(UnmanagedType.Interface), Out] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// Returns a 32-bit integer from the server. nTypeNo must fit in 16 bits (-32768 to 32767),
        /// and sName travels as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050007)]
        [return: MarshalAs(UnmanagedType.I4)]
        int AddStreetName([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.I2)] short nTypeNo);
        /// <summary>
        /// Takes no arguments and returns a whole document, so every call is a full server round
        /// trip.
        /// </summary>
        [DispId(0x60050008), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchUniqueStreets();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchUniqueDescriptions();
    }

    /// <summary>
    /// Besides the shared read, delete and save members, this interface has two sequence checks
    /// with identical parameter types and a merge that takes an extra flag.
    /// </summary>
    [ComImport, Guid("316F3AA0-46E7-4873-B157-4B690C887ADE"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itMIPersonPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 Fetch([In, MarshalAs(UnmanagedType.I4)] int lKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool bViewSecureIncd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchHistory([In, MarshalAs(UnmanagedType.I4)] int lKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool bViewSecureIncd);
        [DispId(0x60050002), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.I4)] int lPersonNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60050003), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// Its parameter list exactly matches OkToRemoveAddrSeq below, so the compiler cannot catch
        /// a call to the wrong one; only the name and DispId 0x60050006 versus 0x60050007 tell them
        /// apart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050006)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool OkToRemoveNameSeq([In, MarshalAs(UnmanagedType.I4)] int lPersonNo, [In, MarshalAs(UnmanagedType.I2)] short nSeqNo, [In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.I4)] int lKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050007)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool OkToRemoveAddrSeq([In, MarshalAs(UnmanagedType.I4)] int lPersonNo, [In, MarshalAs(UnmanagedType.I2)] short nSeqNo, [In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.I4)] int lKey);
        /// <summary>
        /// Unlike the business Merge, this takes a third argument marshalled as VARIANT_BOOL, so
        /// the two merges cannot be called through one shared signature.
        /// </summary>
        [DispId(0x60050009), MethodImpl(MethodImplOptions.InternalCall)]
        void Merge([In, MarshalAs(UnmanagedType.I4)] int lTargetNo, [In, MarshalAs(UnmanagedType.I4)] int lOtherNo, [In, MarshalAs(UnmanagedType.VariantBool)] bool bIsAdult);
    }

    /// <summary>
    /// Uses the plain Fetch, FetchHistory, Delete and Save set, with DispIds 0x60050000 through
    /// 0x60050003 in that order.
    /// </summary>
    [ComImport, Guid("F81E4D8D-56BE-4DC5-B117-09666FBB2064"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itMIPropertyPersist
    {
        [DispId(0x60050000), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 Fetch([In, MarshalAs(UnmanagedType.I4)] int lKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool bViewSecureIncd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchHistory([In, MarshalAs(UnmanagedType.I4)] int lKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool bViewSecureIncd);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
        void Delete([In, MarshalAs(UnmanagedType.I4)] int lPropertyNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60050003), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, MarshalAs(UnmanagedType.Interface), Out] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// Repeats the property interface member for member and differs only in Guid, so the cast a
    /// caller makes decides which server interface is queried.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("618CD04B-E1CE-4E52-8EB8-0BEA49A892D8")]
    public interface _itMIVehiclePersist
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 Fetch([In, MarshalAs(UnmanagedType.I4)] int lKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool bViewSecureIncd);
        [DispId(0x60050001), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchHistory([In, MarshalAs(UnmanagedType.I4)] int lKey, [In, MarshalAs(UnmanagedType.VariantBool)] bool bViewSecureIncd);
        [DispId(0x60050002), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.I4)] int lVehicleNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60050003), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, MarshalAs(UnmanagedType.Interface), Out] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// Most members take no arguments and return a document. FetchTable and FetchOffenseText take a
    /// 16-bit number, FetchReportDefs and InvalidateCacheSection take a string, and three members
    /// return nothing.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("DA3C37B5-401B-4B56-8CB9-CE998FDB5873")]
    public interface _itMasterListPersist
    {
        /// <summary>
        /// nTableNo is an I2, which limits table numbers to -32768 through 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchTable([In, MarshalAs(UnmanagedType.I2)] short nTableNo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchLoadedTables();
        /// <summary>
        /// Takes no arguments and returns nothing, so the only sign of failure is an exception
        /// raised from a failed HRESULT.
        /// </summary>
        [DispId(0x60050005), MethodImpl(MethodImplOptions.InternalCall)]
        void InvalidateEmployeeCache();
        /// <summary>
        /// sSectionName is sent as a BSTR. A failure shows only as an exception, since there is no
        /// return value.
        /// </summary>
        [DispId(0x60050006), MethodImpl(MethodImplOptions.InternalCall)]
        void InvalidateCacheSection([In, MarshalAs(UnmanagedType.BStr)] string sSectionName);
        [DispId(0x60050007), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchPersonnel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchK9s();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchOffenses();
        /// <summary>
        /// The only member here that returns plain text. The marshaller copies the BSTR result into
        /// a managed string, so the result does not depend on the server's memory after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FetchOffenseText([In, MarshalAs(UnmanagedType.I2)] short nNo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchTicketViolations();
        [DispId(0x6005000c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchAgencies();
        [DispId(0x6005000d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchStorageLocations();
        /// <summary>
        /// sModule is passed as a BSTR, while FetchAllReportDefs below takes no such argument.
        /// </summary>
        [DispId(0x6005000e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchReportDefs([In, MarshalAs(UnmanagedType.BStr)] string sModule);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchAllReportDefs();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchAttachmentFolders();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchStreetNames();
        /// <summary>
        /// Returns nothing and takes no arguments, like the two invalidation members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050012)]
        void Refresh();
        [DispId(0x60050013), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 CreateMasterCacheDocument();
        [DispId(0x60050014), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchUserGroups();
        [DispId(0x60050015), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchModules();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 FetchUsers();
    }

    /// <summary>
    /// Personnel, registration and K9 interfaces share one shape: Fetch, Delete and Save at DispIds
    /// 0x60050000, 0x60050001 and 0x60050002.
    /// </summary>
    [ComImport, Guid("585458B3-E444-4BB1-A5DC-3A634C3EA5CB"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itPersonnelPersist
    {
        /// <summary>
        /// Unlike the business, location, person, property and vehicle reads, this Fetch takes only
        /// the key, with no boolean flag.
        /// </summary>
        [DispId(0x60050000), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 Fetch([In, MarshalAs(UnmanagedType.I4)] int lKey);
        [DispId(0x60050001), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.I4)] int lOfficerNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// The ref document may come back as a different object, so callers should read the
        /// variable again after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
        void Save([Out, MarshalAs(UnmanagedType.Interface), In] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("7411AD44-7BCB-4305-A334-55F382BC3401")]
    public interface _itRegistrationPersist
    {
        /// <summary>
        /// Takes only the 32-bit key. The returned document arrives as an interface pointer wrapped
        /// for managed use.
        /// </summary>
        [DispId(0x60050000), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 Fetch([In, MarshalAs(UnmanagedType.I4)] int lKey);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        void Delete([In, MarshalAs(UnmanagedType.I4)] int lRegisterNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// As with the other Save members, the In and Out ref lets the server replace the caller's
        /// document pointer.
        /// </summary>
        [DispId(0x60050002), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([Out, MarshalAs(UnmanagedType.Interface), In] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// Carries request details rather than records: one method takes an XML string and the other
    /// takes a value of any type.
    /// </summary>
    [ComImport, Guid("E3E5D68A-CAB0-48D0-BA11-2D1C40D4C936"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itRequestInfo
    {
        /// <summary>
        /// sXML is passed as a plain BSTR string, not as an MSXML document, so the caller must
        /// serialize any document to text first.
        /// </summary>
        [DispId(0x6005000a), MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string sXML);
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT whose type follows the managed
        /// value: an int becomes VT_I4, a string VT_BSTR, a bool VT_BOOL and null VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6005000b)]
        void AddParameter([In, MarshalAs(UnmanagedType.Struct)] object paramValue);
    }
}
