/*
 * Declares the callback interface a caller implements to follow a connection attempt. It receives
 * a notice when connecting starts, periodic progress with elapsed seconds, success with the total
 * elapsed time, and an error with a message.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ITServer
{
#pragma warning disable 108, 114

    [ComImport]
    [Guid("8B310668-927F-41B4-A2E3-B5D9763CF01E")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _IConnectionProgressHandler
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809344)]
        void Connecting();

        /// <summary>
        /// Cancel is passed by reference in both directions, so a handler can set it to true and
        /// the new value is returned to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809345)]
        void ConnectionProgress([In] int nSecondsElapsed, [In, Out] ref bool Cancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void Connected([In] int nSecondsElapsed);

        /// <summary>
        /// The message arrives as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void ConnectionError([MarshalAs(UnmanagedType.BStr), In] string sMessage);
    }
}
