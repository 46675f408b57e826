/*
 * Stand-in for the OnPatrolClientLib type library: only the _OnPatrolClient and RpcResponse
 * interfaces that ITServer names, with no members, since nothing here calls them.
 */
using System.Runtime.InteropServices;

namespace OnPatrolClientLib
{
	[ComImport, Guid("6F2D0B8E-3C41-4E57-9A1B-2E7C5D940A13"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _OnPatrolClient
	{
	}

	[ComImport, Guid("6F2D0B8E-3C41-4E57-9A1B-2E7C5D940A14"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface RpcResponse
	{
	}
}
