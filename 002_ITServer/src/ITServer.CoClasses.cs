/*
 * Declares the class interfaces of the record classes that had none, and for every creatable
 * class of the ITServer COM server its coclass interface: the interface that .NET code names
 * with new, joining the class interface to the class's events through CoClass.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MSXML2;

namespace ITServer
{
    /// <summary>
    /// Class interfaces here are dual: .NET code calls their members through vtable slots taken in
    /// declaration order, while late-bound clients go through IDispatch with the listed DispIds.
    /// Most persist methods move records as MSXML DOM documents: they fetch by key, save a document
    /// passed by ref, and delete by key with an audit text. Each coclass interface has an empty
    /// body and a CoClass attribute, so new X() creates the matching X-Class object and returns it
    /// typed as X. It inherits the class interface and, for FileDownloader, FileUploader and most
    /// persist classes, the matching __X_Event interface as well.
    /// </summary>
    [ComImport, Guid("C692EDBB-9CDD-406B-8233-5C5D19244B66"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itAccidentPersist
    {
        /// <summary>
        /// Fetch takes the record key as a 32-bit COM long and returns the record as an
        /// IXMLDOMDocument3 interface. DispId 0x60030000 is the number a late-bound IDispatch
        /// caller uses for it.
        /// </summary>
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchCarriers();
        /// <summary>
        /// Delete sends sAuditDesc as a BSTR, and a null C# string goes across as a null BSTR.
        /// </summary>
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int lAccidentNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// Save passes the document by ref with In and Out. After the call, the caller's variable
        /// holds whatever document reference the server left in it, which may not be the one passed
        /// in.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60030004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveCarriers([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc);
        /// <summary>
        /// A bool return on a COM interface method is marshalled as VARIANT_BOOL by default, so
        /// VARIANT_TRUE (-1) arrives as true and 0 arrives as false.
        /// </summary>
        [DispId(0x60030008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AccidentsExist();
        /// <summary>
        /// nSeqNo is a 16-bit short, so a caller holding an int must cast it. An unchecked cast of
        /// 40000 arrives as 40000 - 65536 = -25536.
        /// </summary>
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateUnitSequence([In] int lAcdtNo, [In] short nSeqNo);
    }

    [ComImport, Guid("159509BB-B74D-4C4F-8989-4FAB1053A456"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itAgencyPersist
    {
        /// <summary>
        /// Here MethodImpl and DispId come before the return attribute, unlike in
        /// _itAccidentPersist. Attribute order changes nothing; only member order fixes the vtable
        /// slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void Delete([In] int lAgencyNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    [ComImport, Guid("8A3A0151-7DF0-4374-AFA9-F43C0CB8F1D3"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itAssetPersist
    {
        /// <summary>
        /// The Fetch, Delete and Save trio has the same DispIds, 0x60030000 to 0x60030002, as in
        /// the other persist interfaces. Each interface numbers its own members, though, so equal
        /// IDs in two interfaces are unrelated.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMDocument3 Fetch([In] int lKey);
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int lAssetNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// FetchVendors and SaveVendors take no key and have the same shape as FetchCarriers and
        /// SaveCarriers: one returns a DOM document, and the other takes a DOM document by ref.
        /// </summary>
        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMDocument3 FetchVendors();
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveVendors([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc);
    }

    [ComImport, Guid("88AC6E6A-09CA-4BAE-93A4-711D52B2BD41"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itAttachmentFolderPersist
    {
        /// <summary>
        /// FetchAll takes no key and returns one DOM document. Delete and Save below follow the
        /// pattern of the other persist interfaces.
        /// </summary>
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchAll();
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int lFolderNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    [ComImport, Guid("2CEAC9EA-F58B-4463-A674-6CFFB6AB05CE"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itAttachmentIndexPersist
    {
        /// <summary>
        /// Fetch takes the parent element by ref, the object type as one unsigned byte (0 to 255),
        /// and the foreign key. A caller may omit the rest: nSeqNo is then sent as 0, and both
        /// names as "AttachmentIndex".
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Fetch([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oParentNode, [In] byte nObjTypeInd, [In] int lFKey, [In] [Optional, DefaultParameterValue((short)0)] short nSeqNo, [In, MarshalAs(UnmanagedType.BStr)] [Optional, DefaultParameterValue("AttachmentIndex")] string sGroupName, [In, MarshalAs(UnmanagedType.BStr)] [Optional, DefaultParameterValue("AttachmentIndex")] string sElemName);
        /// <summary>
        /// vSeqNo has no default value. A caller that omits it passes Type.Missing, which interop
        /// sends as a missing-parameter VARIANT rather than as 0.
        /// </summary>
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] byte nObjTypeInd, [In] int lFKey, [In, MarshalAs(UnmanagedType.Struct)][Optional] object vSeqNo);
        /// <summary>
        /// Save works on a node list passed by ref, not on a whole document, under the foreign key
        /// lFKey.
        /// </summary>
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In] int lFKey, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNodeList oEvents);
    }

    [ComImport, Guid("A3E523EC-9FBE-460F-8DD2-11789EA7C09F"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itCitationPersist
    {
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 Fetch([In] int lKey);
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int lCitationNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        /// <summary>
        /// GetCitationNoById takes and returns VARIANTs. A C# int argument goes across as VT_I4 and
        /// a string as VT_BSTR, and the caller must cast the returned object to the type the server
        /// sent.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        object GetCitationNoById([In, MarshalAs(UnmanagedType.Struct)] object vId);
        /// <summary>
        /// UpdateNoticePrinted also takes its key as a VARIANT, so any boxed value compiles as an
        /// argument.
        /// </summary>
        [DispId(0x60030007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateNoticePrinted([In, MarshalAs(UnmanagedType.Struct)] object vKey);
    }

    [ComImport, Guid("13119746-9E75-441C-AC63-ADF5723359D9"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _itFieldContactPersist
    {
        /// <summary>
        /// Here the attributes sit on one line, and the types carry the MSXML2 prefix, which names
        /// the same IXMLDOMDocument3 as the using directive. The DispIds start at 0x60020000, and a
        /// late-bound caller must use these numbers.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMDocument3 Fetch([In] int lKey);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] int lContactNo, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, Out, MarshalAs(UnmanagedType.Interface)] ref MSXML2.IXMLDOMDocument3 oDoc, [In, MarshalAs(UnmanagedType.BStr)] string sAuditDesc);
    }

    /// <summary>
    /// Writing new ConnectionFactory() makes the compiler create a ConnectionFactoryClass and
    /// return it typed as this interface. The empty body adds no members to _ConnectionFactory.
    /// </summary>
    [ComImport, Guid("5534CA54-04F5-4C90-B30C-3FCAEFEB03DC"), CoClass(typeof(ConnectionFactoryClass))]
    public interface ConnectionFactory : _ConnectionFactory
    {
    }

    [ComImport, Guid("A85A4B11-A9F4-4681-81E3-8DEE058E7C4C"), CoClass(typeof(ConnectivityCheckClass))]
    public interface ConnectivityCheck : _ConnectivityCheck
    {
    }

    [ComImport, Guid("D0AEEA6E-B020-4476-8955-E5AC7208E5C3"), CoClass(typeof(ConnectivityCheckImplClass))]
    public interface ConnectivityCheckImpl : _ConnectivityCheckImpl
    {
    }

    /// <summary>
    /// Besides _FileDownloader, this interface also inherits __FileDownloader_Event, so one
    /// reference can both call the downloader and attach its handlers.
    /// </summary>
    [ComImport, Guid("079EB09D-D83F-40FC-A727-D13991A9278C"), CoClass(typeof(FileDownloaderClass))]
    public interface FileDownloader : _FileDownloader, __FileDownloader_Event
    {
    }

    [ComImport, Guid("17DB98A7-4B68-4BE5-8111-AD98E80525E6"), CoClass(typeof(FileUploaderClass))]
    public interface FileUploader : _FileUploader, __FileUploader_Event
    {
    }

    [ComImport, Guid("38E67920-3E4C-4256-8FA8-62D104224268"), CoClass(typeof(GraphicsImplClass))]
    public interface GraphicsImpl : _GraphicsImpl
    {
    }

    /// <summary>
    /// Although its name starts with I, this is a coclass interface like the others and can be
    /// created with new.
    /// </summary>
    [ComImport, Guid("40D50B72-FAF7-40FB-865B-AE2903D16C99"), CoClass(typeof(IConnectionProgressHandlerClass))]
    public interface IConnectionProgressHandler : _IConnectionProgressHandler
    {
    }

    [ComImport, Guid("28173E50-6050-452D-9252-A267209C7E31"), CoClass(typeof(IUploadHandlerClass))]
    public interface IUploadHandler : _IUploadHandler
    {
    }

    [ComImport, Guid("D0E4DFFB-B4BD-4963-9176-EA239660F3AA"), CoClass(typeof(LicensingClass))]
    public interface Licensing : _Licensing
    {
    }

    [ComImport, Guid("3CF464CB-B66B-4781-9DCA-5383C600DA3D"), CoClass(typeof(MessagePackerClass))]
    public interface MessagePacker : _MessagePacker
    {
    }

    [ComImport, Guid("CD0A4549-0332-4EF5-B756-7FF3883D319C"), CoClass(typeof(MimeTypesImplClass))]
    public interface MimeTypesImpl : _MimeTypesImpl
    {
    }

    [ComImport, Guid("F757CF29-50B9-4153-B57C-46AABA627B5B"), CoClass(typeof(SpellCheckSynchronizerClass))]
    public interface SpellCheckSynchronizer : _SpellCheckSynchronizer
    {
    }

    [ComImport, Guid("7587098C-C1A2-45E2-AA91-B8B2F35F7A5D"), CoClass(typeof(TestWirelessClientClass))]
    public interface TestWirelessClient : _TestWirelessClient
    {
    }

    [ComImport, Guid("14DB7E9E-ADCC-4CFA-8300-49F131BA6818"), CoClass(typeof(UploadedFileClass))]
    public interface UploadedFile : _UploadedFile
    {
    }

    /// <summary>
    /// Carries the same Guid as _itAccidentPersist, so a cast to either interface asks the object
    /// for the same IID.
    /// </summary>
    [ComImport, Guid("C692EDBB-9CDD-406B-8233-5C5D19244B66"), CoClass(typeof(itAccidentPersistClass))]
    public interface itAccidentPersist : _itAccidentPersist, __itAccidentPersist_Event
    {
    }

    [ComImport, Guid("159509BB-B74D-4C4F-8989-4FAB1053A456"), CoClass(typeof(itAgencyPersistClass))]
    public interface itAgencyPersist : _itAgencyPersist, __itAgencyPersist_Event
    {
    }

    [ComImport, Guid("8A3A0151-7DF0-4374-AFA9-F43C0CB8F1D3"), CoClass(typeof(itAssetPersistClass))]
    public interface itAssetPersist : _itAssetPersist, __itAssetPersist_Event
    {
    }

    [ComImport, Guid("88AC6E6A-09CA-4BAE-93A4-711D52B2BD41"), CoClass(typeof(itAttachmentFolderPersistClass))]
    public interface itAttachmentFolderPersist : _itAttachmentFolderPersist, __itAttachmentFolderPersist_Event
    {
    }

    /// <summary>
    /// This is the only persist coclass interface here without an event interface. Code holding it
    /// can call _itAttachmentIndexPersist members but cannot attach handlers through it.
    /// </summary>
    [ComImport, Guid("2CEAC9EA-F58B-4463-A674-6CFFB6AB05CE"), CoClass(typeof(itAttachmentIndexPersistClass))]
    public interface itAttachmentIndexPersist : _itAttachmentIndexPersist
    {
    }

    [ComImport, Guid("A3E523EC-9FBE-460F-8DD2-11789EA7C09F"), CoClass(typeof(itCitationPersistClass))]
    public interface itCitationPersist : _itCitationPersist, __itCitationPersist_Event
    {
    }

    [ComImport, Guid("13119746-9E75-441C-AC63-ADF5723359D9"), CoClass(typeof(itFieldContactPersistClass))]
    public interface itFieldContactPersist : _itFieldContactPersist, __itFieldContactPersist_Event
    {
    }

    /// <summary>
    /// __itIncidentPersist_Event declares C# events, so handlers attach with += on this reference.
    /// For itAccidentPersist and most other persist classes, the event interface declares add_ and
    /// remove_ methods instead, and callers invoke them by name.
    /// </summary>
    [ComImport, Guid("54964B79-E183-44E5-86C1-429CA8DCE495"), CoClass(typeof(itIncidentPersistClass))]
    public interface itIncidentPersist : _itIncidentPersist, __itIncidentPersist_Event
    {
    }

    [ComImport, Guid("45DEE028-7165-4529-A6B9-740C5B2DE9F2"), CoClass(typeof(itK9PersistClass))]
    public interface itK9Persist : _itK9Persist, __itK9Persist_Event
    {
    }

    /// <summary>
    /// As with itIncidentPersist, its event interface declares C# events: seven of them, including
    /// the three merge events.
    /// </summary>
    [ComImport, Guid("E43331FF-96AB-4977-A7F3-CA04BEAEDFA1"), CoClass(typeof(itMIBusinessPersistClass))]
    public interface itMIBusinessPersist : _itMIBusinessPersist, __itMIBusinessPersist_Event
    {
    }

    [ComImport, Guid("28354C8D-0139-44C8-ACCE-B98C41AAEAD1"), CoClass(typeof(itMILocationPersistClass))]
    public interface itMILocationPersist : _itMILocationPersist, __itMILocationPersist_Event
    {
    }

    [ComImport, Guid("316F3AA0-46E7-4873-B157-4B690C887ADE"), CoClass(typeof(itMIPersonPersistClass))]
    public interface itMIPersonPersist : _itMIPersonPersist, __itMIPersonPersist_Event
    {
    }

    [ComImport, Guid("F81E4D8D-56BE-4DC5-B117-09666FBB2064"), CoClass(typeof(itMIPropertyPersistClass))]
    public interface itMIPropertyPersist : _itMIPropertyPersist, __itMIPropertyPersist_Event
    {
    }

    [ComImport, Guid("618CD04B-E1CE-4E52-8EB8-0BEA49A892D8"), CoClass(typeof(itMIVehiclePersistClass))]
    public interface itMIVehiclePersist : _itMIVehiclePersist, __itMIVehiclePersist_Event
    {
    }
}
