/*
 * Declares a test wireless client for the server component. It has a dual interface with one send
 * call that takes XML and returns an RpcResponse. A creatable class implements that interface and
 * OnPatrolClientLib._OnPatrolClient. The class adds host and port getters, a connection test,
 * plain and cancellable sends, and Dispose. Every member is extern, so each call goes straight to
 * the COM object.
 */
namespace ITServer
{
    /// <summary>
    /// Hidden and dual, like the other interfaces in this component; its one member's DispId and
    /// slot must match the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("7587098C-C1A2-45E2-AA91-B8B2F35F7A5D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _TestWirelessClient
    {
        /// <summary>
        /// sXML crosses as a BSTR, so the XML travels as text. The reply is an RpcResponse
        /// interface pointer from OnPatrolClientLib.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OnPatrolClientLib.RpcResponse OnPatrolClient_Send([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string sXML);
    }

    /// <summary>
    /// Created with new from its class Guid. Because it also implements _OnPatrolClient, an
    /// instance can be passed wherever that interface is expected.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("0653D2B4-1214-419A-9A34-5FD87F710001")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport]
    public class TestWirelessClientClass : _TestWirelessClient, TestWirelessClient, OnPatrolClientLib._OnPatrolClient
    {
        /// <summary>
        /// Keeps the same DispId as _TestWirelessClient.OnPatrolClient_Send, so both binding routes
        /// reach one method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern OnPatrolClientLib.RpcResponse OnPatrolClient_Send([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string sXML);

        /// <summary>
        /// Host and Port declare only getters, so the endpoint cannot be set through this class.
        /// </summary>
        public virtual extern System.String Host
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        public virtual extern System.Int32 Port
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns a Boolean with no further detail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Boolean TestConnection();

        /// <summary>
        /// Message crosses as a BSTR and the reply comes back as an RpcResponse interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern OnPatrolClientLib.RpcResponse Send([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] System.String Message);

        /// <summary>
        /// Cancel is a VARIANT passed by reference in both directions, so its value can change
        /// across the call. AutoReconnect defaults to true when a C# caller leaves it out, so pass
        /// false explicitly to turn it off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern OnPatrolClientLib.RpcResponse SendWithCancel([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] System.String Message, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref System.Object Cancel, [System.Runtime.InteropServices.In] System.Boolean AutoReconnect = true);

        /// <summary>
        /// Runs in the COM object; releasing the runtime wrapper, for example with
        /// Marshal.ReleaseComObject, is a separate step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
    }
}
