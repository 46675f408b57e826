/*
 * Declares the COM class for attachment index entries. It names no event source interface, and it
 * works on parts of a caller's XML, an element or a node list, instead of whole documents. Entries
 * are addressed by an object-type byte and a foreign key.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using MSXML2;

    /// <summary>
    /// Class for the itAttachmentIndexPersist implementation
    /// </summary>
    [Guid("5D858DC1-B634-4DE5-ABBB-BF7610187D27")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComImport()]
    public class itAttachmentIndexPersistClass : _itAttachmentIndexPersist, itAttachmentIndexPersist
    {

        /// <summary>
        /// Fetch returns nothing, so any result must arrive through the element passed by
        /// reference. Callers may omit nSeqNo, which then defaults to 0, and the group and element
        /// names, which default to "AttachmentIndex".
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Fetch([In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMElement oParentNode, [In] byte nObjTypeInd, [In] int lFKey, [In] [Optional, DefaultParameterValue((short)0)] short nSeqNo, [In, MarshalAs(UnmanagedType.BStr)] [Optional, DefaultParameterValue("AttachmentIndex")] string sGroupName, [In, MarshalAs(UnmanagedType.BStr)] [Optional, DefaultParameterValue("AttachmentIndex")] string sElemName);

        /// <summary>
        /// vSeqNo is an optional VARIANT, so callers may leave it out entirely.
        /// </summary>
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In] byte nObjTypeInd, [In] int lFKey, [In, MarshalAs(UnmanagedType.Struct)][Optional] object vSeqNo);

        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] int lFKey, [In, Out, MarshalAs(UnmanagedType.Interface)] ref IXMLDOMNodeList oEvents);
    }
}
