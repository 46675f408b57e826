/*
 * Stand-in for the MSXML2 type library (Microsoft XML): only the DOM interfaces that ITServer
 * names, with no members, since nothing here calls them.
 */
using System.Runtime.InteropServices;

namespace MSXML2
{
	[ComImport, Guid("2933BF96-7B36-11D2-B20E-00C04F983E60"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXMLDOMDocument3
	{
	}

	[ComImport, Guid("2933BF86-7B36-11D2-B20E-00C04F983E60"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXMLDOMElement
	{
	}

	[ComImport, Guid("2933BF82-7B36-11D2-B20E-00C04F983E60"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IXMLDOMNodeList
	{
	}
}
