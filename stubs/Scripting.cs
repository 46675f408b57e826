/*
 * Stand-in for the Scripting type library (Microsoft Scripting Runtime): only the Dictionary that
 * ITServer names, with no members, since nothing here calls them.
 */
using System.Runtime.InteropServices;

namespace Scripting
{
	[ComImport, Guid("42C642C1-97E1-11CF-978F-00A02463E06F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface Dictionary
	{
	}
}
