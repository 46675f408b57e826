/*
 * Stand-in for the ConfigFileLib type library: only the Configuration that ITServer names, with no
 * members, since nothing here calls them.
 */
using System.Runtime.InteropServices;

namespace ConfigFileLib
{
	[ComImport, Guid("6F2D0B8E-3C41-4E57-9A1B-2E7C5D940A11"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface Configuration
	{
	}
}
