/*
 * Declares the COM interface for packing and unpacking byte data in two forms. The array calls
 * exchange arrays by reference. The buffer calls work on caller-supplied memory, given as an
 * address and a length for both input and output.
 */
namespace ITServer
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("3E0B3685-54BE-4083-962B-AD755D585D6D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _MessagePacker
    {
        /// <summary>
        /// The input array is passed by reference in both directions, so the component may alter
        /// the caller's array variable as well as return a new array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        System.Array PackBytes([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.In] ref System.Array b);
        /// <summary>
        /// Mirrors PackBytes with the same in/out array passing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        System.Array UnpackBytes([System.Runtime.InteropServices.Out, System.Runtime.InteropServices.In] ref System.Array b);
        /// <summary>
        /// Buffer addresses are plain 32-bit integers, so the memory they point to must stay in
        /// place, for example pinned, for the whole call. Each length travels beside its own
        /// address.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        int PackBytesBuffer([System.Runtime.InteropServices.In] int pBufferIn, [System.Runtime.InteropServices.In] int nBufferInLength, [System.Runtime.InteropServices.In] int pBufferOut, [System.Runtime.InteropServices.In] int nBufferOutLength);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        int UnpackBytesBuffer([System.Runtime.InteropServices.In] int pBufferIn, [System.Runtime.InteropServices.In] int nBufferInLength, [System.Runtime.InteropServices.In] int pBufferOut, [System.Runtime.InteropServices.In] int nBufferOutLength);
    }
}
