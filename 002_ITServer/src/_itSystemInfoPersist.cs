/*
 * Declares a COM interface that fetches user and system information from the server, plus an enum
 * of message codes. Each method except GetConnectionCount returns an MSXML IXMLDOMDocument3,
 * marshaled as a COM interface pointer. No member here accepts a document.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Interface for the itSystemInfoPersist coclass
    /// </summary>
    [Guid("914D90B9-9AB6-4ED7-94BA-6BBB8D55AF85")]
    [TypeLibType(4304)]
    [ComImport()]
    public interface _itSystemInfoPersist
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchUser([In, MarshalAs(UnmanagedType.BStr)] string sId);

        /// <summary>
        /// The user id and password both go out as BSTRs. The signature has no boolean result, so
        /// whatever the call reports comes back in the returned document or as a COM error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 AuthenticateUser([In, MarshalAs(UnmanagedType.BStr)] string sId, [In, MarshalAs(UnmanagedType.BStr)] string sPswd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchDefaults();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchLicenseInformation();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchInstallOptions();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMDocument3 FetchProductRegistration();

        /// <summary>
        /// This is the one member that returns a plain int instead of a document, and it takes no
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        int GetConnectionCount();
    }

    /// <summary>
    /// Enumeration for the dsMessageCode enum
    /// </summary>
    [Guid("D7C059B2-AD74-4773-BE56-0441DEADF494")]
    public enum dsMessageCode
    {
        /// <summary>
        /// The seven codes are consecutive integers that rise by one from itNoRowsFound to
        /// itDeleteConflict. Compare against the members instead of literal numbers.
        /// </summary>
        itNoRowsFound = -1550900440,
        itTableNotFound = -1550900439,
        itTableValueNotFound = -1550900438,
        itNoCriteria = -1550900437,
        itUpdateConflict = -1550900436,
        itIdNotUnique = -1550900435,
        itDeleteConflict = -1550900434
    }
}
