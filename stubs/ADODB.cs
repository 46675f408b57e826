/*
 * Stand-in for the ADODB type library (ActiveX Data Objects): only the Connection that ITServer
 * names, with no members, since nothing here calls them.
 */
using System.Runtime.InteropServices;

namespace ADODB
{
	[ComImport, Guid("00001550-0000-0010-8000-00AA006D2EA4"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Connection
	{
	}
}
