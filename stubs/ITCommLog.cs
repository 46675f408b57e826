/*
 * Stand-in for the ITCommLog type library: only the _IRpcHandler interface that ITServer names,
 * with no members, since nothing here calls them.
 */
using System.Runtime.InteropServices;

namespace ITCommLog
{
	[ComImport, Guid("6F2D0B8E-3C41-4E57-9A1B-2E7C5D940A12"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IRpcHandler
	{
	}
}
