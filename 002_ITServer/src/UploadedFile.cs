/*
 * Declares the COM interface and creatable class for an uploaded file. Its one member, Contents,
 * returns the file data as an array. The class repeats that member with the same DispId and is
 * created from its class Guid when constructed with new.
 */
namespace ITServer
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("14DB7E9E-ADCC-4CFA-8300-49F131BA6818")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _UploadedFile
    {
        /// <summary>
        /// Returns System.Array and not a typed array, so element access goes through Array methods
        /// or a cast to the element type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809352)]
        System.Array Contents();
    }

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("3377CB3E-E853-430C-8991-28EB2A30B978")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport]
    public class UploadedFileClass : _UploadedFile, UploadedFile
    {
        /// <summary>
        /// Same DispId as the interface member; keep the two in step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809352)]
        public virtual extern System.Array Contents();
    }
}
