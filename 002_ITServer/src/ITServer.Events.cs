/*
 * Declares, for each event source of the ITServer COM server, its outgoing dispinterface (the
 * interface its sink helper implements), the delegate of each event, and the event interface
 * through which .NET code subscribes; ComEventInterface names the provider that joins the
 * delegates to the server's connection point.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ITServer
{
    /// <summary>
    /// A COM event source fires an event by calling IDispatch::Invoke on each connected sink,
    /// passing the event's DispId and its arguments in order. For every source, the __X
    /// dispinterface fixes those DispIds and argument types, and one delegate per event repeats
    /// each argument list for .NET handlers. __X_Event is what callers subscribe through, either as
    /// C# events or as explicit add_ and remove_ method pairs. The sink that implements __X turns
    /// each incoming call into a call on the delegates registered for that event. DispIds, argument
    /// order and types must agree between a dispinterface and its delegates; a mismatch sends
    /// values to the wrong parameter or the wrong event.
    /// </summary>
    [ComEventInterface(typeof(__FileDownloader), typeof(__FileDownloader_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __FileDownloader_Event
    {
        /// <summary>
        /// A caller subscribes by calling add_DownloadComplete with a handler and stops by passing
        /// the same handler to remove_DownloadComplete. These are plain interface methods, not C#
        /// event accessors, so += does not compile against them.
        /// </summary>
        void add_DownloadComplete(__FileDownloader_DownloadCompleteEventHandler handler);
        void remove_DownloadComplete(__FileDownloader_DownloadCompleteEventHandler handler);
        /// <summary>
        /// DownloadProgress and DownloadStarted use the same pairing, each with its own delegate
        /// type, so a handler built for one event cannot be passed to the other.
        /// </summary>
        void add_DownloadProgress(__FileDownloader_DownloadProgressEventHandler handler);
        void remove_DownloadProgress(__FileDownloader_DownloadProgressEventHandler handler);
        void add_DownloadStarted(__FileDownloader_DownloadStartedEventHandler handler);
        void remove_DownloadStarted(__FileDownloader_DownloadStartedEventHandler handler);
    }

    [ComEventInterface(typeof(__FileUploader), typeof(__FileUploader_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __FileUploader_Event
    {
        /// <summary>
        /// These are declared as C# events, so subscribers use += and -=, and the compiler turns
        /// those into calls on the add and remove accessors that the provider class implements.
        /// </summary>
        event __FileUploader_UploadStartedEventHandler UploadStarted;
        event __FileUploader_UploadProgressEventHandler UploadProgress;
        /// <summary>
        /// Each of the three events has its own delegate type. One handler method can serve all
        /// three only if its parameter list fits each delegate.
        /// </summary>
        event __FileUploader_UploadCompleteEventHandler UploadComplete;
    }

    /// <summary>
    /// Declared with InterfaceIsIDispatch, so it has no vtable of its own beyond IDispatch: calls
    /// reach it through Invoke and are matched by DispId, not by member order. Its Guid is the IID
    /// of the outgoing interface under which a sink connects.
    /// </summary>
    [ComImport, Guid("E5BE473A-4077-4579-8307-666FA4542EF1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itAccidentPersist
    {
        /// <summary>
        /// CarrierSaveCompleted is DispId 1 and carries no arguments. PreserveSig keeps each sink
        /// method exactly as written: void, with no HRESULT-to-exception translation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void CarrierSaveCompleted();

        /// <summary>
        /// The error arrives as a VARIANT unwrapped to a .NET object, so its runtime type depends
        /// on what the server puts in it. A handler should test the type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void CarrierSaveFailed(object error);

        /// <summary>
        /// DeleteCompleted and DeleteFailed, DispIds 3 and 4, pair up like the carrier events: one
        /// carries no data, the other one error VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void DeleteFailed(object error);

        /// <summary>
        /// SaveCompleted passes two VARIANTs in order, recordId then result. Dispatch is
        /// positional, so swapping the two parameters here or in the delegate would swap the values
        /// a handler sees, with no error raised.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(5)]
        void SaveCompleted(object recordId, object result);

        /// <summary>
        /// SaveFailed is DispId 6, the last of the six. Another event would need its own DispId
        /// here, plus a delegate and an add and remove pair in the event interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(6)]
        void SaveFailed(object error);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM; it exists only for .NET handlers. It must
    /// repeat the argument list of the dispinterface method with the same name, which here is
    /// empty.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itAccidentPersist_CarrierSaveCompletedEventHandler();

    /// <summary>
    /// Takes the single VARIANT that CarrierSaveFailed carries, already unwrapped to object.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itAccidentPersist_CarrierSaveFailedEventHandler(object error);

    /// <summary>
    /// Parameterless, like every DeleteCompleted here: the event carries no data.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itAccidentPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itAccidentPersist_DeleteFailedEventHandler(object error);

    /// <summary>
    /// The parameters match SaveCompleted's recordId and result, in order. A handler attached with
    /// this delegate receives both as object.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itAccidentPersist_SaveCompletedEventHandler(object recordId, object result);

    [ComVisible(false)]
    public delegate void __itAccidentPersist_SaveFailedEventHandler(object error);

    /// <summary>
    /// Twelve methods, an add and a remove for each of the six events. Each pair takes that event's
    /// delegate type, so the compiler rejects a handler of the wrong shape.
    /// </summary>
    [ComEventInterface(typeof(__itAccidentPersist), typeof(__itAccidentPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itAccidentPersist_Event
    {
        /// <summary>
        /// add_CarrierSaveCompleted takes the parameterless delegate, so its handler receives no
        /// data about the save.
        /// </summary>
        void add_CarrierSaveCompleted(__itAccidentPersist_CarrierSaveCompletedEventHandler handler);
        void remove_CarrierSaveCompleted(__itAccidentPersist_CarrierSaveCompletedEventHandler handler);
        void add_CarrierSaveFailed(__itAccidentPersist_CarrierSaveFailedEventHandler handler);
        void remove_CarrierSaveFailed(__itAccidentPersist_CarrierSaveFailedEventHandler handler);
        void add_DeleteCompleted(__itAccidentPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itAccidentPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itAccidentPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itAccidentPersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itAccidentPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itAccidentPersist_SaveCompletedEventHandler handler);
        /// <summary>
        /// The last pair covers SaveFailed, whose handlers receive the error as object.
        /// </summary>
        void add_SaveFailed(__itAccidentPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itAccidentPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Four events at DispIds 1 to 4. The parameter names a and b mean nothing to dispatch, which
    /// matches arguments by position only.
    /// </summary>
    [ComImport, Guid("B047DE8F-700F-4168-97E8-F142F6A0689B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itAgencyPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object a);

        /// <summary>
        /// SaveCompleted delivers two VARIANTs, a then b, in the same positions as SaveCompleted on
        /// __itAccidentPersist, although its DispId here is 3, not 5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object a, object b);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object a);
    }

    /// <summary>
    /// Eight methods, an add and a remove for each event of __itAgencyPersist, each typed to that
    /// event's delegate.
    /// </summary>
    [ComEventInterface(typeof(__itAgencyPersist), typeof(__itAgencyPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itAgencyPersist_Event
    {
        void add_DeleteCompleted(__itAgencyPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itAgencyPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itAgencyPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itAgencyPersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itAgencyPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itAgencyPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itAgencyPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itAgencyPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Numbers its events in its own order. SaveCompleted is DispId 1 here but 5 on
    /// __itAccidentPersist, so a server firing DispId 1 reaches SaveCompleted for an asset but
    /// CarrierSaveCompleted for an accident.
    /// </summary>
    [ComImport, Guid("9B8DB0B3-6FD4-4DFE-8961-89CDC5A8DB79"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itAssetPersist
    {
        /// <summary>
        /// SaveCompleted carries two VARIANTs, m_itAsset then m_store. The names stand as they are
        /// and do not affect which value lands where.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void SaveCompleted(object m_itAsset, object m_store);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void SaveFailed(object m_Excep);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void DeleteFailed(object m_Excep);

        /// <summary>
        /// VendorSaveCompleted and VendorSaveFailed, DispIds 5 and 6, are a second pair of
        /// completion and failure events beside SaveCompleted and SaveFailed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(5)]
        void VendorSaveCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(6)]
        void VendorSaveFailed(object m_Excep);
    }

    /// <summary>
    /// Each delegate below mirrors the dispinterface method of the same name: two objects for
    /// SaveCompleted, one for each Failed event, and none for DeleteCompleted and
    /// VendorSaveCompleted.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itAssetPersist_SaveCompletedEventHandler(object m_itAsset, object m_store);

    [ComVisible(false)]
    public delegate void __itAssetPersist_SaveFailedEventHandler(object m_Excep);

    [ComVisible(false)]
    public delegate void __itAssetPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itAssetPersist_DeleteFailedEventHandler(object m_Excep);

    [ComVisible(false)]
    public delegate void __itAssetPersist_VendorSaveCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itAssetPersist_VendorSaveFailedEventHandler(object m_Excep);

    /// <summary>
    /// Twelve add and remove methods for the six asset events, listed in dispinterface order. That
    /// order has no effect on dispatch.
    /// </summary>
    [ComEventInterface(typeof(__itAssetPersist), typeof(__itAssetPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itAssetPersist_Event
    {
        void add_SaveCompleted(__itAssetPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itAssetPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itAssetPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itAssetPersist_SaveFailedEventHandler handler);
        void add_DeleteCompleted(__itAssetPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itAssetPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itAssetPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itAssetPersist_DeleteFailedEventHandler handler);
        void add_VendorSaveCompleted(__itAssetPersist_VendorSaveCompletedEventHandler handler);
        void remove_VendorSaveCompleted(__itAssetPersist_VendorSaveCompletedEventHandler handler);
        void add_VendorSaveFailed(__itAssetPersist_VendorSaveFailedEventHandler handler);
        void remove_VendorSaveFailed(__itAssetPersist_VendorSaveFailedEventHandler handler);
    }

    /// <summary>
    /// Four events. SaveCompleted, at DispId 3, brings EmailsCreated and primaryRecordSet as two
    /// VARIANTs, and each Failed event brings one VARIANT named Reason.
    /// </summary>
    [ComImport, Guid("A03A6C5F-D1D6-483E-943C-C864324AC8EB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itAttachmentFolderPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object Reason);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object EmailsCreated, object primaryRecordSet);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object Reason);
    }

    /// <summary>
    /// Parameterless, so a handler learns only that the event was raised.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itAttachmentFolderPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itAttachmentFolderPersist_DeleteFailedEventHandler(object Reason);

    /// <summary>
    /// Must keep EmailsCreated before primaryRecordSet to receive them in the order the server
    /// sends them.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itAttachmentFolderPersist_SaveCompletedEventHandler(object EmailsCreated, object primaryRecordSet);

    [ComVisible(false)]
    public delegate void __itAttachmentFolderPersist_SaveFailedEventHandler(object Reason);

    /// <summary>
    /// Add and remove pairs for the four attachment folder events, each typed to its own delegate.
    /// </summary>
    [ComEventInterface(typeof(__itAttachmentFolderPersist), typeof(__itAttachmentFolderPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itAttachmentFolderPersist_Event
    {
        void add_DeleteCompleted(__itAttachmentFolderPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itAttachmentFolderPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itAttachmentFolderPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itAttachmentFolderPersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itAttachmentFolderPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itAttachmentFolderPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itAttachmentFolderPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itAttachmentFolderPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// SaveCompleted carries Tag then ID, and each Failed event carries a single Tag VARIANT.
    /// DispIds run 1 to 4 in declaration order.
    /// </summary>
    [ComImport, Guid("B784E280-5363-4CB6-BA08-B716066D8087"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itCitationPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object Tag);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object Tag, object ID);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object Tag);
    }

    [ComVisible(false)]
    public delegate void __itCitationPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itCitationPersist_DeleteFailedEventHandler(object Tag);

    /// <summary>
    /// Handlers get Tag first and ID second, both as object, so a caller that needs a number or a
    /// string must cast or convert.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itCitationPersist_SaveCompletedEventHandler(object Tag, object ID);

    [ComVisible(false)]
    public delegate void __itCitationPersist_SaveFailedEventHandler(object Tag);

    /// <summary>
    /// Eight methods, pairing an add and a remove for each citation event.
    /// </summary>
    [ComEventInterface(typeof(__itCitationPersist), typeof(__itCitationPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itCitationPersist_Event
    {
        void add_DeleteCompleted(__itCitationPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itCitationPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itCitationPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itCitationPersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itCitationPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itCitationPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itCitationPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itCitationPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// SaveCompleted, at DispId 3, mixes types: a VARIANT, then a string received from a BSTR, then
    /// another VARIANT. The middle parameter is named Guid but is a plain string.
    /// </summary>
    [ComImport, Guid("72225552-94C6-4EAE-AF08-CCE1ADF11CAB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itComplaintPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object Reason);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object EmailsCreated, string Guid, object primaryRecordSet);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object Reason);
    }

    [ComVisible(false)]
    public delegate void __itComplaintPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itComplaintPersist_DeleteFailedEventHandler(object Reason);

    /// <summary>
    /// The delegate repeats object, string, object in the same order. A handler typed any other way
    /// cannot be passed to add_SaveCompleted.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itComplaintPersist_SaveCompletedEventHandler(object EmailsCreated, string Guid, object primaryRecordSet);

    [ComVisible(false)]
    public delegate void __itComplaintPersist_SaveFailedEventHandler(object Reason);

    /// <summary>
    /// Add and remove pairs for the four complaint events.
    /// </summary>
    [ComEventInterface(typeof(__itComplaintPersist), typeof(__itComplaintPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itComplaintPersist_Event
    {
        void add_DeleteCompleted(__itComplaintPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itComplaintPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itComplaintPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itComplaintPersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itComplaintPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itComplaintPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itComplaintPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itComplaintPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Four events. SaveCompleted brings vntInfo and savedObject, and each Failed event brings one
    /// errorDetail VARIANT.
    /// </summary>
    [ComImport, Guid("33D6229D-552E-47E1-8B7C-55D13999CCDB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itDailyLogPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object errorDetail);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object vntInfo, object savedObject);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object errorDetail);
    }

    [ComVisible(false)]
    public delegate void __itDailyLogPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itDailyLogPersist_DeleteFailedEventHandler(object errorDetail);

    /// <summary>
    /// vntInfo comes first and savedObject second, matching DispId 3 on the dispinterface.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itDailyLogPersist_SaveCompletedEventHandler(object vntInfo, object savedObject);

    [ComVisible(false)]
    public delegate void __itDailyLogPersist_SaveFailedEventHandler(object errorDetail);

    /// <summary>
    /// Add and remove pairs for the four daily log events.
    /// </summary>
    [ComEventInterface(typeof(__itDailyLogPersist), typeof(__itDailyLogPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itDailyLogPersist_Event
    {
        void add_DeleteCompleted(__itDailyLogPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itDailyLogPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itDailyLogPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itDailyLogPersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itDailyLogPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itDailyLogPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itDailyLogPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itDailyLogPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Its DispIds run SaveCompleted 1, DeleteCompleted 2, SaveFailed 3, DeleteFailed 4, an order
    /// that differs from most sources here. A server firing DispId 2 reaches DeleteCompleted, not
    /// DeleteFailed.
    /// </summary>
    [ComImport, Guid("05640B54-BE1B-4AEF-BBB9-738A4702FD81"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itDispMonitorCallType
    {
        /// <summary>
        /// Three of the four events carry one VARIANT named strConfig; only DeleteCompleted carries
        /// none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void SaveCompleted(object strConfig);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveFailed(object strConfig);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void DeleteFailed(object strConfig);
    }

    [ComVisible(false)]
    public delegate void __itDispMonitorCallType_SaveCompletedEventHandler(object strConfig);

    [ComVisible(false)]
    public delegate void __itDispMonitorCallType_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itDispMonitorCallType_SaveFailedEventHandler(object strConfig);

    [ComVisible(false)]
    public delegate void __itDispMonitorCallType_DeleteFailedEventHandler(object strConfig);

    /// <summary>
    /// Add and remove pairs, in DispId order, for the four events.
    /// </summary>
    [ComEventInterface(typeof(__itDispMonitorCallType), typeof(__itDispMonitorCallType_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itDispMonitorCallType_Event
    {
        void add_SaveCompleted(__itDispMonitorCallType_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itDispMonitorCallType_SaveCompletedEventHandler handler);
        void add_DeleteCompleted(__itDispMonitorCallType_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itDispMonitorCallType_DeleteCompletedEventHandler handler);
        void add_SaveFailed(__itDispMonitorCallType_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itDispMonitorCallType_SaveFailedEventHandler handler);
        void add_DeleteFailed(__itDispMonitorCallType_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itDispMonitorCallType_DeleteFailedEventHandler handler);
    }

    /// <summary>
    /// Four events in the common order: DeleteCompleted, DeleteFailed, SaveCompleted, SaveFailed.
    /// Its SaveCompleted carries a single VARIANT, arg, rather than two or three.
    /// </summary>
    [ComImport, Guid("D1812489-0704-4445-B2F4-2E22A7B5A763"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itDispMonitorPool
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object arg);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object arg);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object arg);
    }

    [ComVisible(false)]
    public delegate void __itDispMonitorPool_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itDispMonitorPool_DeleteFailedEventHandler(object arg);

    /// <summary>
    /// One object parameter, matching SaveCompleted at DispId 3.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itDispMonitorPool_SaveCompletedEventHandler(object arg);

    [ComVisible(false)]
    public delegate void __itDispMonitorPool_SaveFailedEventHandler(object arg);

    /// <summary>
    /// Add and remove pairs for the four pool events.
    /// </summary>
    [ComEventInterface(typeof(__itDispMonitorPool), typeof(__itDispMonitorPool_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itDispMonitorPool_Event
    {
        void add_DeleteCompleted(__itDispMonitorPool_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itDispMonitorPool_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itDispMonitorPool_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itDispMonitorPool_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itDispMonitorPool_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itDispMonitorPool_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itDispMonitorPool_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itDispMonitorPool_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// SaveCompleted is DispId 1 here and carries three arguments: a VARIANT, a string received
    /// from a BSTR, and another VARIANT. Each Failed event carries one VARIANT.
    /// </summary>
    [ComImport, Guid("4A9DCE86-BFEE-4663-92B0-04B2801C0846"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itFieldContactPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void SaveCompleted(object m_itFieldContact, string strCommMode, object m_store);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void SaveFailed(object m_Excep);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void DeleteFailed(object m_Excep);
    }

    /// <summary>
    /// Keeps object, string, object in dispinterface order. A handler reading strCommMode gets it
    /// already converted to a .NET string.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itFieldContactPersist_SaveCompletedEventHandler(object m_itFieldContact, string strCommMode, object m_store);

    [ComVisible(false)]
    public delegate void __itFieldContactPersist_SaveFailedEventHandler(object m_Excep);

    [ComVisible(false)]
    public delegate void __itFieldContactPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itFieldContactPersist_DeleteFailedEventHandler(object m_Excep);

    /// <summary>
    /// Add and remove pairs in the dispinterface's order: the save events first, then the delete
    /// events.
    /// </summary>
    [ComEventInterface(typeof(__itFieldContactPersist), typeof(__itFieldContactPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itFieldContactPersist_Event
    {
        void add_SaveCompleted(__itFieldContactPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itFieldContactPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itFieldContactPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itFieldContactPersist_SaveFailedEventHandler handler);
        void add_DeleteCompleted(__itFieldContactPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itFieldContactPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itFieldContactPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itFieldContactPersist_DeleteFailedEventHandler handler);
    }

    /// <summary>
    /// Same four events and argument shapes as __itRegistrationPersist. SaveCompleted carries a
    /// VARIANT, a string and a VARIANT, named only a, b and c.
    /// </summary>
    [ComImport, Guid("C60961A1-ED86-4000-8FEB-C44D192F9B36"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itIncidentPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object a);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object a, string b, object c);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object a);
    }

    [ComVisible(false)]
    public delegate void __itIncidentPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itIncidentPersist_DeleteFailedEventHandler(object a);

    /// <summary>
    /// Handlers receive a, b and c in that order; b arrives as a string, the other two as object.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itIncidentPersist_SaveCompletedEventHandler(object a, string b, object c);

    [ComVisible(false)]
    public delegate void __itIncidentPersist_SaveFailedEventHandler(object a);

    /// <summary>
    /// Unlike the add and remove interfaces, this one declares C# events, so code subscribes with
    /// += and unsubscribes with -= on an itIncidentPersist reference.
    /// </summary>
    [ComEventInterface(typeof(__itIncidentPersist), typeof(__itIncidentPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itIncidentPersist_Event
    {
        event __itIncidentPersist_DeleteCompletedEventHandler DeleteCompleted;
        event __itIncidentPersist_DeleteFailedEventHandler DeleteFailed;
        event __itIncidentPersist_SaveCompletedEventHandler SaveCompleted;
        event __itIncidentPersist_SaveFailedEventHandler SaveFailed;
    }

    /// <summary>
    /// Four events. SaveCompleted brings record then key as two VARIANTs, and each Failed event
    /// brings one error VARIANT.
    /// </summary>
    [ComImport, Guid("224F07E4-B116-4979-BED3-3DB8D76F15A0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itK9Persist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object error);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object record, object key);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object error);
    }

    [ComVisible(false)]
    public delegate void __itK9Persist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itK9Persist_DeleteFailedEventHandler(object error);

    /// <summary>
    /// record comes first and key second, as on the dispinterface.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itK9Persist_SaveCompletedEventHandler(object record, object key);

    [ComVisible(false)]
    public delegate void __itK9Persist_SaveFailedEventHandler(object error);

    /// <summary>
    /// Add and remove pairs for the four K9 events.
    /// </summary>
    [ComEventInterface(typeof(__itK9Persist), typeof(__itK9Persist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itK9Persist_Event
    {
        void add_DeleteCompleted(__itK9Persist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itK9Persist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itK9Persist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itK9Persist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itK9Persist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itK9Persist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itK9Persist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itK9Persist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Seven events: the usual delete and save pairs, plus three merge events that carry mergeId as
    /// a 32-bit integer. MergeFailed adds an error VARIANT, and MergeTaskCompleted adds a task name
    /// string.
    /// </summary>
    [ComImport, Guid("8DFA876E-93E9-454F-9D6A-C5200F77B5E3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itMIBusinessPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object error);

        /// <summary>
        /// mergeId is a C# int, so a handler gets a plain number, not a boxed object to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void MergeCompleted(int mergeId);

        /// <summary>
        /// mergeId first, then error; the delegate below keeps that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void MergeFailed(int mergeId, object error);

        /// <summary>
        /// mergeId, then taskName, an int and a BSTR received as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(5)]
        void MergeTaskCompleted(int mergeId, string taskName);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(6)]
        void SaveCompleted(object recordId, object result);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
        void SaveFailed(object error);
    }

    [ComVisible(false)]
    public delegate void __itMIBusinessPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itMIBusinessPersist_DeleteFailedEventHandler(object error);

    [ComVisible(false)]
    public delegate void __itMIBusinessPersist_MergeCompletedEventHandler(int mergeId);

    [ComVisible(false)]
    public delegate void __itMIBusinessPersist_MergeFailedEventHandler(int mergeId, object error);

    [ComVisible(false)]
    public delegate void __itMIBusinessPersist_MergeTaskCompletedEventHandler(int mergeId, string taskName);

    [ComVisible(false)]
    public delegate void __itMIBusinessPersist_SaveCompletedEventHandler(object recordId, object result);

    [ComVisible(false)]
    public delegate void __itMIBusinessPersist_SaveFailedEventHandler(object error);

    /// <summary>
    /// Declares its seven events as C# events, so subscription uses += and -=, as for
    /// itIncidentPersist.
    /// </summary>
    [ComEventInterface(typeof(__itMIBusinessPersist), typeof(__itMIBusinessPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itMIBusinessPersist_Event
    {
        event __itMIBusinessPersist_DeleteCompletedEventHandler DeleteCompleted;
        event __itMIBusinessPersist_DeleteFailedEventHandler DeleteFailed;
        event __itMIBusinessPersist_MergeCompletedEventHandler MergeCompleted;
        event __itMIBusinessPersist_MergeFailedEventHandler MergeFailed;
        event __itMIBusinessPersist_MergeTaskCompletedEventHandler MergeTaskCompleted;
        event __itMIBusinessPersist_SaveCompletedEventHandler SaveCompleted;
        event __itMIBusinessPersist_SaveFailedEventHandler SaveFailed;
    }

    /// <summary>
    /// Four events. SaveCompleted brings vntMIInfo then MILocation as VARIANTs, and each Failed
    /// event brings one errorDetail VARIANT.
    /// </summary>
    [ComImport, Guid("287DE3B8-5937-4DE0-BBB8-50B2CE0A4FFC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itMILocationPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object errorDetail);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object vntMIInfo, object MILocation);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object errorDetail);
    }

    [ComVisible(false)]
    public delegate void __itMILocationPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itMILocationPersist_DeleteFailedEventHandler(object errorDetail);

    /// <summary>
    /// Keeps vntMIInfo before MILocation, as at DispId 3.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itMILocationPersist_SaveCompletedEventHandler(object vntMIInfo, object MILocation);

    [ComVisible(false)]
    public delegate void __itMILocationPersist_SaveFailedEventHandler(object errorDetail);

    /// <summary>
    /// Add and remove pairs for the four location events.
    /// </summary>
    [ComEventInterface(typeof(__itMILocationPersist), typeof(__itMILocationPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itMILocationPersist_Event
    {
        void add_DeleteCompleted(__itMILocationPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itMILocationPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itMILocationPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itMILocationPersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itMILocationPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itMILocationPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itMILocationPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itMILocationPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Same seven events and DispIds as __itMIBusinessPersist. The int parameters are named result
    /// and taskIndex here, but names do not change what a handler receives by position.
    /// </summary>
    [ComImport, Guid("14737437-C6FB-43E6-9F06-5B4844053536"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itMIPersonPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object error);

        /// <summary>
        /// MergeCompleted carries one int, and MergeFailed carries an int then an error VARIANT, at
        /// DispIds 3 and 4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void MergeCompleted(int result);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void MergeFailed(int result, object error);

        /// <summary>
        /// MergeTaskCompleted, DispId 5, carries an int then a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(5)]
        void MergeTaskCompleted(int taskIndex, string taskName);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(6)]
        void SaveCompleted(object record, object key);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
        void SaveFailed(object error);
    }

    [ComVisible(false)]
    public delegate void __itMIPersonPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itMIPersonPersist_DeleteFailedEventHandler(object error);

    [ComVisible(false)]
    public delegate void __itMIPersonPersist_MergeCompletedEventHandler(int result);

    [ComVisible(false)]
    public delegate void __itMIPersonPersist_MergeFailedEventHandler(int result, object error);

    [ComVisible(false)]
    public delegate void __itMIPersonPersist_MergeTaskCompletedEventHandler(int taskIndex, string taskName);

    [ComVisible(false)]
    public delegate void __itMIPersonPersist_SaveCompletedEventHandler(object record, object key);

    [ComVisible(false)]
    public delegate void __itMIPersonPersist_SaveFailedEventHandler(object error);

    /// <summary>
    /// Fourteen methods, an add and a remove for each of the seven events, in dispinterface order.
    /// </summary>
    [ComEventInterface(typeof(__itMIPersonPersist), typeof(__itMIPersonPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itMIPersonPersist_Event
    {
        void add_DeleteCompleted(__itMIPersonPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itMIPersonPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itMIPersonPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itMIPersonPersist_DeleteFailedEventHandler handler);
        void add_MergeCompleted(__itMIPersonPersist_MergeCompletedEventHandler handler);
        void remove_MergeCompleted(__itMIPersonPersist_MergeCompletedEventHandler handler);
        void add_MergeFailed(__itMIPersonPersist_MergeFailedEventHandler handler);
        void remove_MergeFailed(__itMIPersonPersist_MergeFailedEventHandler handler);
        void add_MergeTaskCompleted(__itMIPersonPersist_MergeTaskCompletedEventHandler handler);
        void remove_MergeTaskCompleted(__itMIPersonPersist_MergeTaskCompletedEventHandler handler);
        void add_SaveCompleted(__itMIPersonPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itMIPersonPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itMIPersonPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itMIPersonPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// SaveCompleted is DispId 1 and carries a VARIANT, a string and a VARIANT. DeleteCompleted is
    /// DispId 2, and each Failed event carries one VARIANT named pPropLocator.
    /// </summary>
    [ComImport, Guid("D114CA37-6611-4384-BDA7-8AFA2A36DAD2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itMIPropertyPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void SaveCompleted(object pVehicleLocator, string bstrName, object pVarValue);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveFailed(object pPropLocator);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void DeleteFailed(object pPropLocator);
    }

    /// <summary>
    /// Keeps object, string, object in that order to match DispId 1.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itMIPropertyPersist_SaveCompletedEventHandler(object pVehicleLocator, string bstrName, object pVarValue);

    [ComVisible(false)]
    public delegate void __itMIPropertyPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itMIPropertyPersist_SaveFailedEventHandler(object pPropLocator);

    [ComVisible(false)]
    public delegate void __itMIPropertyPersist_DeleteFailedEventHandler(object pPropLocator);

    /// <summary>
    /// Add and remove pairs, in DispId order, for the four property events.
    /// </summary>
    [ComEventInterface(typeof(__itMIPropertyPersist), typeof(__itMIPropertyPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itMIPropertyPersist_Event
    {
        void add_SaveCompleted(__itMIPropertyPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itMIPropertyPersist_SaveCompletedEventHandler handler);
        void add_DeleteCompleted(__itMIPropertyPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itMIPropertyPersist_DeleteCompletedEventHandler handler);
        void add_SaveFailed(__itMIPropertyPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itMIPropertyPersist_SaveFailedEventHandler handler);
        void add_DeleteFailed(__itMIPropertyPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itMIPropertyPersist_DeleteFailedEventHandler handler);
    }

    /// <summary>
    /// Four events in the common order. SaveCompleted's two VARIANTs are named ErrorInfo and
    /// result, and each Failed event carries one VARIANT named ErrorInfo.
    /// </summary>
    [ComImport, Guid("E177EE22-F982-4011-8F3C-CEE23D3E86A3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itMIVehiclePersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object ErrorInfo);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object ErrorInfo, object result);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object ErrorInfo);
    }

    [ComVisible(false)]
    public delegate void __itMIVehiclePersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itMIVehiclePersist_DeleteFailedEventHandler(object ErrorInfo);

    /// <summary>
    /// ErrorInfo comes first and result second, as the server passes them.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itMIVehiclePersist_SaveCompletedEventHandler(object ErrorInfo, object result);

    [ComVisible(false)]
    public delegate void __itMIVehiclePersist_SaveFailedEventHandler(object ErrorInfo);

    /// <summary>
    /// Add and remove pairs for the four vehicle events.
    /// </summary>
    [ComEventInterface(typeof(__itMIVehiclePersist), typeof(__itMIVehiclePersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itMIVehiclePersist_Event
    {
        void add_DeleteCompleted(__itMIVehiclePersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itMIVehiclePersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itMIVehiclePersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itMIVehiclePersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itMIVehiclePersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itMIVehiclePersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itMIVehiclePersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itMIVehiclePersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Four events with generic parameter names; SaveCompleted carries two VARIANTs, arg1 then
    /// arg2.
    /// </summary>
    [ComImport, Guid("05D696D3-245A-4D7E-90BE-24D1340E918E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itPersonnelPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object arg);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object arg1, object arg2);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object arg);
    }

    [ComVisible(false)]
    public delegate void __itPersonnelPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itPersonnelPersist_DeleteFailedEventHandler(object arg);

    [ComVisible(false)]
    public delegate void __itPersonnelPersist_SaveCompletedEventHandler(object arg1, object arg2);

    [ComVisible(false)]
    public delegate void __itPersonnelPersist_SaveFailedEventHandler(object arg);

    /// <summary>
    /// Declares C# events, so subscription uses += and -=.
    /// </summary>
    [ComEventInterface(typeof(__itPersonnelPersist), typeof(__itPersonnelPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itPersonnelPersist_Event
    {
        event __itPersonnelPersist_DeleteCompletedEventHandler DeleteCompleted;
        event __itPersonnelPersist_DeleteFailedEventHandler DeleteFailed;
        event __itPersonnelPersist_SaveCompletedEventHandler SaveCompleted;
        event __itPersonnelPersist_SaveFailedEventHandler SaveFailed;
    }

    /// <summary>
    /// Four events. SaveCompleted carries a VARIANT, a string and a VARIANT, named a, b and c, the
    /// same shape as on __itIncidentPersist.
    /// </summary>
    [ComImport, Guid("2D11DD1E-49AA-4959-9045-B4C7ECDDFD19"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itRegistrationPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object a);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object a, string b, object c);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object a);
    }

    [ComVisible(false)]
    public delegate void __itRegistrationPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itRegistrationPersist_DeleteFailedEventHandler(object a);

    [ComVisible(false)]
    public delegate void __itRegistrationPersist_SaveCompletedEventHandler(object a, string b, object c);

    [ComVisible(false)]
    public delegate void __itRegistrationPersist_SaveFailedEventHandler(object a);

    /// <summary>
    /// Declares C# events; a SaveCompleted handler must take object, string, object.
    /// </summary>
    [ComEventInterface(typeof(__itRegistrationPersist), typeof(__itRegistrationPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itRegistrationPersist_Event
    {
        event __itRegistrationPersist_DeleteCompletedEventHandler DeleteCompleted;
        event __itRegistrationPersist_DeleteFailedEventHandler DeleteFailed;
        event __itRegistrationPersist_SaveCompletedEventHandler SaveCompleted;
        event __itRegistrationPersist_SaveFailedEventHandler SaveFailed;
    }

    /// <summary>
    /// Four events. SaveCompleted carries record, a string key and state, in that order, and each
    /// Failed event carries one error VARIANT.
    /// </summary>
    [ComImport, Guid("50BC8129-AA9E-46C8-86A0-1C0D3CC9B22E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itRestraintPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object error);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object record, string key, object state);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object error);
    }

    [ComVisible(false)]
    public delegate void __itRestraintPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itRestraintPersist_DeleteFailedEventHandler(object error);

    /// <summary>
    /// Here the key arrives as a string, unlike the object key of
    /// __itK9Persist_SaveCompletedEventHandler.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itRestraintPersist_SaveCompletedEventHandler(object record, string key, object state);

    [ComVisible(false)]
    public delegate void __itRestraintPersist_SaveFailedEventHandler(object error);

    /// <summary>
    /// Add and remove pairs for the four restraint events.
    /// </summary>
    [ComEventInterface(typeof(__itRestraintPersist), typeof(__itRestraintPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itRestraintPersist_Event
    {
        void add_DeleteCompleted(__itRestraintPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itRestraintPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itRestraintPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itRestraintPersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itRestraintPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itRestraintPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itRestraintPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itRestraintPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Four events. SaveCompleted carries Tag, then ID as a string, then RID, and each Failed event
    /// carries one Tag VARIANT.
    /// </summary>
    [ComImport, Guid("0164BC24-9EC7-4FBA-8F15-AE77BBE75B7F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itTicketPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object Tag);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object Tag, string ID, object RID);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object Tag);
    }

    [ComVisible(false)]
    public delegate void __itTicketPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itTicketPersist_DeleteFailedEventHandler(object Tag);

    /// <summary>
    /// The citation delegate takes ID as object; this one takes it as a string and adds RID after
    /// it.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itTicketPersist_SaveCompletedEventHandler(object Tag, string ID, object RID);

    [ComVisible(false)]
    public delegate void __itTicketPersist_SaveFailedEventHandler(object Tag);

    /// <summary>
    /// Add and remove pairs for the four ticket events.
    /// </summary>
    [ComEventInterface(typeof(__itTicketPersist), typeof(__itTicketPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itTicketPersist_Event
    {
        void add_DeleteCompleted(__itTicketPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itTicketPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itTicketPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itTicketPersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itTicketPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itTicketPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itTicketPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itTicketPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Same four events and argument shapes as __itMIVehiclePersist, with ErrorInfo and result as
    /// SaveCompleted's two VARIANTs.
    /// </summary>
    [ComImport, Guid("24F8D446-86B8-4EFE-8111-6AF6A3D7E8AD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itUserDefaultsPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object ErrorInfo);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object ErrorInfo, object result);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object ErrorInfo);
    }

    [ComVisible(false)]
    public delegate void __itUserDefaultsPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itUserDefaultsPersist_DeleteFailedEventHandler(object ErrorInfo);

    [ComVisible(false)]
    public delegate void __itUserDefaultsPersist_SaveCompletedEventHandler(object ErrorInfo, object result);

    [ComVisible(false)]
    public delegate void __itUserDefaultsPersist_SaveFailedEventHandler(object ErrorInfo);

    /// <summary>
    /// Declares C# events, subscribed with += and -=.
    /// </summary>
    [ComEventInterface(typeof(__itUserDefaultsPersist), typeof(__itUserDefaultsPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itUserDefaultsPersist_Event
    {
        event __itUserDefaultsPersist_DeleteCompletedEventHandler DeleteCompleted;
        event __itUserDefaultsPersist_DeleteFailedEventHandler DeleteFailed;
        event __itUserDefaultsPersist_SaveCompletedEventHandler SaveCompleted;
        event __itUserDefaultsPersist_SaveFailedEventHandler SaveFailed;
    }

    /// <summary>
    /// Four events. SaveCompleted carries two VARIANTs named arg1 and arg2, the same shape as on
    /// __itPersonnelPersist.
    /// </summary>
    [ComImport, Guid("5E830E00-E0CB-44FE-8E67-DA1D4AEE7C40"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itUserTaskPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object arg);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object arg1, object arg2);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object arg);
    }

    [ComVisible(false)]
    public delegate void __itUserTaskPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itUserTaskPersist_DeleteFailedEventHandler(object arg);

    [ComVisible(false)]
    public delegate void __itUserTaskPersist_SaveCompletedEventHandler(object arg1, object arg2);

    [ComVisible(false)]
    public delegate void __itUserTaskPersist_SaveFailedEventHandler(object arg);

    /// <summary>
    /// Add and remove pairs for the four user task events.
    /// </summary>
    [ComEventInterface(typeof(__itUserTaskPersist), typeof(__itUserTaskPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itUserTaskPersist_Event
    {
        void add_DeleteCompleted(__itUserTaskPersist_DeleteCompletedEventHandler handler);
        void remove_DeleteCompleted(__itUserTaskPersist_DeleteCompletedEventHandler handler);
        void add_DeleteFailed(__itUserTaskPersist_DeleteFailedEventHandler handler);
        void remove_DeleteFailed(__itUserTaskPersist_DeleteFailedEventHandler handler);
        void add_SaveCompleted(__itUserTaskPersist_SaveCompletedEventHandler handler);
        void remove_SaveCompleted(__itUserTaskPersist_SaveCompletedEventHandler handler);
        void add_SaveFailed(__itUserTaskPersist_SaveFailedEventHandler handler);
        void remove_SaveFailed(__itUserTaskPersist_SaveFailedEventHandler handler);
    }

    /// <summary>
    /// Four events. SaveCompleted carries Module, a string named Mendatory, and Warrant, in that
    /// order.
    /// </summary>
    [ComImport, Guid("3FE986BE-0C43-4AF4-B8C5-59969D2BD783"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __itWarrantPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void DeleteCompleted();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void DeleteFailed(object errorDetail);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void SaveCompleted(object Module, string Mendatory, object Warrant);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void SaveFailed(object errorDetail);
    }

    [ComVisible(false)]
    public delegate void __itWarrantPersist_DeleteCompletedEventHandler();

    [ComVisible(false)]
    public delegate void __itWarrantPersist_DeleteFailedEventHandler(object errorDetail);

    /// <summary>
    /// object, string, object, matching DispId 3.
    /// </summary>
    [ComVisible(false)]
    public delegate void __itWarrantPersist_SaveCompletedEventHandler(object Module, string Mendatory, object Warrant);

    [ComVisible(false)]
    public delegate void __itWarrantPersist_SaveFailedEventHandler(object errorDetail);

    /// <summary>
    /// Declares C# events; the SaveCompleted handler takes its three arguments in dispinterface
    /// order.
    /// </summary>
    [ComEventInterface(typeof(__itWarrantPersist), typeof(__itWarrantPersist_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __itWarrantPersist_Event
    {
        event __itWarrantPersist_DeleteCompletedEventHandler DeleteCompleted;
        event __itWarrantPersist_DeleteFailedEventHandler DeleteFailed;
        event __itWarrantPersist_SaveCompletedEventHandler SaveCompleted;
        event __itWarrantPersist_SaveFailedEventHandler SaveFailed;
    }
}
